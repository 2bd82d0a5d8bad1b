/*
 * Drives one level card in a horizontally scrolled 1v1 level list for Classic, ChongCi (Rush) or
 * Bingo. Show must run first: it stores the level and mode, and UpdateState fills the labels from
 * the static level table and the player's saved record, decides the lock and scene-download state,
 * and builds the trophy tip. Clicks on the three buttons share one handler, which checks
 * connection, lock, download and gold before it writes GameCtrlData and asks UI_Manage to open
 * matching; the video path finishes in GetRespones once the server answers. After a game,
 * PlayGameRewardData arms timers that LateUpdate turns into flying trophy and gold animations and
 * a count-up of the trophy progress.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.simple.proto;

public class UI_Level1v1_CommonItem : MonoBehaviour
{
    //-----------------UI object
    public UILabel lGrade;
    public UILabel lTrophyGetAndMax;
    public UILabel lWinPrize;
    public UILabel lWinTrophy;
    public UILabel lLoseTrophy;
    public UILabel lEntryFee;
    public UIButton btBackground;
    public UIButton btVideo;
    public GameObject oBestOf;
    public UILabel lBestOf;
    public GameObject oButtonVideo;

    /// <summary>
    /// Stored by Show.
    /// </summary>
    private int index;
    private int levelID;
    /// <summary>
    /// Selects which of the UpdateState_* branches runs and which level table GetCommon1V1BetGold
    /// reads.
    /// </summary>
    private GameType gameType = GameType.Classic;
    /// <summary>
    /// Copied into GameCtrlData.pvpType when a match starts, and picks the best-of hint text in
    /// UpdateState_Classic.
    /// </summary>
    private PvpType pvpType;
    /// <summary>
    /// Lets Show set the scale to one only on its first call; after that UpdateScale controls the
    /// scale every frame.
    /// </summary>
    private bool hasSetScale;

    //-------------lock
    private UI_Level1v1_Lock uiLock;
    [HideInInspector]
    public UI_Friends_LogIn_Item uiFriendsLogInItem;

    public GameObject oLockObject;
    public GameObject oUnLockLabel;
    public UILabel lLockGetTrophy;


    //trophy button
    public UIButton btnTrophy;
    public GameObject oTrophyTips;
    public UI_AnimationCtrl uiAnimationCtrl;
    /// <summary>
    /// Seconds the trophy tip stays up before Update hides it.
    /// </summary>
    private float showTime = 2.5f;
    /// <summary>
    /// Countdown for the trophy tip; ShowTrophyTips restarts it and Update hides the tip when it
    /// ends.
    /// </summary>
    public FlexibleRealTimeRegulator m_tWaitTime = new FlexibleRealTimeRegulator();
    public UILabel liconTips;
    /// <summary>
    /// Snapshot of the grade and trophy numbers, rebuilt at the end of every UpdateState_* call;
    /// GetTips returns an empty string while it is still null.
    /// </summary>
    private TrophyTip trophyTip;

    public Transform sTrophyIcon;
	public Transform sWinTrophyIcon;
    public Transform sWinGoldIcon;
    public UI_Finger_Click uiFingerClick;
    public UI_Level1v1_Info uiInfo;
    public UI_Level1v1_Ani uiAni;


    //解锁动画
    private UIGameType1V1 gameType1v1;
    public UI_1v1_Level_UnlockAnimCtrl ui1v1LevelUnlockAnimCtrl;

    public LevelSprtieAtlasType levelSprtieAtlasType;
    public UI_Level_1v1_Common_SpriteCtrl uiLevelCommonSpriteCtrl;

    //Progress
    public UISprite sTrophyProgress;
    /// <summary>
    /// When set, a background click made while the info panel is open calls this instead of
    /// starting a match.
    /// </summary>
    private Action ClickInfoAction;
    //NumAddAnim
    public UI_AnimationCtrl NumAddAnimCtrl;
    /// <summary>
    /// Non-null only when Show asked for the add animation and the stored game-over reward has
    /// trophies; LateUpdate feeds its values into PlayerValueUpgrade.
    /// </summary>
    private UpdateTrophy updateTrophy;
    private bool isShowAddAnim;

    //-------Downloading Tips
    public UI_Downloading_Tips uiDownloadingTips;
    /// <summary>
    /// Scene download state of this level, set in UpdateState and updated by the ShowUnlock
    /// callback. Only NotNeed and Downloaded let a background click go on to the gold check and the
    /// match.
    /// </summary>
    private SingleFileState isNeedDown;
    private string SceneName = String.Empty;

    /// <summary>
    /// When it ends, LateUpdate sends the gold coins flying and clears the shared game-over reward
    /// data.
    /// </summary>
    public FlexibleRealTimeRegulator m_tRewardTimeRegulator = new FlexibleRealTimeRegulator();
    /// <summary>
    /// Once it ends, LateUpdate calls PlayerValueUpgrade every frame until PlayerValueUpgrade
    /// disables it. Unlike the other timers this is a FlexibleTimeRegulator.
    /// </summary>
    public FlexibleTimeRegulator m_tProgressTimeRegulator = new FlexibleTimeRegulator();
    public FlexibleRealTimeRegulator m_tDownloadTime = new FlexibleRealTimeRegulator();

    private UIScrollView scrollView;
    private UIGrid uiGrid;

    /// <summary>
    /// One-second period, set in Start, for polling whether a video can be shown.
    /// </summary>
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
    /// <summary>
    /// True only for level 0 outside Friends mode; it makes Update keep the video button in step
    /// with video availability.
    /// </summary>
    private bool ShouldShowVideoButton;

    //-------------UnLock
    private UI_Level1v1_Unlock uiLevel1v1Unlock;
    /// <summary>
    /// Progress from 0 to 1 of the trophy count-up in PlayerValueUpgrade. It is reset to 0 when the
    /// count-up finishes, so the next run starts from the beginning.
    /// </summary>
    private float t;

    //-----------------API

    public void Show(int _index, GameType _gameType, int _levelID, UIGameType1V1 _gameType1v1, bool _isShowAddAnim = false, Action _ClickInfoAction = null)
    {
        // Only the first Show resets the scale; later calls keep the scale UpdateScale has set
        // from the scroll position.
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        this.gameType1v1 = _gameType1v1;
        this.gameType = _gameType;
        this.levelID = _levelID;
        this.index = _index;
        this.ClickInfoAction = _ClickInfoAction;

        // Resets the flags, timers and overlays left by a previous level that may have used this
        // same card. The UpdateState_* methods and SetLevelItemState turn back on whatever the new
        // level needs.
        ShouldShowVideoButton = false;
        m_tRewardTimeRegulator.DisableRegulator();
        m_tProgressTimeRegulator.DisableRegulator();
        NGUITools.SetActive(oLockObject, false);
        NGUITools.SetActive(oUnLockLabel, true);
        uiDownloadingTips.Hide();

        NGUITools.SetActive(uiFingerClick.gameObject, false);
        m_tDownloadTime.DisableRegulator();

        // Hides any trophy tip that was still open for the old level.
        AnimFinishHide();
        NGUITools.SetActive(gameObject, true);
        ui1v1LevelUnlockAnimCtrl.Hide();

        // Clears the old animation data so LateUpdate can't replay the previous level's trophy
        // gain; UpdateState_* rebuilds it only if a reward is pending.
        updateTrophy = null;
        this.isShowAddAnim = _isShowAddAnim;

        // Must run before SetLevelItemState, because that call shows uiLock only if UpdateState
        // has already created it through LoadAndShowLock.
        UpdateState();
        uiInfo.UpdateState(gameType, levelID);
        SetLevelItemState(LevelUIState.Normal, true);

        // Same condition that shows the video button. Only those cards listen for the watch-video
        // server response, and Hide removes the listener.
        if (levelID == 0 && gameType1v1 != UIGameType1V1.Friends)
        {
            UI_Manage.Instance.RegisteredWatchVideoSuccess(GetRespones);
        }
    }

    public void UpdateState()
    {
        // Worked out again on every refresh, because a download may have finished since the last
        // Show.
        SceneName = LoadSceneAssetCtrl.GetSceneName(gameType, levelID);
        isNeedDown = LoadSceneAssetCtrl.isSceneExisting(gameType, levelID);
        if (levelSprtieAtlasType == LevelSprtieAtlasType.Download)
        {
            if (uiLevelCommonSpriteCtrl != null)
            {
                uiLevelCommonSpriteCtrl.Show(gameType, levelID);
            }
        }
        // Any other game type (for example Arena or GuideVS) leaves the labels unchanged.
        switch (gameType)
        {
            case GameType.Classic:
                UpdateState_Classic();
                break;
            case GameType.ChongCi:
                UpdateState_Rush();
                break;
            case GameType.Bingo:
                UpdateState_Bingo();
                break;
        }
    }

    private void UpdateState_Classic()
    {
        // Starts with both hidden; the video button is shown again below only for level 0, and
        // oBestOf stays hidden even though lBestOf gets its text.
        NGUITools.SetActive(oButtonVideo, false);
        NGUITools.SetActive(oBestOf, false);
        // Stays true, so the lock path runs, unless the player's record says this level is
        // unlocked.
        bool bShowUnLockBtn = true;
        LevelClassicOriData oriData = LevelClassicLoader.GetLevelClassicOriData(levelID);
        lGrade.text = "GRADE " + oriData.grade;

        int betGold = GetBetGold();
        // The prize is twice the entry fee, for example a 1,000 bet shows 2,000.
        int winPrize = betGold * 2;
        lWinPrize.text = StringCtrl.NumberFormatToStringComma(winPrize);
        lWinTrophy.text = StringCtrl.NumberFormatToStringComma(oriData.trophy_win_get);
        lLoseTrophy.text = StringCtrl.NumberFormatToStringComma(oriData.trophy_lose_cost);
        lEntryFee.text = StringCtrl.NumberFormatToStringComma(betGold);

        //trophy get and Max
        lTrophyGetAndMax.text = "0" + "/" + oriData.trophy_get_max;
        sTrophyProgress.fillAmount = 0;
        setProgressColor(false);

        // Any other pvpType keeps whatever text the label already had.
        switch (pvpType)
        {
            case PvpType.HuiHe:
                lBestOf.text = UISpriteName.UIHuiHeNameHints;
                break;
            case PvpType.PanDian:
                lBestOf.text = UISpriteName.UIPanDianNameHints;
                break;
        }

        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        ClassicLevel classicLevel = playerData.classic_data.GetLevelById(levelID);
        if (levelID == 0 && gameType1v1 != UIGameType1V1.Friends)
        {
            ShouldShowVideoButton = true;
            if (Platform.isVideoAvailable())
            {
                NGUITools.SetActive(oButtonVideo, true);
            }
        }

        // A null record means the player has never touched this level.
        if (classicLevel != null)
        {
            int trophy = classicLevel.get_trophy;
            if (isShowAddAnim)
            {
                if (UI_GameOverRewardData.GetgameOverRewardData != null)
                {
                    if (UI_GameOverRewardData.GetgameOverRewardData.TrophtCount > 0)
                    {
                        // Starts the display at the value from before the last game. With 30
                        // trophies and a reward of 10 it shows 20/max and makes updateTrophy to
                        // animate up to 30; Mathf.Max keeps the start from going below 0.
                        trophy = Mathf.Max(0, classicLevel.get_trophy - UI_GameOverRewardData.GetgameOverRewardData.TrophtCount);
                        float oldTrophyProgress = trophy * 1.0f / oriData.trophy_get_max;
                        float newTrophyProgress = classicLevel.get_trophy * 1.0f / oriData.trophy_get_max;
                        updateTrophy = new UpdateTrophy(oriData.trophy_get_max, trophy, classicLevel.get_trophy, oldTrophyProgress, newTrophyProgress);
                    }

                    if (UI_GameOverRewardData.GetgameOverRewardData.GoldCount > 0)
                    {
                        // Passes the earned gold to the top money bar before LateUpdate starts the
                        // gold fly-in.
                        UI_Manage.Instance.uiCommon.uiTopMoneyButtons.ResetGameOverGold(UI_GameOverRewardData.GetgameOverRewardData.GoldCount);
                    }
                }
            }

            //trophy get and Max
            lTrophyGetAndMax.text = trophy + "/" + oriData.trophy_get_max;
            // Integer trophies are turned into float before dividing, so the bar fills in steps
            // smaller than one.
            sTrophyProgress.fillAmount = trophy * 1.0f / oriData.trophy_get_max;
            setProgressColor(trophy >= oriData.trophy_get_max);


            // The global unlock_all_level flag counts as unlocked even when the saved record says
            // the level is still locked.
            if (classicLevel.has_unlocked || UI_Loading_Connect.unlock_all_level)
            {
                NGUITools.SetActive(oLockObject, false);
                CheckIsDownloading();
                bShowUnLockBtn = false;
            }
        }
        else
        {
            // With no record, the unlock-all flag is the only way the level shows as playable, so
            // its download state is checked here too.
            if (UI_Loading_Connect.unlock_all_level)
            {
                CheckIsDownloading();
            }
        }
        // The lock overlay is loaded whenever the level is locked. The trophy shortfall label
        // shows only while the player's total is below the minimum; for example a need of 500 with
        // 320 owned shows "Win 180 more".
        if (bShowUnLockBtn && !UI_Loading_Connect.unlock_all_level)
        {
            if (oriData.trophy_need_min - playerData.get_trophy > 0)
            {
                NGUITools.SetActive(oLockObject, true);
                NGUITools.SetActive(oUnLockLabel, false);
                lLockGetTrophy.text = "Win " + StringCtrl.NumberFormatToStringComma(oriData.trophy_need_min - playerData.get_trophy) + " more ";
            }
            LoadAndShowLock();
        }
        else
        {
            if (uiLock != null)
            {
                uiLock.Hide();
            }

            // Points at the first grade while the player has played fewer than 2 Classic games;
            // Rush and Bingo use fewer than 1.
            if (playerData.classic_data.sum_games < 2 && oriData.grade == 1)
            {
                uiFingerClick.Show();
            }
        }
        // The tip uses the real saved count, not the lower start value of the animation.
        if (classicLevel != null)
        {
            trophyTip = new TrophyTip(oriData.grade, oriData.trophy_get_max, classicLevel.get_trophy, oriData.trophy_win_get, oriData.trophy_lose_cost);
        }
        else
        {
            trophyTip = new TrophyTip(oriData.grade, oriData.trophy_get_max, 0, oriData.trophy_win_get, oriData.trophy_lose_cost);
        }
    }

    private void UpdateState_Rush()
    {
        NGUITools.SetActive(oButtonVideo, false);
        NGUITools.SetActive(oBestOf, false);
        bool bShowUnLockBtn = true;
        LevelChongCiOriData oriData = LevelChongCiLoader.GetLevelChongCiOriData(levelID);
        lGrade.text = "GRADE " + oriData.grade;

        int betGold = GetBetGold();
        int winPrize = betGold * 2;

        lWinPrize.text = StringCtrl.NumberFormatToStringComma(winPrize);
        lWinTrophy.text = StringCtrl.NumberFormatToStringComma(oriData.trophy_win_get);
        lLoseTrophy.text = StringCtrl.NumberFormatToStringComma(oriData.trophy_lose_cost);
        lEntryFee.text = StringCtrl.NumberFormatToStringComma(betGold);

        lTrophyGetAndMax.text = "0" + "/" + oriData.trophy_get_max;
        sTrophyProgress.fillAmount = 0;
        setProgressColor(false);

        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        // Rush records are a list, so the level is found by a linear search on id.
        List<RushLevel> level_infos = playerData.rush_data.level_infos;
        RushLevel rushLevel = null;
        for (int i = 0; i < level_infos.Count; i++)
        {
            if (level_infos[i].id == levelID)
            {
                rushLevel = level_infos[i];
                break;
            }
        }

        if (rushLevel != null)
        {
            int trophy = rushLevel.get_trophy;
            if (isShowAddAnim)
            {
                if (UI_GameOverRewardData.GetgameOverRewardData != null)
                {
                    if (UI_GameOverRewardData.GetgameOverRewardData.TrophtCount > 0)
                    {
                        trophy = Mathf.Max(0, rushLevel.get_trophy - UI_GameOverRewardData.GetgameOverRewardData.TrophtCount);
                        float oldTrophyProgress = trophy * 1.0f / oriData.trophy_get_max;
                        float newTrophyProgress = rushLevel.get_trophy * 1.0f / oriData.trophy_get_max;
                        updateTrophy = new UpdateTrophy(oriData.trophy_get_max, trophy, rushLevel.get_trophy, oldTrophyProgress, newTrophyProgress);
                    }

                    if (UI_GameOverRewardData.GetgameOverRewardData.GoldCount > 0)
                    {
                        UI_Manage.Instance.uiCommon.uiTopMoneyButtons.ResetGameOverGold(UI_GameOverRewardData.GetgameOverRewardData.GoldCount);
                    }
                }
            }
            lTrophyGetAndMax.text = trophy + "/" + oriData.trophy_get_max;
            sTrophyProgress.fillAmount = trophy * 1.0f / oriData.trophy_get_max;
            setProgressColor(trophy >= oriData.trophy_get_max);

            // Unlike Classic, a record that exists does not check unlock_all_level here; that flag
            // only stops the lock branch further down.
            if (rushLevel.has_unlocked)
            {
                NGUITools.SetActive(oLockObject, false);
                CheckIsDownloading();
                bShowUnLockBtn = false;
            }

        }
        else
        {
            if (UI_Loading_Connect.unlock_all_level)
            {
                CheckIsDownloading();
            }
        }
        // Same level-0 video rule as Classic, placed after the record checks here.
        if (levelID == 0 && gameType1v1 != UIGameType1V1.Friends)
        {
            ShouldShowVideoButton = true;
            if (Platform.isVideoAvailable())
            {
                NGUITools.SetActive(oButtonVideo, true);
            }
        }
        if (bShowUnLockBtn && !UI_Loading_Connect.unlock_all_level)
        {
            // Compares against the player's overall trophy total, not the trophies of this level.
            if (oriData.trophy_need_min - playerData.get_trophy > 0)
            {
                NGUITools.SetActive(oLockObject, true);
                NGUITools.SetActive(oUnLockLabel, false);
                lLockGetTrophy.text = "Win " + StringCtrl.NumberFormatToStringComma(oriData.trophy_need_min - playerData.get_trophy) + " more ";
            }
            LoadAndShowLock();
        }
        else
        {
            if (uiLock != null)
            {
                uiLock.Hide();
            }

            // Rush shows the finger hint only before the first Rush game.
            if (playerData.rush_data.sum_games < 1 && oriData.grade == 1)
            {
                uiFingerClick.Show();
            }
        }
        if (rushLevel != null)
        {
            trophyTip = new TrophyTip(oriData.grade, oriData.trophy_get_max, rushLevel.get_trophy, oriData.trophy_win_get, oriData.trophy_lose_cost);
        }
        else
        {
            trophyTip = new TrophyTip(oriData.grade, oriData.trophy_get_max, 0, oriData.trophy_win_get, oriData.trophy_lose_cost);
        }
    }

    private void UpdateState_Bingo()
    {
        NGUITools.SetActive(oButtonVideo, false);
        NGUITools.SetActive(oBestOf, false);
        bool bShowUnLockBtn = true;
        BingoLevelOriData oriData = LevelBingoLoader.GetBingoLevelOriData(levelID);
        lGrade.text = "GRADE " + oriData.grade;

        int betGold = GetBetGold();
        int winPrize = betGold * 2;
        lWinPrize.text = StringCtrl.NumberFormatToStringComma(winPrize);
        lWinTrophy.text = StringCtrl.NumberFormatToStringComma(oriData.trophy_win_get);
        lLoseTrophy.text = StringCtrl.NumberFormatToStringComma(oriData.trophy_lose_cost);
        lEntryFee.text = StringCtrl.NumberFormatToStringComma(betGold);

        lTrophyGetAndMax.text = "0" + "/" + oriData.trophy_get_max;
        sTrophyProgress.fillAmount = 0;
        setProgressColor(false);


        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        // Bingo follows the same steps as Rush, with its own level table and records.
        List<BingoLevel> level_infos = playerData.bingo_data.level_infos;
        BingoLevel bingoLevel = null;
        for (int i = 0; i < level_infos.Count; i++)
        {
            if (level_infos[i].id == levelID)
            {
                bingoLevel = level_infos[i];
                break;
            }
        }

        if (bingoLevel != null)
        {
            int trophy = bingoLevel.get_trophy;
            if (isShowAddAnim)
            {
                if (UI_GameOverRewardData.GetgameOverRewardData != null)
                {
                    if (UI_GameOverRewardData.GetgameOverRewardData.TrophtCount > 0)
                    {
                        trophy = Mathf.Max(0, bingoLevel.get_trophy - UI_GameOverRewardData.GetgameOverRewardData.TrophtCount);
                        float oldTrophyProgress = trophy * 1.0f / oriData.trophy_get_max;
                        float newTrophyProgress = bingoLevel.get_trophy * 1.0f / oriData.trophy_get_max;
                        updateTrophy = new UpdateTrophy(oriData.trophy_get_max, trophy, bingoLevel.get_trophy, oldTrophyProgress, newTrophyProgress);
                    }

                    if (UI_GameOverRewardData.GetgameOverRewardData.GoldCount > 0)
                    {
                        UI_Manage.Instance.uiCommon.uiTopMoneyButtons.ResetGameOverGold(UI_GameOverRewardData.GetgameOverRewardData.GoldCount);
                    }
                }
            }
            lTrophyGetAndMax.text = trophy + "/" + oriData.trophy_get_max;
            sTrophyProgress.fillAmount = trophy * 1.0f / oriData.trophy_get_max;
            setProgressColor(trophy >= oriData.trophy_get_max);

            // As in Rush, only the saved record unlocks here; unlock_all_level acts in the lock
            // branch below.
            if (bingoLevel.has_unlocked)
            {
                NGUITools.SetActive(oLockObject, false);
                CheckIsDownloading();
                bShowUnLockBtn = false;
            }

        }
        else
        {
            if (UI_Loading_Connect.unlock_all_level)
            {
                CheckIsDownloading();
            }
        }
        if (levelID == 0 && gameType1v1 != UIGameType1V1.Friends)
        {
            ShouldShowVideoButton = true;
            if (Platform.isVideoAvailable())
            {
                NGUITools.SetActive(oButtonVideo, true);
            }
        }
        if (bShowUnLockBtn && !UI_Loading_Connect.unlock_all_level)
        {
            if (oriData.trophy_need_min - playerData.get_trophy > 0)
            {
                NGUITools.SetActive(oLockObject, true);
                NGUITools.SetActive(oUnLockLabel, false);
                lLockGetTrophy.text = "Win " + StringCtrl.NumberFormatToStringComma(oriData.trophy_need_min - playerData.get_trophy) + " more ";
            }
            LoadAndShowLock();
        }
        else
        {
            if (uiLock != null)
            {
                uiLock.Hide();
            }

            // Finger hint only before the first Bingo game, on grade 1.
            if (playerData.bingo_data.sum_games < 1 && oriData.grade == 1)
            {
                uiFingerClick.Show();
            }
        }
        if (bingoLevel != null)
        {
            trophyTip = new TrophyTip(oriData.grade, oriData.trophy_get_max, bingoLevel.get_trophy, oriData.trophy_win_get, oriData.trophy_lose_cost);
        }
        else
        {
            trophyTip = new TrophyTip(oriData.grade, oriData.trophy_get_max, 0, oriData.trophy_win_get, oriData.trophy_lose_cost);
        }
    }

    private void LoadAndShowLock()
    {
        // Makes the overlay once and keeps it; further calls do nothing.
        if (uiLock != null)
        {
            return;
        }

        UnityEngine.Object prefab = Resources.Load(ResourceString.UI_Level_Lock);
        GameObject go = Instantiate(prefab) as GameObject;

        // Passing false keeps the prefab's local transform, which the next two lines then set to
        // the card's center at scale one.
        go.transform.SetParent(this.transform, false);

        //位置
        go.transform.localPosition = Vector3.zero;

        //大小
        go.transform.localScale = Vector3.one;

        uiLock = go.GetComponent<UI_Level1v1_Lock>();
    }

    /// <summary>
    /// Uses the UICurLevelNonPercent sprite when the bar is full and UINextLevelNonPercent
    /// otherwise.
    /// </summary>
    public void setProgressColor(bool isFull)
    {
        sTrophyProgress.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
        if (isFull)
        {
            sTrophyProgress.spriteName = UISpriteName.UICurLevelNonPercent;
        }
        else
        {
            sTrophyProgress.spriteName = UISpriteName.UINextLevelNonPercent;
        }
    }

    void Start()
    {
        // Sets the one-second period that Update uses to poll video availability.
        m_tTimeRegulator.ResetPeriodTime(1);
        // All three buttons share one handler, which tells them apart by comparing the clicked
        // GameObject.
        UIEventListener.Get(btBackground.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btVideo.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnTrophy.gameObject).onClick = ButtonOnClicked;
        // Passes a drag on the card to the level scroller so the list can be swiped from any card.
        UIEventListener.Get(this.gameObject).onDrag = OnDragItem;
    }

    void Update()
    {
        // Runs every frame so the card grows as it nears the center of the scroll view.
        UpdateScale();
        if (ShouldShowVideoButton)
        {
            // While it applies, the video button follows platform availability, checked at most
            // once a second.
            if (m_tTimeRegulator.IsTimeEnd())
            {
                m_tTimeRegulator.ReEnableRegulator();
                if (!Platform.isVideoAvailable())
                {
                    NGUITools.SetActive(oButtonVideo, false);
                }
                else
                {
                    NGUITools.SetActive(oButtonVideo, true);
                }
            }
        }
        // Hides the trophy tip once its time is up.
        if (m_tWaitTime.IsTimeEnd())
        {
            m_tWaitTime.DisableRegulator();
            uiAnimationCtrl.Hide(false, AnimFinishHide);
        }
        // Any new press that hits an NGUI collider also closes the tip at once; for a touch, the
        // first touch's position is used instead of the mouse.
        if (Input.GetMouseButtonDown(0) || (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began))
        {
            RaycastHit hit = new RaycastHit();
            Vector3 pointerPosition = Input.touchCount > 0 ? (Vector3)Input.GetTouch(0).position : Input.mousePosition;
            bool hitResult = UICamera.Raycast(pointerPosition, out hit);
            if (hitResult)
            {
                m_tWaitTime.DisableRegulator();
                AnimFinishHide();
            }
        }
    }
    public void UpdateScale()
    {
        // The parent scroll view and grid are looked up once and cached; without either one the
        // card keeps its current scale.
        if (scrollView == null)
        {
            scrollView = NGUITools.FindInParents<UIScrollView>(this.gameObject);
        }
        if (scrollView == null)
        {
            return;
        }
        if (uiGrid == null)
        {
            uiGrid = NGUITools.FindInParents<UIGrid>(this.gameObject);
        }
        if (uiGrid == null)
        {
            return;
        }
        Vector3 tmpScale = Vector3.zero;
        // Works out the card's horizontal distance from the view center: its grid-local x times
        // the grid scale, plus the scroll view's offset.
        float dis = (transform.localPosition.x * uiGrid.transform.localScale.x + scrollView.transform.localPosition.x);
        float absDis = Mathf.Abs(Mathf.RoundToInt(dis));
        // Scale goes from 1.0 at the center down to 0.8 one cell width away. With cellWidth 400
        // and a distance of 100: localDis 300, percent 0.75, scale 0.95. Cards farther out stay at
        // 0.8.
        if (absDis <= uiGrid.cellWidth)
        {
            float localDis = uiGrid.cellWidth - absDis;
            float percentDis = localDis / uiGrid.cellWidth;
            float localScale = 0.8f + 0.2f * percentDis;
            // Does not write the transform when the change is too small to see.
            if (Mathf.Abs(localScale - transform.localScale.x) >= 0.0001f)
            {
                tmpScale.Set(localScale, localScale, localScale);
                transform.localScale = tmpScale;
            }
        }
        else
        {
            tmpScale.Set(0.8f, 0.8f, 0.8f);
            transform.localScale = tmpScale;
        }
    }


    public void CheckIsDownloading()
    {
        // While the scene is downloading, the unlock label gives way to a progress panel that
        // calls ShowUnlock back with the new state.
        if (isNeedDown == SingleFileState.Downloading)
        {
            NGUITools.SetActive(oUnLockLabel, false);
            List<DownloadingTipsData> tmpData = new List<DownloadingTipsData>();
            tmpData.Add(new DownloadingTipsData(SceneName, isNeedDown, FileType.type_unity, 0, 0));
            uiDownloadingTips.Show(new TotalDownloadingTipsData(tmpData, ShowUnlock));
        }
        else
        {
            NGUITools.SetActive(oUnLockLabel, true);
        }
    }

    public void ShowUnlock(SingleFileState singleFileState)
    {
        // Callback from the download panel; brings the unlock label back once the state is no
        // longer Downloading.
        isNeedDown = singleFileState;
        if (isNeedDown != SingleFileState.Downloading)
        {
            NGUITools.SetActive(oUnLockLabel, true);
        }
    }

    //隐藏
    public void Hide(object param)
    {
        // Removes the video listener that Show added, and disables the buttons. Show does not
        // enable them again, so EnableButtons has to be called to make the card clickable.
        UI_Manage.Instance.UnregisteredWatchVideoSuccess(GetRespones);
        DisableButtons();
        NGUITools.SetActive(gameObject, false);
    }

    //按钮启用
    public void EnableButtons()
    {
        btBackground.isEnabled = true;
        btVideo.isEnabled = true;
        btnTrophy.isEnabled = true;
    }

    //按钮禁用
    public void DisableButtons()
    {
        btBackground.isEnabled = false;
        btVideo.isEnabled = false;
        btnTrophy.isEnabled = false;
    }

    public void OnDragItem(GameObject go, Vector2 delta)
    {
        UI_Manage.Instance.uiCommon.uiLockGameLevel.AddForce(delta);
    }

    //-----------------逻辑
    private void ButtonOnClicked(GameObject button)
    {
        // Order of checks for the background: connection, info panel, lock overlay, scene
        // download, gold, and only then the match.
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);

        if (button == btBackground.gameObject)
        {
            if (!NetMgr.Instance.IsConnected())
            {
                UI_Manage.Instance.uiCommon.uiWordsHints.Show(WordsHints.HintsType.connected_disable, 3.0f);
                return;
            }

            if (GetUIState() == LevelUIState.Info && ClickInfoAction != null)
            {
                ClickInfoAction();
                return;
            }

            //判断级别锁是否显示
            if (null != uiLock && uiLock.IsShowing())
            {
                return;
            }

            //如果没有下载应答包就请求下载弹窗
            if (isNeedDown == SingleFileState.NeedDownload)
            {
                NGUITools.SetActive(oUnLockLabel, false);
                List<DownloadingTipsData> tmpData = new List<DownloadingTipsData>();
                tmpData.Add(new DownloadingTipsData(SceneName, isNeedDown, FileType.type_unity, 0, 0));
                uiDownloadingTips.Show(new TotalDownloadingTipsData(tmpData, ShowUnlock));
                return;
            }
            else if (isNeedDown != SingleFileState.NotNeed && isNeedDown != SingleFileState.Downloaded)
            {
                return;
            }

            //判断金币是否足够
            int betGold = GetBetGold();
            // ignore_level_gold lets a player with too little gold still play.
            if (PlayerDataLoader.GetPlayerData().gold < betGold && !UI_Loading_Connect.ignore_level_gold)
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.ShopBuy_gold, TipButtonType.Shop, CommonTips.WordsGoShopBuy, string.Empty));
                // The tip's middle button closes this list and opens the gold shop.
                UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGold);
            }
            else
            {
                // These values are written before the messages below are sent, so the matching
                // screen can read them.
                GameCtrlData.gameType = this.gameType;
                GameCtrlData.levelID = this.levelID;
                GameCtrlData.pvpType = this.pvpType;
                switch (gameType1v1)
                {
                    case UIGameType1V1.Friends:
                        {
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Friends_Hide, null);
                            // Friend matches take the chosen friend's ids from uiFriendsLogInItem.
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Show, new UIMatchParam(MatchType.match_friend, uiFriendsLogInItem.uid, uiFriendsLogInItem.fbid, uiFriendsLogInItem.fname, false, true, false));
                        }
                        break;
                    case UIGameType1V1.Classic:
                        {
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelClassic_Hide, null);
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Show, new UIMatchParam());
                        }
                        break;
                    case UIGameType1V1.Rush:
                        {
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelTimeMode_Hide, null);
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Show, new UIMatchParam());
                        }
                        break;
                    case UIGameType1V1.Bingo:
                        {
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_BingoLevel_Hide, null);
                            // On Bingo level 0, the saved unlock JSON decides whether the rules
                            // screen comes first; the break inside leaves the switch without
                            // opening matching.
                            if (levelID == 0)
                            {
                                UnLockGameModeLevel data = new UnLockGameModeLevel();
                                if (!String.IsNullOrEmpty(GameDataSave.ReadGameModeUnLockLevel()))
                                {
                                    data = LitJson.JsonMapper.ToObject<UnLockGameModeLevel>(GameDataSave.ReadGameModeUnLockLevel());
                                }
                                if (data.isFirstEnterBingo)
                                {
                                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_1V1GameRulesCreator_Show, new UI1v1GameRulesData(gameType1v1, levelID, gameType, pvpType));
                                    break;
                                }
                            }
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Show, new UIMatchParam());
                        }
                        break;
                }
            }
        }
        else if (button == btVideo.gameObject)
        {
            // When offline, the click starts the reconnect loading screen instead.
            if (NetMgr.IsOfflineState())
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Loading_Show, new UILoadingParam(LoadingType.LoadingSceneAndConnect, GameCtrl.AfterUILoading));
                return;
            }
            // The download prompt opens only when the lock overlay is not showing; with the lock
            // up, the click goes on to play the video.
            if (isNeedDown == SingleFileState.NeedDownload)
            {
                if (null == uiLock || !uiLock.IsShowing())
                {
                    NGUITools.SetActive(oUnLockLabel, false);
                    List<DownloadingTipsData> tmpData = new List<DownloadingTipsData>();
                    tmpData.Add(new DownloadingTipsData(SceneName, isNeedDown, FileType.type_unity, 0, 0));
                    uiDownloadingTips.Show(new TotalDownloadingTipsData(tmpData, ShowUnlock));
                    return;
                }
            }
            else if (isNeedDown != SingleFileState.NotNeed && isNeedDown != SingleFileState.Downloaded)
            {
                // While the scene downloads, the click is ignored unless the lock overlay is
                // showing.
                if (null == uiLock || !uiLock.IsShowing())
                {
                    return;
                }
            }

            if (!Platform.isVideoAvailable())
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Ok, "Sorry, there aren't any videos available right now. Please try again later!", String.Empty));
                return;
            }
            else
            {
                // The video result comes back through PlayerVideoFinish.
                Platform.Instance().playVideo(PlayerVideoFinish);
            }
        }
        else if (button == btnTrophy.gameObject)
        {
            // The same download prompt applies before a trophy tip is shown.
            if (isNeedDown == SingleFileState.NeedDownload)
            {
                if (null == uiLock || !uiLock.IsShowing())
                {
                    NGUITools.SetActive(oUnLockLabel, false);
                    List<DownloadingTipsData> tmpData = new List<DownloadingTipsData>();
                    tmpData.Add(new DownloadingTipsData(SceneName, isNeedDown, FileType.type_unity, 0, 0));
                    uiDownloadingTips.Show(new TotalDownloadingTipsData(tmpData, ShowUnlock));
                    return;
                }
            }
            // A tip that is already showing is not restarted.
            if (!oTrophyTips.gameObject.activeInHierarchy)
            {
                var tipString = GetTips();
                if (!string.IsNullOrEmpty(tipString))
                {
                    ShowTrophyTips(tipString);
                }
            }
        }
    }

    public string GetTips()
    {
        if (trophyTip == null)
        {
            return string.Empty;
        }
        // Needed trophies decide the message. With max 100, win 15: owning 80 means 20 are needed,
        // more than one win gives, so the count is shown; owning 90 means 10 are needed, so one
        // more win is enough; owning 100 means the grade is complete.
        var needTrophyTmp = trophyTip.maxTrophy - trophyTip.haveTrophy;
        if (needTrophyTmp > trophyTip.winGetTrophy)
        {
            return "You need " + needTrophyTmp + " more trophies to max out grade " + trophyTip.grade;
        }
        else if (needTrophyTmp <= trophyTip.winGetTrophy && needTrophyTmp != 0)
        {
            return "One more win and you will have collected all the trophies for grade " + trophyTip.grade;
        }
        else if (needTrophyTmp == 0)
        {
            return "You have collected all the trophies for grade " + trophyTip.grade;
        }
        return string.Empty;
    }

    public void ShowTrophyTips(string tipString)
    {
        // Disabling before the reset restarts the countdown even if a tip was already timing out.
        m_tWaitTime.DisableRegulator();
        NGUITools.SetActive(oTrophyTips.gameObject, true);
        liconTips.text = tipString;
        m_tWaitTime.ResetPeriodTime(showTime);
        // Plays the tip's show animation; Update later hides it through uiAnimationCtrl and
        // AnimFinishHide.
        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
    }

    public void AnimFinishHide()
    {
        NGUITools.SetActive(oTrophyTips.gameObject, false);
    }

    public void PlayerVideoFinish(bool isFinished)
    {

        // Only a finished video is reported. The resend entry keeps the request pending until
        // GetRespones removes it.
        if (isFinished)
        {
            NetMgr.Instance.WatchVideoSuccessRequest();
            SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.WATCH_VIDEO_FREE_RESPONSE, 3, 1));
        }
    }

    public bool GetRespones()
    {
        // An inactive card returns false and leaves the pending request alone; otherwise it
        // returns true.
        if (!gameObject.activeInHierarchy)
        {
            return false;
        }
        // The response has arrived, so the pending resend entry is removed.
        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.WATCH_VIDEO_FREE_RESPONSE);
        if (OnlineData.ccWatchVideoSuccessResponse != null)
        {
            CCWatchVideoSuccessResponse tmpData = OnlineData.ccWatchVideoSuccessResponse;
            // A Result of 0 starts the match in the same way as a background click. There is no
            // Friends case, because Show registers this listener only outside Friends mode.
            if (tmpData.Result == 0)
            {
                GameCtrlData.gameType = this.gameType;
                GameCtrlData.levelID = this.levelID;
                GameCtrlData.pvpType = this.pvpType;
                switch (gameType1v1)
                {
                    case UIGameType1V1.Classic:
                        {
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelClassic_Hide, null);
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Show, new UIMatchParam());
                        }
                        break;
                    case UIGameType1V1.Rush:
                        {
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelTimeMode_Hide, null);
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Show, new UIMatchParam());
                        }
                        break;
                    case UIGameType1V1.Bingo:
                        {
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_BingoLevel_Hide, null);
                            if (levelID == 0)
                            {
                                UnLockGameModeLevel data = new UnLockGameModeLevel();
                                if (!String.IsNullOrEmpty(GameDataSave.ReadGameModeUnLockLevel()))
                                {
                                    data = LitJson.JsonMapper.ToObject<UnLockGameModeLevel>(GameDataSave.ReadGameModeUnLockLevel());
                                }
                                if (data.isFirstEnterBingo)
                                {
                                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_1V1GameRulesCreator_Show, new UI1v1GameRulesData(gameType1v1, levelID, gameType, pvpType));
                                    break;
                                }
                            }
                            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Show, new UIMatchParam());
                        }
                        break;
                }
            }
        }

        return true;
    }

    //得到下注筹码
    public int GetBetGold()
    {
        // Friend matches go through the friend cap in GetCommon1V1BetGold.
        MatchType matchType = (gameType1v1 == UIGameType1V1.Friends) ? MatchType.match_friend : MatchType.match_normal;
        return GetCommon1V1BetGold(matchType, gameType, levelID);
    }

    public static int GetCommon1V1BetGold(MatchType matchType, GameType gameType, int levelID)
    {
        // Falls back to 1,000 when the level id is not in the mode's table or the game type is not
        // listed.
        int betGold = 1000;
        switch (gameType)
        {
            case GameType.Classic:
                if (LevelClassicLoader.GetLevelKindIDs().Contains(levelID))
                {
                    LevelClassicOriData oriData = LevelClassicLoader.GetLevelClassicOriData(levelID);
                    betGold = oriData.join_bet;
                }
                break;
            case GameType.ChongCi:
                if (LevelChongCiLoader.GetLevelKindIDs().Contains(levelID))
                {
                    LevelChongCiOriData oriData = LevelChongCiLoader.GetLevelChongCiOriData(levelID);
                    betGold = oriData.join_bet;
                }
                break;
            case GameType.Bingo:
                if (LevelBingoLoader.GetLevelKindIDs().Contains(levelID))
                {
                    BingoLevelOriData oriData = LevelBingoLoader.GetBingoLevelOriData(levelID);
                    betGold = oriData.join_bet;
                }
                break;
            case GameType.Arena:
                if (LevelArenaLoader.GetLevelKindIDs().Contains(levelID))
                {
                    LevelArenaOriData oriData = LevelArenaLoader.GetLevelArenaOriData(levelID);
                    betGold = oriData.join_bet;
                }
                break;
        }
        if (matchType == MatchType.match_friend)
        {
            // Friend bets are capped at 10,000, so a join_bet of 50,000 becomes 10,000 while 800
            // stays 800.
            betGold = Mathf.Min(10000, betGold);
        }
        return betGold;
    }
    public void GoToShopBuyGold()
    {
        // Closes the level list that is open now before the shop opens.
        switch (gameType1v1)
        {
            case UIGameType1V1.Friends:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Friends_Hide, null);
                break;
            case UIGameType1V1.Classic:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelClassic_Hide, null);
                break;
            case UIGameType1V1.Rush:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelTimeMode_Hide, null);
                break;
            case UIGameType1V1.Bingo:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_BingoLevel_Hide, null);
                break;
        }
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show, new UIShopParam(ShopBuyType.Gold));
    }

    public LevelUIState GetUIState()
    {
        // The card counts as in the Info state while the info panel is showing.
        if (uiInfo.IsShowing())
        {
            return LevelUIState.Info;
        }
        else
        {
            return LevelUIState.Normal;
        }

    }

    public void SetLevelItemState(LevelUIState state, bool enforce = false)
    {

        // Plays the card's change into the requested state; enforce is passed on to uiAni.
        uiAni.Show(state, enforce);
        // Starts from the global unlock flag, and a saved unlocked record can only turn it on.
        bool isUnlock = UI_Loading_Connect.unlock_all_level;
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        switch (gameType)
        {
            case GameType.Classic:
                ClassicLevel tmpLevel = playerData.classic_data.GetLevelById(levelID);
                if (tmpLevel != null)
                {
                    if (tmpLevel.has_unlocked)
                    {
                        //已解锁
                        isUnlock = true;
                    }
                }
                break;
            case GameType.ChongCi:
                List<RushLevel> level_infos = playerData.rush_data.level_infos;
                RushLevel rushLevel = null;
                for (int i = 0; i < level_infos.Count; i++)
                {
                    if (level_infos[i].id == levelID)
                    {
                        rushLevel = level_infos[i];
                        break;
                    }
                }
                if (rushLevel != null)
                {
                    if (rushLevel.has_unlocked)
                    {
                        isUnlock = true;
                    }
                }
                break;
            case GameType.Bingo:
                List<BingoLevel> bingo_level_infos = playerData.bingo_data.level_infos;
                BingoLevel bingoLevel = null;
                for (int i = 0; i < bingo_level_infos.Count; i++)
                {
                    if (bingo_level_infos[i].id == levelID)
                    {
                        bingoLevel = bingo_level_infos[i];
                        break;
                    }
                }
                if (bingoLevel != null)
                {
                    if (bingoLevel.has_unlocked)
                    {
                        isUnlock = true;
                    }
                }
                break;
        }

        // Brings the video button back here too, so a state change does not lose it for level 0.
        if (levelID == 0 && gameType1v1 != UIGameType1V1.Friends)
        {
            ShouldShowVideoButton = true;
            if (Platform.isVideoAvailable())
            {
                NGUITools.SetActive(oButtonVideo, true);
            }
        }
        if (state == LevelUIState.Normal)
        {
            // Shows the finger hint again only when it is already showing, which refreshes it
            // without starting a new one.
            if (uiFingerClick.isShowing())
                uiFingerClick.Show();
            // In Normal state, a locked level shows its overlay again, but only if UpdateState
            // already created it.
            if (!isUnlock && uiLock != null)
            {
                uiLock.Show();
            }
        }
        else
        {
            // The info view always hides the lock overlay.
            if (uiLock != null)
            {
                uiLock.Hide();
            }
        }
    }
    private void LoadUnLockAnimPlayShow()
    {
        GameObject go = null;
        //-------------------------处理解锁状态
        if (uiLock != null)
        {
            go = uiLock.gameObject;
            uiLock.Hide();//隐藏
        }
        else//没有加载出来锁就先创建
        {
            //加载
            UnityEngine.Object prefab = Resources.Load(ResourceString.UI_Level_Lock);
            go = Instantiate(prefab) as GameObject;

            go.transform.SetParent(this.transform, false);

            //位置
            go.transform.localPosition = Vector3.zero;

            //大小
            go.transform.localScale = Vector3.one;
            uiLock = go.GetComponent<UI_Level1v1_Lock>();
            uiLock.Hide();
        }
        //----------------------添加解锁组件

        uiLevel1v1Unlock = go.GetComponent<UI_Level1v1_Unlock>();
        if (null == uiLevel1v1Unlock)
        {
            uiLevel1v1Unlock = go.AddComponent<UI_Level1v1_Unlock>();
        }
        // Drops the reference so the object now belongs to the unlock animation, and a later
        // LoadAndShowLock would make a new lock.
        uiLock = null;//清空uiLock
        uiLevel1v1Unlock.Show();//显示
    }
    //-------角色解锁动画播放
    public void PlayerUnLockLevelAnim()
    {
        LoadUnLockAnimPlayShow();
        // Passes CheckLimitedTimeBuy to the unlock animation controller before playing it with the
        // unlock object.
        ui1v1LevelUnlockAnimCtrl.SetAction(this.CheckLimitedTimeBuy);
        ui1v1LevelUnlockAnimCtrl.Show(uiLevel1v1Unlock);
    }

    public void PlayGameRewardData()
    {
        // Does nothing when no game-over reward is stored.
        if (UI_GameOverRewardData.GetgameOverRewardData == null)
        {
            return;
        }
        m_tProgressTimeRegulator.DisableRegulator();
        if (UI_GameOverRewardData.GetgameOverRewardData.TrophtCount > 0)
        {
            int movecount = 0;
            // Trophies fly from the win-trophy icon to the progress icon; movecount gets the
            // number of pieces that will fly.
            OpenCoinGemAnim(ChestRewardType.Trophy, UI_GameOverRewardData.GetgameOverRewardData.TrophtCount, sTrophyIcon, ref movecount);
            float riseTimeTotal = MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveTotalTime(movecount);

            // Gold waits for the whole trophy flight, while the bar starts counting when the first
            // trophy lands.
            m_tRewardTimeRegulator.ResetPeriodTime(riseTimeTotal);
            float time = MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveFirstTime(0) + MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveToTime(0);
            m_tProgressTimeRegulator.ResetPeriodTime(time);
        }
        else if (UI_GameOverRewardData.GetgameOverRewardData.GoldCount > 0)
        {
            // With gold only, the coins start flying after a fixed 0.6 seconds.
            float riseTimeTotal = 0.6f;
            m_tRewardTimeRegulator.ResetPeriodTime(riseTimeTotal);
        }

    }

    void LateUpdate()
    {
        // Once the progress timer ends, it stays ended, so PlayerValueUpgrade runs every frame
        // until it disables the timer itself.
        if (m_tProgressTimeRegulator.IsTimeEnd())
        {
            if (updateTrophy == null)
            {
                m_tProgressTimeRegulator.DisableRegulator();
            }
            else
            {
                PlayerValueUpgrade(updateTrophy.addTrophy, updateTrophy.haveTrophy, updateTrophy.maxTyophy, updateTrophy.addProgreeValue, updateTrophy.haveProgreeValue, 1f);
            }
        }
        // Fires once: sends the coins to the top gold icon and then clears the shared reward data,
        // so later cards or Show calls do not replay it.
        if (m_tRewardTimeRegulator.IsTimeEnd())
        {
            m_tRewardTimeRegulator.DisableRegulator();
            if (UI_GameOverRewardData.GetgameOverRewardData != null)
            {
                if (UI_GameOverRewardData.GetgameOverRewardData.GoldCount > 0)
                {
                    int movecount = 0;
                    UI_Manage.Instance.uiCommon.uiTopMoneyButtons.StartGameOverGoldAdd();
                    OpenCoinGemAnim(ChestRewardType.Gold, UI_GameOverRewardData.GetgameOverRewardData.GoldCount, UI_TopMoneyButtons.tGoldIcon, ref movecount);
                }
            }
            UI_GameOverRewardData.clearData();
        }
    }

    public void PlayerValueUpgrade(int AddValue, int ownedValue, int maxValue, float oldcardProgressValue, float cardProgressValue, float time)
    {
        // Below 10 the count-up is sped up by integer division: a difference of 3 gives 10/3 = 3,
        // three times faster. time is the base length of the count-up in seconds.
        int oldValue = ownedValue - AddValue;
        if (oldValue > 0 && oldValue < 10)
        {
            t += Time.deltaTime * (10 / oldValue) / time;
        }
        else
        {
            t += Time.deltaTime / time;
        }
        float colorLerp = Mathf.Lerp(0, 1f, t);
        // Goes from AddValue when t is 0 to ownedValue when t is 1; for example 20 and 30 at t =
        // 0.5 give 25.
        int num = (int)((colorLerp * (ownedValue - AddValue) + (AddValue)));
        float cardProgress = Mathf.Lerp(oldcardProgressValue, cardProgressValue, t);
        // Reads the number now shown before the slash, with commas removed, so the label and the
        // pop animation only move when the value goes up.
        long oldNum = StringCtrl.StringFormatTolong(lTrophyGetAndMax.text.ToString().Split('/')[0], ",");
        if (num > oldNum)
        {
            NumAddAnimCtrl.Show(UIAnimationType.All, null, null);
            lTrophyGetAndMax.text = num + "/" + maxValue;
        }
        sTrophyProgress.fillAmount = cardProgress;
        // At the end the label and bar snap to their final values, the bar color matches whether
        // it is full, and t is reset for the next run.
        if (t >= 1 || num >= ownedValue)
        {
            m_tProgressTimeRegulator.DisableRegulator();
            lTrophyGetAndMax.text = ownedValue + "/" + maxValue;
            sTrophyProgress.fillAmount = cardProgress;
            setProgressColor(num >= maxValue);
            t = 0;
        }
    }
    public void OpenCoinGemAnim(ChestRewardType rewardType, int ShowObjCount, Transform _endPosition, ref int moveCount)
    {
        CoinGem coingem = new CoinGem();
        // The end point is the target UI icon turned into a world position through the UI 3D
        // camera.
        Vector3 EndPosition = coingem.GetWorldPosByUI3DCamera(_endPosition.position);
        coingem.MoveCount = 2;
        coingem.showAnimType = rewardType;
        coingem.SetCoinGemNum(ShowObjCount);
        coingem.callCoinGemMoveAnimFrom = CallCoinGemMoveAnimFrom.ChestOpen;
        Vector3 MovePosition = Vector3.zero;
        // The flight starts at the win-trophy icon for trophies and at the win-gold icon for gold.
        if (rewardType == ChestRewardType.Trophy)
        {
            MovePosition = coingem.GetWorldPosByUI3DCamera(sWinTrophyIcon.position);
        }
        else if (rewardType == ChestRewardType.Gold)
        {
            MovePosition = coingem.GetWorldPosByUI3DCamera(sWinGoldIcon.position);
        }
        coingem.MovePosition = new List<Dictionary<movePositionValue, MovePositionValue>>();
        coingem.MovePosition.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(MovePosition)));
        // Path of three points: the fixed start, a random point above it inside the
        // Coin_MoveTimeCtrl X, Y and Z ranges, then the fixed end.
        coingem.MovePosition.Add(coingem.SetCoinGemValue(movePositionValue.RangeValue, new MovePositionValue(new Vector3(MovePosition.x - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX, MovePosition.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY, MovePosition.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ), new Vector3(MovePosition.x + MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX, MovePosition.y + MonoInstance<Coin_MoveTimeCtrl>.instance.maxY, MovePosition.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ * 2))));
        coingem.MovePosition.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(EndPosition)));
        // Center of that random middle area, three-fifths of the way up the Y range.
        coingem.RangePositionCenter = new Vector3(MovePosition.x, MovePosition.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY + (MonoInstance<Coin_MoveTimeCtrl>.instance.maxY - MonoInstance<Coin_MoveTimeCtrl>.instance.minY) * 3 / 5, MovePosition.z);
        coingem.MoveScale = new List<Dictionary<movePositionValue, MovePositionValue>>();
        coingem.MoveScale.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.StartScale * 0.9f)));
        coingem.MoveScale.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.MiddleScale * 0.9f)));
        // Trophies end at 0.75 of the end scale, other rewards at 0.9.
        if (rewardType == ChestRewardType.Trophy)
        {
            coingem.MoveScale.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.EndScale * 0.75f)));
        }
        else
        {
            coingem.MoveScale.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.EndScale * 0.9f)));
        }

        coingem.MoveRotation = new List<Dictionary<movePositionValue, MovePositionValue>>();
        coingem.MoveRotation.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.zero)));
        // Pieces spin to a random angle of up to 720 degrees on each axis before turning to the
        // end rotation set for their type.
        coingem.MoveRotation.Add(coingem.SetCoinGemValue(movePositionValue.RangeValue, new MovePositionValue(new Vector3(-720, -720, -720), new Vector3(720, 720, 720))));
        if (rewardType == ChestRewardType.Gem)
        {
            coingem.MoveRotation.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(MonoInstance<Coin_MoveTimeCtrl>.instance.DiamEndRotation)));
        }
        else
        {
            coingem.MoveRotation.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(MonoInstance<Coin_MoveTimeCtrl>.instance.GoldEndRotation)));
        }



        List<ChestOpen_CoinGemMoveAnim> CoinGemMoveParamList = coingem.GetShowAnimList();
        List<ChestOpen_CoinGemMoveAnim> CoinGemChestSpriteGroup = new List<ChestOpen_CoinGemMoveAnim>();
        // Reports how many pieces fly, which PlayGameRewardData turns into timer lengths.
        moveCount = coingem.GetCoinGemNum();
        CoinGemChestSpriteGroup.Clear();
        // Copies the animation entries into a new list before passing them to
        // CoinAndGemSetMoveValue.
        if (CoinGemMoveParamList != null)
        {
            for (int i = 0; i < CoinGemMoveParamList.Count; i++)
            {
                CoinGemChestSpriteGroup.Add(CoinGemMoveParamList[i]);
            }
        }
        CoinAndGemSetMoveValue.OpenCoinGemAnim(coingem, CoinGemChestSpriteGroup);
    }

    public void CheckLimitedTimeBuy()
    {
        PlayerData mydata = PlayerDataLoader.GetPlayerData();
        // Nothing is offered when offline or in the GuideVS mode.
        if (NetMgr.IsOfflineState())
        {
            return;
        }
        if (gameType == GameType.GuideVS)
        {
            return;
        }
        var packageType = LimitedTimeBuyCtrl.PackageType.NewPlayer;
        CheckoutHasLimeitedBuyTime checkHasValue = mydata.limited_time_buy.GetShowAgainLimitedTimeBuyItem(packageType);
        int unlockID = -1;
        if (checkHasValue.limitedTimeBuyItem.ContainsKey(packageType))
        {
            bool isHas = false;
            // Goes through the new-player ids in enum order, and the first one that is enabled and
            // unlocked for this player is offered.
            foreach (NewPlayerLimitedID tmpID in System.Enum.GetValues(typeof(NewPlayerLimitedID)))
            {
                if (!LimitedTimeBuyLoader.isShowNewPlayerLimited(tmpID))
                {
                    continue;
                }
                if (checkHasValue.limitedTimeBuyItem[packageType].pack_unloc_ids.Contains((int)tmpID))
                {
                    isHas = true;
                    unlockID = (int)tmpID;
                    break;
                }
            }
            if (!isHas)
            {
                return;
            }

            // Opens the sale popup for that package as coming from game over.
            SaleTypeItem item = new SaleTypeItem(unlockID, checkHasValue.limitedTimeBuyItem[packageType], packageType);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_SingleSale_Show, new OnSaleShowData(item, WhichCallFrom.GameOver));
        }
    }
}
