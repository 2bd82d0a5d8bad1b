/*
 * Entry dialog for one arena type that shows its price and sends the join request. Show stores the
 * caller and the arena type, then UpdateState picks the price. If the player holds enough tickets
 * of that type, it shows the ticket icon and the needed count. Otherwise it stores the gem price
 * in EntryFee and shows a diamond icon. On Join, a gem price the player cannot pay opens a shop
 * tip instead of sending the request, unless UI_Loading_Connect.ignore_level_gold is set. Exit and
 * Esc hide the dialog.
 */
using UnityEngine;
using pb = global::Google.ProtocolBuffers;
public class UI_ArenaLevel_Join : MonoBehaviour
{
	public UI_AnimationCtrl uiAnimationCtrl;
	public UIButton btJoin;
	public UIButton btExit;
	public UISprite sMoneyTicket;
	public UILabel lMoneyTicket;

	//EntryFee==-1就是卡片
	private long EntryFee=-1;

	private UI_ArenaLevel uiArenaLevel;
	private ArenaType arenaType;


	private bool hasSetScale = false;

	private bool buttonEnable = true;
	// Use this for initialization
	void Start ()
	{
		UIEventListener.Get(btJoin.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btExit.gameObject).onClick = ButtonOnClicked;
	}

	/// <summary>
	/// 显示
	/// </summary>
	public void Show (UI_ArenaLevel _uiArenaLevel,ArenaType _arenaType)
	{
		EntryFee=-1;
		uiArenaLevel=_uiArenaLevel;
		arenaType=_arenaType;

		if (!hasSetScale) {
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		NGUITools.SetActive (gameObject, true);
		UpdateState();
		EnableButtons ();
		UI_Manage.Instance.PushInputEscapeLisener (KeyEscapeClicked);
		uiAnimationCtrl.Show (UIAnimationType.All, null, null);
	}

	public void UpdateState(){
		// Minus one marks ticket mode, and only the fallback branches below replace it with a gem
		// price. Example: for Classic with arena_low_card below ARENA_CLASSIC_NEED_CARD, EntryFee
		// becomes ARENA_CLASSIC_NEED_GEM, and the block after the switch shows that price in
		// diamonds against playerData.gem.
		EntryFee=-1;

		PlayerData playerData=PlayerDataLoader.GetPlayerData();

		switch(arenaType){
		case ArenaType.Classic:
			if(playerData.arena_low_card>=GameParam.ARENA_CLASSIC_NEED_CARD){
				sMoneyTicket.spriteName=UISpriteName.GetArenaTicketSprite(arenaType);
				UISpriteName.SetIconBestPixel(sMoneyTicket,57,UIWidget.AspectRatioSource.BasedOnWidth);
				lMoneyTicket.text=GameParam.ARENA_CLASSIC_NEED_CARD.ToString();
				UISpriteName.SetMoneyColor(lMoneyTicket,GameParam.ARENA_CLASSIC_NEED_CARD,playerData.arena_low_card);
			}else{
				EntryFee=GameParam.ARENA_CLASSIC_NEED_GEM;
			}
			break;
		case ArenaType.Grand:
			if(playerData.arena_high_card>=GameParam.ARENA_GRAND_NEED_CARD){
				sMoneyTicket.spriteName=UISpriteName.GetArenaTicketSprite(arenaType);
				UISpriteName.SetIconBestPixel(sMoneyTicket,57,UIWidget.AspectRatioSource.BasedOnWidth);
				lMoneyTicket.text=GameParam.ARENA_GRAND_NEED_CARD.ToString();
				UISpriteName.SetMoneyColor(lMoneyTicket,GameParam.ARENA_GRAND_NEED_CARD,playerData.arena_high_card);
			}else{
				EntryFee=GameParam.ARENA_GRAND_NEED_GEM;
			}
			break;
		}

		// Runs only in the gem case. An arena type not matched by the switch keeps EntryFee at
		// minus one and leaves the sprite and label as they were.
		if(EntryFee!=-1){
			sMoneyTicket.spriteName=UISpriteName.UIDiamond;
			UISpriteName.SetIconPixelPerFect(sMoneyTicket);
			lMoneyTicket.text=StringCtrl.NumberFormatToStringComma(EntryFee);
			UISpriteName.SetMoneyColor(lMoneyTicket,EntryFee,playerData.gem);
		}
	}

	/// <summary>
	/// 不显示界面
	/// </summary>
	public void Hide ()
	{
		DisableButtons ();
		UI_Manage.Instance.PopInputEscapeLisener (KeyEscapeClicked);
		NGUITools.SetActive (gameObject, false);
		
	}

	
	public void EnableButtons ()
	{
		buttonEnable = true;
		btJoin.isEnabled = true;
		btExit.isEnabled = true;
	}
	
	public void DisableButtons ()
	{
		buttonEnable = false;
		btJoin.isEnabled = false;
		btExit.isEnabled = false;
	}
	
	/// <summary>
	/// 按下Esc
	/// </summary>
	public void KeyEscapeClicked ()
	{
		// Esc acts as Exit, but only while the dialog is active and its buttons are on.
		if (gameObject.activeInHierarchy &&buttonEnable) {
			ButtonOnClicked (btExit.gameObject);
		}
	}

	/// <summary>
	/// Returns true when EntryFee holds a gem price; minus one is the ticket case.
	/// </summary>
	public bool IsJoinByGems(){
		if(EntryFee!=-1){
			return true;
		}else{
			return false;
		}
	}
	
	private void ButtonOnClicked (GameObject button)
	{
		if (button == btJoin.gameObject) {
			MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click);
			
			// Only a gem price is checked here; in ticket mode the request is sent straight away.
			// Example: with EntryFee 100 and 60 gems, the shop tip opens, and its middle button
			// runs GoToShopBuyGold.
			if(EntryFee!=-1 && PlayerDataLoader.GetPlayerData().gem<EntryFee && !UI_Loading_Connect.ignore_level_gold){
				DollarBuyCtrl.BUY_GEM_REASON = 4;
				UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_Tips_Show, new UITipParam (TipTitleType.ShopBuy_Gem, TipButtonType.Shop, CommonTips.WordsGoShopBuy, string.Empty));
				UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction (GoToShopBuyGold);
			}else{
				NetMgr.Instance.ArenaJoinRequest(arenaType);
			}
		} else if (button == btExit.gameObject) {
			MusicCtrl.Instance.PlayEffectSound (soundEffect.main_close);
			Hide();
		} 
	}

	public void GoToShopBuyGold ()
	{
		// Hides the whole arena screen first, then opens the shop with ShopBuyType.MoneyBuyGem.
		UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_ArenaLevel_Hide, null);
		UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_Shop_Show, new UIShopParam (ShopBuyType.MoneyBuyGem));
	}
	
	public bool IsShowing ()
	{
		return gameObject.activeInHierarchy;
	}
}
