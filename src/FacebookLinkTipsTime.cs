using UnityEngine;

/// <summary>
/// Timing data for the account-link prompt.
/// </summary>
public class FacebookLinkTipsTime  {
	public long loginTime = 0; //注册时间
	public int loginDays = 0;//登陆天数
	public int loginDaysShowTips = 0; //弹出提示的登陆天数
	public bool isFirstPayShowTips = false;  //是否是在第一种时弹出
	public bool isNotShowAgain = false;  //是否不再弹出
}
