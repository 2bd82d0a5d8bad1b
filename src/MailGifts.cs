/*
 * Holds one player's mail data: counts of new system and friend mails, gift and mailbox limits,
 * and four dictionaries of mail items keyed by a long id. A separate map tracks a per-mail state
 * number under the same ids. The full constructor fills everything from the given values, while
 * the empty one keeps the field defaults.
 */
using System.Collections.Generic;
using com.simple.proto;

public class MailGifts
{
	public int systemNewMails; 		//new mail num
	public int friendNewMails; 		//new friendmail num
	public float getMaxGifts = 1000;	//get_mails_max_num
	public float friendGiftMoney = 50;

	public int mailMaxNum = 99;

    public Dictionary<long, CCMailItem> friendMails = new Dictionary<long, CCMailItem>();   // recMessageHanlder_mail
    public Dictionary<long, CCMailItem> systemMails = new Dictionary<long, CCMailItem>();   // recMessageHanlder_mail
    public Dictionary<long, CCMailItem> systemUnDeleteMails = new Dictionary<long, CCMailItem>();   // recMessageHanlder_mail
    public Dictionary<long, CCMailItem> systemUnRewardMails = new Dictionary<long, CCMailItem>();   // recMessageHanlder_mail

    public Dictionary<long, int> allMailsItemState = new Dictionary<long, int>(); // 1:读, 2:领取

	public MailGifts()
	{

	}

	/// <summary>
	/// The dictionaries are stored as references, not copied, so the caller and this object share
	/// them. friendGiftMoney and mailMaxNum are not parameters and keep their defaults of 50 and
	/// 99.
	/// </summary>
	public MailGifts(int _friendNewMails, int _SystemNewMails, float _getMaxGifts, Dictionary<long, CCMailItem> _friendMails, 
        Dictionary<long, CCMailItem> _systemMails, Dictionary<long, CCMailItem> _systemUnDeleteMails, 
        Dictionary<long, CCMailItem> _systemUnRewardMails, Dictionary<long, int> _allMailsItemState)
	{
		friendNewMails	= _friendNewMails				;
		systemNewMails	= _SystemNewMails				;
		getMaxGifts		= _getMaxGifts					;
		friendMails 	= _friendMails 					;
		systemMails 	= _systemMails 					;
		systemUnDeleteMails 	= _systemUnDeleteMails  ;
		systemUnRewardMails 	= _systemUnRewardMails  ;
        allMailsItemState = _allMailsItemState;
	}
}
