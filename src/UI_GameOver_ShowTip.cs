/*
 * Hosts the two game-over tip windows and shows at most one of them at a time. Show stores the
 * GameOverShowTip and activates the host. It then hides both children and opens the one named by
 * gameOverShowTipWindows, passing itself so the child can close the host. Any other window value
 * hides the host again.
 */
using UnityEngine;

public class GameOverShowTip
{
	public GameType gameType;
	public GameOverShowTipWindows gameOverShowTipWindows;
	public GameOverShowTip(GameType _gameType, GameOverShowTipWindows _gameOverShowTipWindows)
	{
		gameType = _gameType;
		gameOverShowTipWindows = _gameOverShowTipWindows;
	}
}

public class UI_GameOver_ShowTip : MonoBehaviour
{
	public UI_GameMode_Unlock uiGameModeUnlock;
	public UI_GameOver_Failure_EquipTips uiGameOverFailureEquipTips;
	public GameOverShowTip gameOverShowTip;
	private bool hasSetScale;
	#region 显示隐藏
	public void Show(object param)
	{
		if (param == null)return;

		gameOverShowTip = (GameOverShowTip)param;
		NGUITools.SetActive (gameObject, true);

		// Both children are hidden before one is opened, so a tip left from an earlier Show does
		// not stay visible.
		uiGameModeUnlock.Hide (null);
 		uiGameOverFailureEquipTips.Hide (null);

		if (gameOverShowTip.gameOverShowTipWindows == GameOverShowTipWindows.GameModeUnlock) {
			uiGameModeUnlock.Show (this);
		} else if (gameOverShowTip.gameOverShowTipWindows == GameOverShowTipWindows.Failure_EquipTips) {
			uiGameOverFailureEquipTips.Show(this);
		} else {
			Hide(null);
		}

	}

	public void Hide(object param)
	{

		// The host is deactivated and then both children are hidden, so each runs its own Hide
		// cleanup.
		NGUITools.SetActive (gameObject, false);
		uiGameModeUnlock.Hide (null);
		uiGameOverFailureEquipTips.Hide (null);

	}

	#endregion

	#region 方法
	public bool isShowing()
	{
		return  gameObject.transform.gameObject.activeInHierarchy;
	}
	#endregion
}
