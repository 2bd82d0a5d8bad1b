/*
 * Runs the in-game screen for a single-player level. Show puts the game-over, buy-arrows and
 * buy-times panels into their hidden state and points the score panel at the current
 * GameCtrlData.levelID. It also registers the screen-touch callbacks, builds the shared fighting
 * buttons and pushes an escape listener. Hide undoes this in reverse. The touch callbacks write
 * press and move state into the static InputPool. The level ID is kept here and copied into the
 * game-over panel, and into the buy panels when they open; isSelectGameOver picks which buy
 * panel's choice applies from the level's type.
 */
using UnityEngine;

public class UI_Offline : MonoInstance<UI_Offline>,UIBase
{
	
	public UI_Offline_ScoreCtrl uiScoreCtrl;
	public UI_Offline_GameOver uiGameOver;
	public UI_Offline_BuyArrows uiBuyArrows;
	public UI_Offline_BuyTimes uiBuyTimes;
	/// <summary>
	/// Level last set by Show or UpdateScore; ShowBuyArrows and ShowBuyTimes hand it to their
	/// panels.
	/// </summary>
	private int LevelID;
	/// <summary>
	/// Makes the scale reset happen only on the first Show, so later calls keep whatever scale the
	/// transform has.
	/// </summary>
	private bool hasSetScale;
	/// <summary>
	/// Mirrors the shared button state; KeyEscapeClicked acts only while this is true.
	/// </summary>
	private bool buttonEnable = true;

	// Use this for initialization
	void Start () {
	
	}
	
	public void Show( object param)
	{
		if(!hasSetScale)
		{
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		NGUITools.SetActive(this.gameObject, true);
		uiGameOver.Hide();
		uiBuyArrows.Hide(null);
		uiBuyTimes.Hide(null);
		uiScoreCtrl.Show(GameCtrlData.levelID);
		LevelID = GameCtrlData.levelID;
		uiGameOver.levelID = GameCtrlData.levelID;
		UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.ScreenTouch, new UIScreenTouchCtrlParam(null, OnPressScreen, OnTouchScreen));
		// wins and paraObjs are parallel lists, so each window's parameter must sit at the same
		// index. For example, offline gives UiWindCtrl, BtExit, uiStar with null, callback, null.
		System.Collections.Generic.List<FightingCommonWindow> wins = new System.Collections.Generic.List<FightingCommonWindow>();
		System.Collections.Generic.List<object> paraObjs = new System.Collections.Generic.List<object>();
		wins.Add(FightingCommonWindow.UiWindCtrl);
		paraObjs.Add(null);
		if( NetMgr.gameOnlineState != GameOnlineState.Offline )
		{
			wins.Add(FightingCommonWindow.BtEquip);
			paraObjs.Add(null);
		}
		wins.Add(FightingCommonWindow.BtExit);
		// The exit button's clicks come back through CommonButtonClicked.
		paraObjs.Add( new UI_FightingCommon.CommonButtonOnClicked(CommonButtonClicked));
		wins.Add(FightingCommonWindow.uiStar);
		paraObjs.Add(null);
		UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonPosType.ForNormal, wins, paraObjs );
		UpdateDistance();
		EnableButtons();
		// Hide pops this same delegate, so each Show must be matched by a Hide to keep the
		// listener stack balanced.
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.ScreenTouch, new UIScreenTouchCtrlParam(null, OnPressScreen, OnTouchScreen));
	}
	
	public void Hide( object param)
	{
		DisableButtons();
		HideFighting();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(this.gameObject, false);
	}
	
	public void HideFighting()
	{
		System.Collections.Generic.List<FightingCommonWindow> wins = new System.Collections.Generic.List<FightingCommonWindow>();
		UI_Manage.Instance.uiCommon.uiFightingCommon.HideAll();
		UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.ScreenTouch, null);
	}

	public void EnableButtons()
	{
		buttonEnable = true;
		UI_Manage.Instance.uiCommon.uiFightingCommon.EnableButtons();
	}

	public void DisableButtons()
	{
		buttonEnable = false;
		UI_Manage.Instance.uiCommon.uiFightingCommon.DisableButtons();
	}

	public void KeyEscapeClicked()
	{
		// Escape behaves as the exit button only while the panel is active and buttons are
		// enabled, so it does nothing after DisableButtons.
		if( this.gameObject.activeInHierarchy == true && buttonEnable == true)
		{
			CommonButtonClicked(ButtonType.BtExit);
		}
	}

	void ButtonOnClicked(GameObject button)
	{
	}
	
	public void CommonButtonClicked( ButtonType buttonType )
	{
		UI_Manage.Instance.uiCommon.uiFightingCommon.CommonButtonClicked(buttonType);
	}
	
	public void OnPressScreen(bool press)
	{
		// A press starts a fresh touch by clearing the pool before flagging begin. A release flags
		// the end and records whether the pointer was over the cancel button.
		if(press)
		{
			InputPool.ClearTouch();
			InputPool.IsTouchBegin = true;
			InputPool.IsToucing = true;
		}
		else
		{
			InputPool.IsTouchEnd = true;
			InputPool.IsToucing = false;
			InputPool.IsFocusCancel = UI_Manage.Instance.uiCommon.uiFightingCommon.uiCancelButton.IsHover();
		}
	}

	public void OnTouchScreen( Vector2 pos )
	{
		// A negative start x is read as no touch recorded yet, so the first position fills start,
		// last and current; later moves shift current into last.
		if(InputPool.TouchStartPos.x <0)
		{
			InputPool.TouchStartPos = pos;
			InputPool.LastTouchPos = pos;
			InputPool.CurTouchPos = pos;
		}
		else
		{
			InputPool.LastTouchPos = InputPool.CurTouchPos;
			InputPool.CurTouchPos = pos;
		}
	}
	
	public void ShowCurScore( int score)
	{
		UIScoreParam scoreParam = null;
		// Scores outside 1 to 999999 show as a Miss with value 0; for example 0 gives Miss and 250
		// gives IntScore 250.
		if(score <=0 || score >= 1000000)
		{
			scoreParam = new UIScoreParam( UIScoreStates.Miss, 0, string.Empty, PlayerType.Myself);
		}
		else
		{
			scoreParam = new UIScoreParam( UIScoreStates.IntScore, score, string.Empty, PlayerType.Myself);
		}
		// The score hint is given the score panel's position to move toward.
		Vector3 uiScorePos = uiScoreCtrl.GetScorePos();
		scoreParam.SetMovePosition(uiScorePos);
		UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.UiScoreHints,scoreParam);
	}
	
	public void ShowReady()
	{
		UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Show(new UIHintsTipParam( FightingHintType.Ready, 100f));
	}
	
	public void ShowGO()
	{
		UI_Manage.Instance.uiCommon.uiFightingCommon.uiHintsTips.Show(new UIHintsTipParam( FightingHintType.GO, 1f));
	}

	
	/// <summary>
	/// Keeps the stored ID, the game-over panel's ID and the score panel in step.
	/// </summary>
	public void UpdateScore(int levelID)
	{
		LevelID = levelID;
		uiGameOver.levelID = levelID;
		uiScoreCtrl.UpdateScore(levelID);
	}
	
	public void AfterBuyObj_UpdateData(int levelID,int objCount)
	{
		uiScoreCtrl.AfterBuyObj_UpdateData(levelID,objCount,true);
	}
	
	public void UpdateWind()
	{
		// isMySelf is fixed to true here, so the local player's equipment supplies the resistance;
		// without a GamePlayingCtrl it stays 0.
		bool isMySelf = true;
		int resistWind = 0;
		if(GamePlayingCtrl.Instance != null)
		{
			if(isMySelf)
			{
				resistWind = GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity.equipProperties.GetResistWindInt();
			}
			else
			{
				resistWind = GamePlayingCtrl.Instance.playerCtrl.oppPlayer.playerEntity.equipProperties.GetResistWindInt();
			}
		}
		UI_Manage.Instance.uiCommon.uiFightingCommon.uiWindCtrl.UpdateWind(CommonData.HasWind, CommonData.WindAngle, CommonData.WindSpeed, isMySelf, resistWind);
	}
	public void ShowGameOver()
	{
		HideFighting();
		uiGameOver.Show();
	}
	
	public void ShowBuyArrows()
	{
		uiBuyArrows.LevelID = LevelID;
		uiBuyArrows.Show(null);
	}

	public void ShowBuyTimes()
	{
		uiBuyTimes.LevelID = LevelID;
		uiBuyTimes.Show(null);
	}
	
	/// <summary>
	/// Does nothing while the panel is not showing.
	/// </summary>
	public void SetAimingCircleActive( bool active ,object uiParam)
	{
		if(IsShowing())
		{		
			if(active)
			{
				UI_Manage.Instance.uiCommon.uiFightingCommon.Show(FightingCommonWindow.UiAimCircleCtrl,uiParam);
			}
			else
			{
				UI_Manage.Instance.uiCommon.uiFightingCommon.Hide(FightingCommonWindow.UiAimCircleCtrl);
			}
		}
	}
	
	/// <summary>
	/// ArrowLimit levels return the buy-arrows panel's state and TimeLimit levels the buy-times
	/// panel's; any other type returns waitSelecting.
	/// </summary>
	public SelectGameOverState isSelectGameOver(int levelID)
	{
		SelectGameOverState re = SelectGameOverState.waitSelecting;
		LevelSingleType lt = (LevelSingleType)LevelSingleLoader.GetLevelSingleOriData( levelID ).level_type_id;
		switch (lt) {
		case LevelSingleType.ArrowLimit:
			{
				re = uiBuyArrows.selectGameOverState;
			}
			break;
		case LevelSingleType.TimeLimit:
			{
				re = uiBuyTimes.selectGameOverState;
			}
			break;
		default:
			{
			}
			break;
		}
		return re;
	}
	
	public void SetTimeEnable(bool enable)
	{
		uiScoreCtrl.SetTimeEnable(enable);
	}

	public void UpdateDistance( string targetDis = "")
	{
		uiScoreCtrl.UpdateDistance(targetDis);
	}
	
	/// <summary>
	/// While active, cancel replaces equip. Otherwise cancel is hidden, exit shown, and equip shown
	/// only when online and not in GuideSingle.
	/// </summary>
	public void SetCancelButton(bool active)
	{
		if(IsShowing())
		{
			if(active)
			{
				UI_Manage.Instance.uiCommon.uiFightingCommon.Hide( FightingCommonWindow.BtEquip);
				UI_Manage.Instance.uiCommon.uiFightingCommon.Show( FightingCommonWindow.BtCancel, null);
			}
			else
			{
				UI_Manage.Instance.uiCommon.uiFightingCommon.Hide( FightingCommonWindow.BtCancel);
				UI_Manage.Instance.uiCommon.uiFightingCommon.Show( FightingCommonWindow.BtExit, null);
				if( NetMgr.IsOfflineState() == false && GameCtrlData.gameType != GameType.GuideSingle )
				{
					UI_Manage.Instance.uiCommon.uiFightingCommon.Show( FightingCommonWindow.BtEquip, new UI_FightingCommon.CommonButtonOnClicked(CommonButtonClicked));
				}
			}
		}
	}
	
	public bool IsShowing()
	{
		// activeInHierarchy is also false when a parent object is inactive.
		return this.gameObject.activeInHierarchy;
	}
}
