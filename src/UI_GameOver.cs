/*
 * Drives the end-of-match screen: one root object holds a shared player header (uiCommon) and six
 * sub-panels, and goWindow records the sub-panel most recently opened through ShowWindow. Show
 * hides every sub-panel and other overlays first. For Challenge matches it then opens the Singler
 * panel directly; for other match types it starts the shared header, and PlayerHeadAnimFinish
 * later picks the sub-panel for the match type. After PlayerWinAnimFinish arms a 2.5-second timer,
 * Update hides the current sub-panel and opens the Reward panel. Escape presses and Hide are
 * routed through goWindow to the sub-panel that is current.
 */
using System;
using UnityEngine;
using DG.Tweening;
using com.simple.proto;

///
///一张图，各种模式都在这张图里组合
///

public class UI_GameOver : MonoInstance<UI_GameOver>, UIBase
{
    public UI_GO_Common uiCommon;
    public UI_GO_PanDian uiPanDian;
    public UI_GO_HuiHe uiHuiHe;
    public UI_GO_ChongCi uiChongCi;
    public UI_GO_Bingo uiBingo;
    public UI_GO_Single uiSingle;
	public UI_GO_Reward uiReward;
    public UIButton PlayAnim;
    /// <summary>
    /// Armed only by PlayerWinAnimFinish and polled in Update. Show and Update disable it, so each
    /// arming switches to the Reward panel at most once.
    /// </summary>
    private FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();

    private UIGameOverParam uiParam;
    /// <summary>
    /// Set by ShowWindow and never reset here, so after Hide it still names the last panel until
    /// the next ShowWindow call.
    /// </summary>
    private GameOverWindow goWindow;

    /// <summary>
    /// Ensures localScale is forced to one on the first Show only; later Show calls keep whatever
    /// scale the object has.
    /// </summary>
    private bool hasSetScale;
    /// <summary>
    /// Only gates KeyEscapeClicked; it does not block the PlayAnim click handler.
    /// </summary>
    private bool buttonEnable = true;

#region 初始化
	void Start()
	{
        // A click on PlayAnim replays Show with the stored uiParam, which restarts the whole
        // sequence.
        UIEventListener.Get(PlayAnim.gameObject).onClick = ButtonOnClicked;
	}
#endregion

    #region 显示隐藏
    public void Show(object param)
	{
        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        // The cast throws if param is some other type; a null param passes the cast but fails at
        // the first uiParam access below.
        uiParam = (UIGameOverParam)param;

		// The root is activated before its children are switched off, so every sub-panel starts
		// hidden under an active parent.
		NGUITools.SetActive (gameObject, true);

        //隐藏通用组件
        uiCommon.HideEnfoce();
        //隐藏子面板
        NGUITools.SetActive(uiPanDian.gameObject, false);
        NGUITools.SetActive(uiHuiHe.gameObject, false);
        NGUITools.SetActive(uiChongCi.gameObject, false);
        NGUITools.SetActive(uiBingo.gameObject, false);
        NGUITools.SetActive(uiSingle.gameObject, false);
        NGUITools.SetActive(uiReward.gameObject, false);

        //隐藏其他界面
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Pause_Hide, null);
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Hide, null);
        //隐藏helpbuff
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.DistTips, null);
        UI_Manage.Instance.uiGetAchievementTipsCreator.SetUIShowAnim(false);

        NGUITools.SetActive(PlayAnim.gameObject, false);

        // Header data: trophies before the match for both sides, plus each side's reward, with
        // ShowTrophyAdd set to false.
        UIGOPlayerParam bgparam = new UIGOPlayerParam();
        bgparam.oppPlayer = uiParam.oppPlayer;
        bgparam.GameResult = uiParam.GameResult;
        bgparam.LeftTrophy = uiParam.TrophyBeforeMy;
        bgparam.RightTrophy = uiParam.TrophyBeforeOpp;
        bgparam.ShowTrophyAdd = false;
        bgparam.LeftTrophyAdd = uiParam.TrophyRewardMy;
        bgparam.RightTrophyAdd = uiParam.TrophyRewardOpp;

        // Cancels a Reward switch still pending from an earlier showing, so a replayed Show cannot
        // jump to Reward early.
        m_tTimeRegulator.DisableRegulator();
        // Challenge matches skip the shared header and go straight to the Singler panel. Other
        // types wait for the header animation to call PlayerHeadAnimFinish.
        if (uiParam.pvpType == PvpType.Challenge)
        {
            ShowWindow(GameOverWindow.Singler);
        }
        else
        {
            uiCommon.Show(GOcommonWindows.PlayerInfoTop, uiParam, bgparam);
        }

        //出现背景
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background, null);

        //启用
        EnableButtons();

        //监听escape键
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        // Runs on every Show, so the league rank is requested again each time the screen opens.
        CheckLeagueRank();
	}
	/// <summary>
	/// 玩家胜利
	/// </summary>
	public void PlayerWinAnim()
	{
		uiCommon.uiPlayerInfo.ChangeCommonPlayerState (CommonPlayerState.ShowWin);
	}

    public void PlayerRewardAnim()
    {
        uiReward.ChangeCoinAddState(CoinAddState.WaitingStart);
    }
	/// <summary>
	/// 显示冠军奖杯
	/// </summary>
	/// <param name="iswin">If set to <c>true</c> iswin.</param>
    public void PlayerTrophy(bool iswin = true)
    {
            uiCommon.uiPlayerInfo.ShowTyophy();
    }
	/// <summary>
	/// 玩家胜利结束之后
	/// </summary>
	public void PlayerWinAnimFinish()
	{
		// Arms the timer; 2.5 seconds later Update hides the current panel and opens Reward.
		m_tTimeRegulator.ResetPeriodTime(2.5f);
	}

    public void Update()
    {
        // When the timer ends it is disabled before switching panels, so the Reward panel is
        // opened only once.
        if (m_tTimeRegulator.IsTimeEnd())
        {
            m_tTimeRegulator.DisableRegulator();
            HideShowingPanel();
            ShowWindow(GameOverWindow.Reward);
        }
    }

    /// <summary>
    /// 玩家头像动画完成后，开始子界面的动画
    /// </summary>
    public void PlayerHeadAnimFinish()
    {
        // PvpType values without a case open nothing and leave goWindow unchanged.
        switch (uiParam.pvpType)
        {
            case PvpType.PanDian:
                ShowWindow(GameOverWindow.PanDian);
                break;
            case PvpType.HuiHe:
                ShowWindow(GameOverWindow.HuiHe);
                break;
            case PvpType.ChongCi:
                ShowWindow(GameOverWindow.ChongCi);
                break;
            case PvpType.Bingo:
                ShowWindow(GameOverWindow.Bingo);
                break;
            case PvpType.Challenge:
                ShowWindow(GameOverWindow.Singler);
                break;
        }
    }
    /// <summary>
    /// 隐藏当前显示的子面板
    /// </summary>
    public void HideShowingPanel()
    {
        // Only the panel named by goWindow is hidden. Panels opened some other way stay as they
        // are.
        switch (goWindow)
        {
            case GameOverWindow.PanDian: uiPanDian.Hide(null); break;
            case GameOverWindow.HuiHe: uiHuiHe.Hide(null); break;
            case GameOverWindow.ChongCi: uiChongCi.Hide(null); break;
            case GameOverWindow.Bingo: uiBingo.Hide(null); break;
            case GameOverWindow.Singler: uiSingle.Hide(null); break;
			case GameOverWindow.Reward: uiReward.Hide (null); break;
        }
    }
	/// <summary>
	/// The root object is deactivated here, so IsShowing returns false once the screen is closed.
	/// </summary>
	public void Hide(object param)
	{
        //消除背景
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background, null);

        //禁用
        DisableButtons();

        //弹出监听escape建
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);

        //隐藏子面板
        HideShowingPanel();

        // The root is deactivated only after the background, the escape listener and the current
        // sub-panel have been released.
        NGUITools.SetActive(gameObject, false);
	}

	
    /// <summary>
    /// Only the flag changes; no widget is enabled or disabled here.
    /// </summary>
    public void EnableButtons()
    {
        buttonEnable = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
    }
    public void KeyEscapeClicked()
    {
        // Escape is ignored while the screen is inactive or input is disabled. Otherwise it goes
        // to the sub-panel named by goWindow.
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            switch (goWindow)
            {
                case GameOverWindow.PanDian: uiPanDian.KeyEscapeClicked(); break;
                case GameOverWindow.HuiHe: uiHuiHe.KeyEscapeClicked(); break;
                case GameOverWindow.ChongCi: uiChongCi.KeyEscapeClicked(); break;
                case GameOverWindow.Bingo: uiBingo.KeyEscapeClicked(); break;
                case GameOverWindow.Singler: uiSingle.KeyEscapeClicked(); break;
				case GameOverWindow.Reward: uiReward.KeyEscapeClicked (); break;
			}
        }
    }
    #endregion

    #region 按钮处理
    private void ButtonOnClicked(GameObject button)
    {
        // Any other button is ignored.
        if (button == PlayAnim.gameObject)
        {
            Show(uiParam);
        }
    }
    #endregion

    #region 方法
    public bool IsShowing() { return gameObject.activeInHierarchy; }
    /// <summary>
    /// Picks the level record by GameCtrlData.gameType and GameCtrlData.levelID, then sets the logo
    /// sprite from its scene_id. Game types without a case, or a missing record, leave sLogo
    /// unchanged.
    /// </summary>
    public static void SetSceneLogo(UISprite sLogo, GameType gameType, int levelID)
    {
        switch (GameCtrlData.gameType)
        {
            case GameType.Bingo:
                {
                    BingoLevelOriData ori = LevelBingoLoader.GetBingoLevelOriData(GameCtrlData.levelID);
                    if (ori != null)
                    {
                        // A scene_id that is a defined SceneType uses UIAtlas4; any other value
                        // uses UIAtlas16. The sprite name is then looked up from the same id cast
                        // to SceneType.
                        if (Enum.IsDefined(typeof(SceneType), ori.scene_id))
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas4;
                        }
                        else
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
                        }
                        sLogo.spriteName = UISpriteName.GetSceneLogo((SceneType)ori.scene_id);
                    }
                    break;
                }
            case GameType.ChongCi:
                {
                    LevelChongCiOriData ori = LevelChongCiLoader.GetLevelChongCiOriData(GameCtrlData.levelID);
                    if (ori != null)
                    {
                        if (Enum.IsDefined(typeof(SceneType), ori.scene_id))
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas4;
                        }
                        else
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
                        }
                        sLogo.spriteName = UISpriteName.GetSceneLogo((SceneType)ori.scene_id);
                    }
                    break;
                }
            // Classic and GuideVS share the classic level table.
            case GameType.Classic:
            case GameType.GuideVS:
                {
                    LevelClassicOriData ori = LevelClassicLoader.GetLevelClassicOriData(GameCtrlData.levelID);
                    if (ori != null)
                    {
                        if (Enum.IsDefined(typeof(SceneType), ori.scene_id))
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas4;
                        }
                        else
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
                        }
                        sLogo.spriteName = UISpriteName.GetSceneLogo((SceneType)ori.scene_id);
                    }
                    break;
                }
            case GameType.Arena:
                {
                    LevelArenaOriData ori = LevelArenaLoader.GetLevelArenaOriData(GameCtrlData.levelID);
                    if (ori != null)
                    {
                        if (Enum.IsDefined(typeof(SceneType), ori.scene_id))
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas4;
                        }
                        else
                        {
                            sLogo.atlas = UI_Manage.Instance.atlasManage.UIAtlas16;
                        }
                        sLogo.spriteName = UISpriteName.GetSceneLogo((SceneType)ori.scene_id);
                    }
                    break;
                }
        }
    }
    #endregion

    /// <summary>
    /// goWindow is set before the panel's Show runs, even for a value with no matching case.
    /// </summary>
    public void ShowWindow(GameOverWindow type)
    {
        goWindow = type;
        switch (type)
        {
            case GameOverWindow.PanDian: uiPanDian.Show(this, uiParam); break;
            case GameOverWindow.HuiHe: uiHuiHe.Show(this, uiParam); break;
            case GameOverWindow.ChongCi: uiChongCi.Show(this, uiParam); break;
            case GameOverWindow.Bingo: uiBingo.Show(this, uiParam); break;
            case GameOverWindow.Singler: uiSingle.Show(this, uiParam); break;
			case GameOverWindow.Reward: uiReward.Show (this, uiParam); break;
        }
    }

    public void CheckLeagueRank()
    {
        // Cleared first, so a response from an earlier match is not read while a new request is
        // pending or when no request is sent.
        OnlineData.ccLeagueRankResponse = null;
        // No request is made for friend matches, without synced player data, or while offline.
        if (UIMatchParam.matchType == MatchType.match_friend) return;
        PlayerData pd = PlayerDataLoader.GetPlayerData();
        if (pd == null || !pd.data_sync)
            return;
        if (NetMgr.IsOfflineState()) return;
        // Only Classic, ChongCi and Bingo games request the rank, using the player's current
        // league id.
        switch (GameCtrlData.gameType)
        {
            case GameType.Classic:
            case GameType.ChongCi:
            case GameType.Bingo:
                NetMgr.Instance.LeagueRankeRequest(pd.league_data.league_id);
                break;
        }
    }
}

/// <summary>
/// Bundles a match result with its trophy and gold counts.
/// </summary>
public class GameOverRewardData
{
    public bool isWin;
    public int TrophtCount;
    public int GoldCount;
    public GameOverRewardData(bool _isWin, int _trophyCount, int _goldCount)
    {
        isWin = _isWin;
        TrophtCount = _trophyCount;
        GoldCount = _goldCount;
    }
}

public class UI_GameOverRewardData
{
    /// <summary>
    /// A single static slot shared by every caller. It stays null until set and is reset to null by
    /// clearData.
    /// </summary>
    static GameOverRewardData gameOverRewardData = null;

    public static GameOverRewardData GetgameOverRewardData
    {
        get { return gameOverRewardData; }
        set { gameOverRewardData = value;}
    }

    public static void clearData()
    {
        gameOverRewardData = null;
    }
}
