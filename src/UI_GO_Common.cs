/*
 * Defines UIGOPlayerParam, which carries the game-over player-info data, and UI_GO_Common, which
 * activates itself and passes that data on to uiPlayerInfo. PlayerInfoTop passes the object
 * unchanged. PlayerInfoDown first sets isShowReward to true on the caller's own object. HideEnfoce
 * deactivates both the panel and the player info.
 */
using UnityEngine;
using com.simple.proto;

public class UIGOPlayerParam
{
	public int GameResult;
	public CCPlayer oppPlayer;
	public int LeftTrophy;
	public int RightTrophy;
	public bool ShowTrophyAdd;
	public int LeftTrophyAdd = 0;
	public int RightTrophyAdd = 0;
	public bool isShowReward = false;
}
public class UI_GO_Common : MonoBehaviour
{
	public UI_GO_Common_Player uiPlayerInfo;
	
	private Vector3 playerInfoTop = new Vector3(0, 0, 0);
	private Vector3 playerInfoDown = new Vector3(0, -129, 0);
	
	public void Show(GOcommonWindows windows , UIGameOverParam uiGameOverParam , object param)
	{
		// param must be a UIGOPlayerParam or null, because any other type makes the cast throw. A
		// null param with PlayerInfoDown fails when isShowReward is set.
		UIGOPlayerParam topParam = (UIGOPlayerParam)param;
		
		NGUITools.SetActive(gameObject,true);
		switch(windows)
		{
		case GOcommonWindows.PlayerInfoTop:
			uiPlayerInfo.Show(uiGameOverParam , topParam);
			break;
		case GOcommonWindows.PlayerInfoDown:
			topParam.isShowReward = true;
			uiPlayerInfo.Show(uiGameOverParam , topParam);
			break;
		}
	}
	
	public void Hide(GOcommonWindows windows,object param = null)
	{
	}
	
	public void HideEnfoce()
	{
		NGUITools.SetActive(gameObject, false);
		NGUITools.SetActive(uiPlayerInfo.gameObject, false);
	}
}
