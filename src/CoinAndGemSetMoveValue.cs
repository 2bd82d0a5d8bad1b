/*
 * Opens the coin/gem animation creator UI if it is not showing, then hands the values and
 * animation list to CoinGemAnimCtr when that controller exists.
 */
using System.Collections.Generic;
using UnityEngine;

public class CoinAndGemSetMoveValue {
	//利用新的方式显示钻石和玛那的动画
	public static void OpenCoinGemAnim(CoinGem coinGemValue, List<ChestOpen_CoinGemMoveAnim> ShowAnimList)
    {
		if (!UI_Manage.Instance.uiCoinGemAnimCreator.IsShow()) {
			UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_CoinGemAnim_Creator_Show, null);
		}
		// Without a live controller the request is dropped silently.
		if (MonoInstance<CoinGemAnimCtr>.instance != null) {
            MonoInstance<CoinGemAnimCtr>.instance.GetDiamond(coinGemValue, ShowAnimList);
		}
    }
}
