/// <summary>
/// 常见的提示语
/// </summary>
public class CommonTips
{
	//-----窗口或者提示框的标题--------
	public static string TitleTips = "Tips";
	/// <summary>
	/// Every field here is a public static string without readonly, so any code may reassign it and
	/// all later readers see the new text.
	/// </summary>
	public static string TitleError = "Error";
	public static string TitleFacebookLogin ="Facebook Login";
	public static string TitleGoldInadequate = "Low on coins";
	public static string TitleGemInadequate = "Low on gems";
	/// <summary>
	/// 视频获取奖励
	/// </summary>
	public static string TitleAdsReward = "Ads Reward";
	/// <summary>
	/// 当前关卡未解锁
	/// </summary>
	public static string TitleStageLocked = "Stage Locked";
	/// <summary>
	/// 每60天可以修改一次名字
	/// </summary>
	public static string TitleChangeName = "Name Failed";

	/// <summary>
	/// This is the dialog title for success, kept beside the mail, quest and achievement reward
	/// titles below.
	/// </summary>
	public static string TitleCongratulations = "Congratulations!";
	
	public static string TitleMailsReward = "Mail Reward";
	public static string TitleQuestReward = "Quest Reward";
	public static string TitleAchieveReward = "Achievement Reward";


	//---------常见按钮-----------
	public static string BtCancel = "Cancel";
	/// <summary>
	/// These are button captions; BtUpgrade holds "Update" and BtNotUpgrade holds "Later", so
	/// relabel a button by changing its string, not its name.
	/// </summary>
	public static string BtOk = "Ok";
	public static string BtTryAgain = "Try Again";
	public static string BtShop = "Shop";
	public static string BtUpgrade = "Update";
	public static string BtCollect = "Collect";
	public static string BtNotUpgrade = "Later";

	//-----常见话语
	public static string WordsGoShopBuy = "Go to the shop to get some more!";
}
