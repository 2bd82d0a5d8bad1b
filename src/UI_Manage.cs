using System;
using System.Collections.Generic;
using UnityEngine;

public class UI_Manage : MonoBehaviour {

    public Camera uiCamera;

    public Camera CoinGem3DCamera;

    public Camera RendtexTrueCamera;

    /// <summary>
    /// Fallback texture that isChangeBackGround returns whenever the time-window background is not
    /// used.
    /// </summary>
    public Texture2D oldBg;

    /// <summary>
    /// Source of UIMainMenuBackground; isChangeBackGround checks both this reference and that
    /// texture for null before using them.
    /// </summary>
    public AtlasManage atlasManage;

    /// <summary>
    /// Set only by the first Awake to run; any later UI_Manage destroys its own GameObject and
    /// leaves this value unchanged.
    /// </summary>
    private static UI_Manage instance;

    /// <summary>
    /// Shared UI helper: HideAllExceptLoading asks it to hide all its windows, and chat responses
    /// are forwarded to it.
    /// </summary>
    public UI_Common uiCommon;

    /// <summary>
    /// Screen creators driven by HandleMessage through Show(param) and Hide(param), and by
    /// HideAllExceptLoading through HideEnforce. Some message names differ from field names: Single
    /// targets uiSingleCreator, OfflineLevel_DiamondStore targets uiDiamondCreator, and
    /// RandtextrueCamera targets uiRendtexTrueCameraCreator.
    /// </summary>
    public UI_MainMenu_Creator uiMainMenuCreator;
    public UI_Friends_Creator uiFriendsCreator;
    public UI_ChestOpen_Creator uiChestOpenCreator;
    public UI_ChestInfo_Creator uiChestInfoCreator;
    public UI_GameMode_Creator uiGameModeCreator;
    public UI_OfflineLevel_Creator uiOfflineLevelCreator;
    public UI_LevelClassic_Creator uiLevelClassicCreator;
    public UI_LevelTimeMode_Creator uiLevelTimeModeCreator;
    public UI_BingoLevel_Creator uiBingoLevelCreator;
    public UI_ChallengeLevel_Creator uiChallengeLevelCreator;
    public UI_RankLeaguePopup_Creator uiRankLeaguePopupCreator;
    public UI_RankChallengePopup_Creator uiRankChallengePopupCreator;
    public UI_ArenaLevel_Creator uiArenaLevelCreator;
    public UI_ArenaStart_Creator uiArenaStartCreator;
    public UI_Pause_Creator uiPauseCreator;
    public UI_Rank_Creator uiRankCreator;
    public UI_Shop_Creator uiShopCreator;
    public UI_Setting_Creator uiSettingCreator;
    public UI_Equip_Creator uiEquipCreator;
    public UI_GameOver_Creator uiGameOverCreator;
    public UI_PanDian_Creator uiPanDianCreator;
    public UI_HuiHe_Creator uiHuiHeCreator;
    public UI_Bingo_Creator uiBingoCreator;
    public UI_ChongCi_Creator uiChongCiCreator;
    public UI_Offline_Creator uiSingleCreator;
    public UI_Challenge_Creator uiChallengeCreator;
    public UI_Matching_Creator uiMatchingCreator;
    public UI_Diamond_Creator uiDiamondCreator;
    public UI_Tips_Creator uiTipsCreator;
    public UI_RendtexTrueCamera_Creator uiRendtexTrueCameraCreator;
    public UI_CoinGemAnim_Creator uiCoinGemAnimCreator;
    public UI_Achievement_Creator uiAchievementCreator;
    public UI_Quest_Creator uiQuestCreator;
    public UI_Mail_Creator uiMailCreator;
    public UI_FaceBookLogin_Creator uiFaceBookLoginCreator;
    public UI_PlayerInfo_Creator uiPlayerInfoCreator;
    public UI_DailyBonus_Creator uiDailyBonusCreator;
    public UI_MiniGames_Creator uiMiniGamesCreator;
    public UI_OnSale_Creator uiOnSaleCreator;
    /// <summary>
    /// HideAllExceptLoading does not touch these two loading creators, so a loading or reconnect
    /// screen stays up while everything else is hidden.
    /// </summary>
    public UI_Loading_Creator uiLoadingCreator;
    public UI_Loading_Reconnect_Creator uiLoadingReconnectCreator;
    public UI_Guide_Creator uiGuideCreator;
    public UI_Rate_Creator uiRateCreator;
    public UI_ChangeName_Creator uiChangeNameCreator;
    public UI_1V1Game_Rules_Creator ui1V1GameRulesCreator;
    /// <summary>
    /// Initialized in InitAllUI and shown once in Awake; HideAllExceptLoading also leaves this
    /// creator untouched.
    /// </summary>
    public UI_GetAchievementTips_Creator uiGetAchievementTipsCreator;
    public UI_SingleSale_Creator uiSingleSaleCreator;
    public UI_TransactionDetails_Creator uiTransactionDetailsCreator;


    /// <summary>
    /// Callback signatures for the listener lists below. Void ones are only notified. Bool ones
    /// report a flag that the matching response method ORs across listeners.
    /// </summary>
    public delegate void InputEscapeLisener();
    public delegate void LoginLisener();
    public delegate void UpdatePlayerLisener(bool updateGoldAndMoney);
    public delegate void GetPlayerInfoLisener();
    public delegate bool MatchResponseLisener();
    public delegate bool MatchConfirmLisener();
    public delegate void GameStateResponseLisener();
    public delegate void LeaveRoomLisener();
    public delegate void PlayAgainLisener();
    public delegate void RoomRematchLisener();
    public delegate void RoundDataChangeLisener();
    public delegate void RetryLisener();
    public delegate void EquipOperateLisener();
    public delegate void LeagueRankLisener();
    public delegate void GlobalRankLisener();
    public delegate void ChallengeRankLisener();
    public delegate void ChallengeBoardLisener();
    public delegate void ChestBuyTimeLisener();
    public delegate bool ChestOpenLisener();
    public delegate void ArenaJoinLisener();
    public delegate void ChallengeJoinLisener();
    public delegate void UpdateShopLisener();
    public delegate bool BuyShopLisener();
    public delegate void SingleBuyObjectsLisener();
    public delegate void SingleLevelUpdateLisener();
    public delegate void SingleLevelRewardLisener();
    public delegate void ChallengePlayLevelLisener();
    public delegate void RestoreAccountResponseLisener();
    public delegate void GetThirdTokenResponseLisener();
    public delegate void LinkThirdAccountResponseLisener();
    public delegate bool QuestHandleResponseLisener();
    public delegate bool GetAchievementRewardResponseLisener();
    public delegate void GetMailsResponseLisener();
    public delegate bool HandleMailsResponseLisener();
    public delegate void AskFriendsResponseLisener();
    public delegate void ServerBroadcastResponseLisener();
    public delegate bool SevenDailyBonusResponseLisener();
    public delegate bool GamblingRouletteResponseLisener();
    public delegate bool LimitedTimeBuyResponseLisener();
    public delegate bool WatchVideoSuccessResponseLisener();
    public delegate void UpdatePlayerNameResponseLisener();
    public delegate void IsInMatchingResponseLisener();
    public delegate void EmailSupportResponseLisener();
    public delegate bool VideoNewSuccessResponseLisener();
    public delegate bool TradeListResponseLisener();
    public delegate bool ConWinRefreshResponseLisener();
    public delegate bool VideoExtraResponseLisener();
    public delegate void UpdateChestUnLockLisener();
    public delegate void VideoSubChestTimeLisener();
    public delegate bool ArenaGiveUpResponseLisener();

    /// <summary>
    /// Single-slot callbacks. Registering replaces whatever was stored, so only the latest
    /// registrant is called. Unregistering clears the slot only if the passed delegate equals the
    /// stored one, so a stale owner cannot remove a newer one.
    /// </summary>
    public WatchVideoSuccessResponseLisener WatchVideoSuccessResponseLiseners = null;
    public VideoNewSuccessResponseLisener VideoNewSuccessResponseLiseners = null;
    public TradeListResponseLisener tradeListResponseLisener = null;

    public ConWinRefreshResponseLisener conWinRefreshResponseLisener = null;
    public VideoExtraResponseLisener videoExtraResponseLisener = null;
    public ArenaGiveUpResponseLisener arenaGiveUpResponseLisener = null;

    /// <summary>
    /// Used as a stack by the Push/Pop/RemoveAll methods. Update calls only the last entry when
    /// Escape is pressed, so the most recently pushed handler wins.
    /// </summary>
    public List<InputEscapeLisener> inputEscapeLiseners = new List<InputEscapeLisener>();
    /// <summary>
    /// Multi-listener lists. Each Registered* method rejects a delegate already present. Delegates
    /// built from the same method on the same target compare equal, so a component can unregister
    /// by passing the same method again.
    /// </summary>
    public List<LoginLisener> LoginLiseners = new List<LoginLisener>();
    public List<UpdatePlayerLisener> updatePlayerLiseners = new List<UpdatePlayerLisener>();
    public List<GetPlayerInfoLisener> GetPlayerInfoLiseners = new List<GetPlayerInfoLisener>();
    public List<MatchResponseLisener> MatchResponseLiseners = new List<MatchResponseLisener>();
    public List<MatchConfirmLisener> MatchConfirmLiseners = new List<MatchConfirmLisener>();
    public List<GameStateResponseLisener> GameStateResponseLiseners = new List<GameStateResponseLisener>();
    public List<LeaveRoomLisener> LeaveRoomLiseners = new List<LeaveRoomLisener>();
    public List<PlayAgainLisener> PlayAgainLiseners = new List<PlayAgainLisener>();
    public List<RoomRematchLisener> RoomRematchLiseners = new List<RoomRematchLisener>();
    public List<RoundDataChangeLisener> RoundDataChangeLiseners = new List<RoundDataChangeLisener>();
    public List<RetryLisener> RetryLiseners = new List<RetryLisener>();
    public List<EquipOperateLisener> EquipOperateLiseners = new List<EquipOperateLisener>();
    public List<LeagueRankLisener> LeagueRankLiseners = new List<LeagueRankLisener>();
    public List<GlobalRankLisener> GlobalRankLiseners = new List<GlobalRankLisener>();
    public List<ChallengeRankLisener> ChallengeRankLiseners = new List<ChallengeRankLisener>();
    public List<ChallengeBoardLisener> ChallengeBoardLiseners = new List<ChallengeBoardLisener>();
    public List<ChestBuyTimeLisener> ChestBuyTimeLiseners = new List<ChestBuyTimeLisener>();
    public List<ChestOpenLisener> ChestOpenLiseners = new List<ChestOpenLisener>();
    public List<ArenaJoinLisener> ArenaJoinLiseners = new List<ArenaJoinLisener>();
    public List<ChallengeJoinLisener> ChallengeJoinLiseners = new List<ChallengeJoinLisener>();
    public List<UpdateShopLisener> UpdateShopLiseners = new List<UpdateShopLisener>();
    public List<BuyShopLisener> BuyShopLiseners = new List<BuyShopLisener>();
    public List<SingleBuyObjectsLisener> SingleBuyObjectsLiseners = new List<SingleBuyObjectsLisener>();
    public List<SingleLevelUpdateLisener> SingleLevelUpdateLiseners = new List<SingleLevelUpdateLisener>();
    public List<SingleLevelRewardLisener> SingleLevelRewardLiseners = new List<SingleLevelRewardLisener>();
    public List<ChallengePlayLevelLisener> ChallengePlayLevelLiseners = new List<ChallengePlayLevelLisener>();
    public List<RestoreAccountResponseLisener> RestoreAccountResponseLiseners = new List<RestoreAccountResponseLisener>();
    public List<GetThirdTokenResponseLisener> GetThirdTokenResponseLiseners = new List<GetThirdTokenResponseLisener>();
    public List<LinkThirdAccountResponseLisener> LinkThirdAccountResponseLiseners = new List<LinkThirdAccountResponseLisener>();
    public List<QuestHandleResponseLisener> QuestHandleResponseLiseners = new List<QuestHandleResponseLisener>();
    public List<GetAchievementRewardResponseLisener> GetAchievementRewardResponseLiseners = new List<GetAchievementRewardResponseLisener>();
    public List<GetMailsResponseLisener> GetMailsResponseLiseners = new List<GetMailsResponseLisener>();
    public List<HandleMailsResponseLisener> HandleMailsResponseLiseners = new List<HandleMailsResponseLisener>();
    public List<AskFriendsResponseLisener> AskFriendsResponseLiseners = new List<AskFriendsResponseLisener>();
    public List<ServerBroadcastResponseLisener> ServerBroadcastResponseLiseners = new List<ServerBroadcastResponseLisener>();
    public List<SevenDailyBonusResponseLisener> SevenDailyBonusResponseLiseners = new List<SevenDailyBonusResponseLisener>();
    public List<GamblingRouletteResponseLisener> GamblingRouletteResponseLiseners = new List<GamblingRouletteResponseLisener>();
    public List<LimitedTimeBuyResponseLisener> LimitedTimeBuyResponseLiseners = new List<LimitedTimeBuyResponseLisener>();
    public List<UpdatePlayerNameResponseLisener> UpdatePlayerNameResponseLiseners = new List<UpdatePlayerNameResponseLisener>();
    public List<IsInMatchingResponseLisener> IsInMatchingResponseLiseners = new List<IsInMatchingResponseLisener>();
    public List<EmailSupportResponseLisener> EmailSupportResponseLiseners = new List<EmailSupportResponseLisener>();
    public List<UpdateChestUnLockLisener> updateChestUnLockLiseners = new List<UpdateChestUnLockLisener>();
    public List<VideoSubChestTimeLisener> videoSubChestTimeLiseners = new List<VideoSubChestTimeLisener>();

	/// <summary>
	/// Singleton setup. The first instance survives scene loads and initializes the UI. A
	/// duplicate, such as one created when a scene containing this object is loaded again, destroys
	/// itself.
	/// </summary>
	void Awake () {
        if (instance == null)
        {
            // Passing the component keeps its whole GameObject, and so the creators referenced
            // from the scene hierarchy, alive across scene changes.
            DontDestroyOnLoad(this);
            // Assigned before the calls below, so anything those calls reach through
            // UI_Manage.Instance already finds this object instead of logging an error.
            instance = this;

            InitAllUI();

            // The loading screen is the first thing shown. Update then polls for it to become
            // visible.
            HandleMessage(UI_Manage_Message.UMM_Loading_Show, new UILoadingParam(LoadingType.LoadingSceneAndConnect));
            // Arms the one-shot check in Update that calls SetShowUI once the loading creator
            // reports it is showing.
            isShowLoading = true;

            HandleMessage(UI_Manage_Message.UMM_GetAchievementTipsCreator_Show,null);
        }
        else
        {
            // Destroys the duplicate's GameObject, not just this component, so its creators and
            // cameras do not linger beside the surviving instance.
            Destroy(this.gameObject);
        }
	}
    
    /// <summary>
    /// Only the achievement-tips creator is initialized synchronously. It must be ready before
    /// Awake shows it a few lines later.
    /// </summary>
    void InitAllUI()
    {
        uiGetAchievementTipsCreator.Init();
    }

    /// <summary>
    /// Starts a chained asynchronous load. Equip loads first, and InitFinished starts each
    /// following creator when the previous one reports completion.
    /// </summary>
    void InitAsync()
    {
        uiEquipCreator.InitAsync(InitFinished);
    }

    /// <summary>
    /// Continuation for the async chain: Equip finishing starts Shop, Shop finishing starts Rank,
    /// and Rank finishing ends the chain. Each step passes this method back as its own completion
    /// callback, so the loads run one after another rather than in parallel.
    /// </summary>
    public void InitFinished(AsyncLoadType finishType)
    {
        switch (finishType)
        {
            case AsyncLoadType.Equip:
                uiShopCreator.InitAsync(InitFinished);
                break;
            case AsyncLoadType.Shop:
                uiRankCreator.InitAsync(InitFinished);
                break;
            case AsyncLoadType.Rank:
                // Rank is the last link, so nothing further is started. Any other AsyncLoadType
                // value is ignored.
                break;
        }
    }

    /// <summary>
    /// Force-hides every screen except the loading, reconnect-loading and achievement-tips
    /// creators. It uses HideEnforce rather than the Hide(param) path that HandleMessage uses.
    /// </summary>
    public void HideAllExceptLoading()
    {
        // Clears the common windows before the individual screens.
        uiCommon.HideWindow(UICommonWindow.All);
        uiMainMenuCreator.HideEnforce();
        uiFriendsCreator.HideEnforce();
        uiChestOpenCreator.HideEnforce();
        uiChestInfoCreator.HideEnforce();
        uiGameModeCreator.HideEnforce();
        uiOfflineLevelCreator.HideEnforce();
        uiLevelClassicCreator.HideEnforce();
        uiLevelTimeModeCreator.HideEnforce();
        uiBingoLevelCreator.HideEnforce();
        uiChallengeLevelCreator.HideEnforce();
        uiRankLeaguePopupCreator.HideEnforce();
        uiRankChallengePopupCreator.HideEnforce();
        uiArenaLevelCreator.HideEnforce();
        uiArenaStartCreator.HideEnforce();
        uiPauseCreator.HideEnforce();
        uiRankCreator.HideEnforce();
        uiShopCreator.HideEnforce();
        uiSettingCreator.HideEnforce();
        uiEquipCreator.HideEnforce();
        uiGameOverCreator.HideEnforce();
        uiPanDianCreator.HideEnforce();
        uiHuiHeCreator.HideEnforce();
        uiBingoCreator.HideEnforce();
        uiChongCiCreator.HideEnforce();
        uiSingleCreator.HideEnforce();
        uiChallengeCreator.HideEnforce();
        uiMatchingCreator.HideEnforce();
        uiDiamondCreator.HideEnforce();
        uiTipsCreator.HideEnforce();
        uiCoinGemAnimCreator.HideEnforce();
        uiRendtexTrueCameraCreator.HideEnforce();
        uiAchievementCreator.HideEnforce();
        uiQuestCreator.HideEnforce();
        uiMailCreator.HideEnforce();
        uiFaceBookLoginCreator.HideEnforce();
        uiPlayerInfoCreator.HideEnforce();
        uiDailyBonusCreator.HideEnforce();
        uiMiniGamesCreator.HideEnforce();
        uiOnSaleCreator.HideEnforce();
        ui1V1GameRulesCreator.HideEnforce();
        uiGuideCreator.HideEnforce();
        uiRateCreator.HideEnforce();
        uiChangeNameCreator.HideEnforce();
        uiSingleSaleCreator.HideEnforce();
        uiTransactionDetailsCreator.HideEnforce();
    }

    /// <summary>
    /// Returns the surviving instance. If Awake has not run yet, it logs an error and still returns
    /// null, so callers in that window must handle null.
    /// </summary>
    public static UI_Manage Instance
    {
        get
        {
            if(instance == null)
            {
                Debug.LogError("UI_Manage.instance==null");
            }
            return instance;
        }
    }

    /// <summary>
    /// Central show/hide router. Each message value calls Show or Hide on exactly one creator with
    /// param forwarded as is, and a message with no case does nothing. Adding a screen needs a
    /// creator field, two message values and two cases here.
    /// </summary>
    public void HandleMessage(UI_Manage_Message message, object param = null)
    {
        switch (message)
        {
            case UI_Manage_Message.UMM_MainMenu_Show:
                {
                    uiMainMenuCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_MainMenu_Hide:
                {
                    uiMainMenuCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Friends_Show:
                {
                    uiFriendsCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Friends_Hide:
                {
                    uiFriendsCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_ChestOpen_Show:
                {
                    uiChestOpenCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_ChestOpen_Hide:
                {
                    uiChestOpenCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_ChestInfo_Show:
                {
                    uiChestInfoCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_ChestInfo_Hide:
                {
                    uiChestInfoCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_GameMode_Show:
                {
                    uiGameModeCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_GameMode_Hide:
                {
                    uiGameModeCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_OfflineLevel_Show:
                {
                    uiOfflineLevelCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_OfflineLevel_Hide:
                {
                    uiOfflineLevelCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_LevelClassic_Show:
                {
                    uiLevelClassicCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_LevelClassic_Hide:
                {
                    uiLevelClassicCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_LevelTimeMode_Show:
                {
                    uiLevelTimeModeCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_LevelTimeMode_Hide:
                {
                    uiLevelTimeModeCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_BingoLevel_Show:
                {
                    uiBingoLevelCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_BingoLevel_Hide:
                {
                    uiBingoLevelCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_ChallengeLevel_Show:
                {
                    uiChallengeLevelCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_ChallengeLevel_Hide:
                {
                    uiChallengeLevelCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_RankLeaguePopup_Show:
                {
                    uiRankLeaguePopupCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_RankLeaguePopup_Hide:
                {
                    uiRankLeaguePopupCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_RankChallengePopup_Show:
                {
                    uiRankChallengePopupCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_RankChallengePopup_Hide:
                {
                    uiRankChallengePopupCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_ArenaLevel_Show:
                {
                    uiArenaLevelCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_ArenaLevel_Hide:
                {
                    uiArenaLevelCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_ArenaStart_Show:
                {
                    uiArenaStartCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_ArenaStart_Hide:
                {
                    uiArenaStartCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Pause_Show:
                {
                    uiPauseCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Pause_Hide:
                {
                    uiPauseCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Rank_Show:
                {
                    uiRankCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Rank_Hide:
                {
                    uiRankCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Shop_Show:
                {
                    uiShopCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Shop_Hide:
                {
                    uiShopCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Setting_Show:
                {
                    uiSettingCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Setting_Hide:
                {
                    uiSettingCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Equip_Show:
                {
                    uiEquipCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Equip_Hide:
                {
                    uiEquipCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_GameOver_Show:
                {
                    uiGameOverCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_GameOver_Hide:
                {
                    uiGameOverCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_PanDian_Show:
                {
                    uiPanDianCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_PanDian_Hide:
                {
                    uiPanDianCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_HuiHe_Show:
                {
                    uiHuiHeCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_HuiHe_Hide:
                {
                    uiHuiHeCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Bingo_Show:
                {
                    uiBingoCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Bingo_Hide:
                {
                    uiBingoCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_ChongCi_Show:
                {
                    uiChongCiCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_ChongCi_Hide:
                {
                    uiChongCiCreator.Hide(param);
                    break;
                }
            // The Single messages go to uiSingleCreator, whose type is UI_Offline_Creator, not to
            // the OfflineLevel creator above.
            case UI_Manage_Message.UMM_Single_Show:
                {
                    uiSingleCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Single_Hide:
                {
                    uiSingleCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Challenge_Show:
                {
                    uiChallengeCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Challenge_Hide:
                {
                    uiChallengeCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Matching_Show:
                {
                    uiMatchingCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Matching_Hide:
                {
                    uiMatchingCreator.Hide(param);
                    break;
                }
            // The DiamondStore messages drive uiDiamondCreator even though their names start with
            // OfflineLevel.
            case UI_Manage_Message.UMM_OfflineLevel_DiamondStore_Show:
                {
                    uiDiamondCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_OfflineLevel_DiamondStore_Hide:
                {
                    uiDiamondCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Tips_Show:
                {
                    uiTipsCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Tips_Hide:
                {
                    uiTipsCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_CoinGemAnim_Creator_Show:
                {
                    uiCoinGemAnimCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_CoinGemAnim_Creator_Hide:
                {
                    uiCoinGemAnimCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Achievement_Show:
                {
                    uiAchievementCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Achievement_Hide:
                {
                    uiAchievementCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Quest_Show:
                {
                    uiQuestCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Quest_Hide:
                {
                    uiQuestCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Mail_Show:
                {
                    uiMailCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Mail_Hide:
                {
                    uiMailCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_PlayerInfo_Show:
                {
                    uiPlayerInfoCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_PlayerInfo_Hide:
                {
                    uiPlayerInfoCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_FaceBookLogin_Show:
                {
                    uiFaceBookLoginCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_FaceBookLogin_Hide:
                {
                    uiFaceBookLoginCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_DailyBonus_Show:
                {
                    uiDailyBonusCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_DailyBonus_Hide:
                {
                    uiDailyBonusCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_MiniGames_Show:
                {
                    uiMiniGamesCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_MiniGames_Hide:
                {
                    uiMiniGamesCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_OnSale_Show:
                {
                    uiOnSaleCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_OnSale_Hide:
                {
                    uiOnSaleCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Loading_Show:
                {
                    uiLoadingCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Loading_Hide:
                {
                    uiLoadingCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Loading_Reconnect_Show:
                {
                    uiLoadingReconnectCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Loading_Reconnect_Hide:
                {
                    uiLoadingReconnectCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Guide_Show:
                {
                    uiGuideCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Guide_Hide:
                {
                    uiGuideCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_Rate_Show:
                {
                    uiRateCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_Rate_Hide:
                {
                    uiRateCreator.Hide(param);
                    break;
                }
            // The RandtextrueCamera message spelling differs from the field it targets,
            // uiRendtexTrueCameraCreator. Search by the message name when tracing callers.
            case UI_Manage_Message.UMM_RandtextrueCamera_Show:
                {
                    uiRendtexTrueCameraCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_RandtextrueCamera_Hide:
                {
                    uiRendtexTrueCameraCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_ChangeNameCreator_Show:
                {
                    uiChangeNameCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_ChangeNameCreator_Hide:
                {
                    uiChangeNameCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_1V1GameRulesCreator_Show:
                {
                    ui1V1GameRulesCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_1V1GameRulesCreator_Hide:
                {
                    ui1V1GameRulesCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_GetAchievementTipsCreator_Show:
                {
                    uiGetAchievementTipsCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_GetAchievementTipsCreator_Hide:
                {
                    uiGetAchievementTipsCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_SingleSale_Show:
                {
                    uiSingleSaleCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_SingleSale_Hide:
                {
                    uiSingleSaleCreator.Hide(param);
                    break;
                }
            case UI_Manage_Message.UMM_TransactionDetailsCreator_Show:
                {
                    uiTransactionDetailsCreator.Show(param);
                    break;
                }
            case UI_Manage_Message.UMM_TransactionDetailsCreator_Hide:
                {
                    uiTransactionDetailsCreator.Hide(param);
                    break;
                }
        }
    }

    /// <summary>
    /// Pushes an Escape handler. A push is skipped only when the handler is already on top, so
    /// repeated pushes from the same screen do not stack. For example, with [A,B], pushing B leaves
    /// [A,B], while pushing A gives [A,B,A].
    /// </summary>
    public void PushInputEscapeLisener(InputEscapeLisener lisener)
    {
        // Count is checked first so the top-of-stack index is never read from an empty list.
        if(inputEscapeLiseners.Count>0 && inputEscapeLiseners[inputEscapeLiseners.Count - 1] == lisener)
        {
            return;
        }
        inputEscapeLiseners.Add(lisener);
    }

    /// <summary>
    /// Removes every occurrence of the handler wherever it sits in the stack. For example, [A,B,A]
    /// becomes [B]. List.Remove drops the first match on each pass.
    /// </summary>
    public void RemoveAllInputEscapeLisener(InputEscapeLisener lisener)
    {
        int i = 0;
        // The loop stops once the handler is gone, or after 100 removals at most.
        while(inputEscapeLiseners.Contains(lisener) && i<100)
        {
            i++;
            inputEscapeLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Removes the handler only when it is on top. If another handler was pushed later, nothing is
    /// removed, and RemoveAllInputEscapeLisener is the way to drop a buried entry.
    /// </summary>
    public void PopInputEscapeLisener(InputEscapeLisener lisener)
    {
        if(inputEscapeLiseners.Count>=1 && inputEscapeLiseners[inputEscapeLiseners.Count - 1] == lisener)
        {
            inputEscapeLiseners.RemoveAt(inputEscapeLiseners.Count - 1);
        }
    }

    /// <summary>
    /// Set true in Awake and cleared the first frame the loading screen reports it is showing, so
    /// SetShowUI runs once per instance.
    /// </summary>
    bool isShowLoading = false;
    /// <summary>
    /// Per-frame polling for the Escape key and for the loading screen becoming visible.
    /// </summary>
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            // Only the newest handler runs. It is responsible for popping itself if it should not
            // handle the next Escape press.
            if(inputEscapeLiseners.Count>0)
            {
                inputEscapeLiseners[inputEscapeLiseners.Count - 1]();
            }
        }
        // Waits for the loading creator, since its Show may finish later than the Awake call that
        // requested it.
        if(isShowLoading)
        {
            if (uiLoadingCreator.IsShowing())
            {
                isShowLoading = false;
                SetShowUI();
            }
        }
    }

    /// <summary>
    /// Tells the scene's UI_BGShow, if any, that initialization is over. A missing tagged object or
    /// missing component is skipped without error.
    /// </summary>
    void SetShowUI()
    {
        // FindWithTag returns null when no active object has the tag, and the implicit bool checks
        // below handle that case.
        var uiBGShowObject = GameObject.FindWithTag("UI_BGShow");
        if (uiBGShowObject)
        {
            var uiBGShow = uiBGShowObject.GetComponent<UI_BGShow>();
            if (uiBGShow)
            {
                uiBGShow.InitOver();
            }
        }
    }

    /// <summary>
    /// Adds a login listener once. LoginResponse calls it each time a login completes.
    /// </summary>
    public void RegisteredLogin(LoginLisener lisener)
    {
        if (LoginLiseners.Contains(lisener))
        {
            return;
        }
        LoginLiseners.Add(lisener);
    }

    /// <summary>
    /// Removing a listener that was never registered is a no-op. This pattern repeats for every
    /// list below.
    /// </summary>
    public void UnregisteredLogin(LoginLisener lisener)
    {
        if (LoginLiseners.Contains(lisener))
        {
            LoginLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Calls listeners in registration order. Count is re-read on each pass, so a listener added
    /// during dispatch is also called, and removing an entry during dispatch shifts later entries
    /// down one index.
    /// </summary>
    public void LoginResponse()
    {
        for (int i = 0; i < LoginLiseners.Count; i++)
        {
            LoginLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners receive the updateGoldAndMoney flag passed to UpdatePlayerResponse.
    /// </summary>
    public void RegisteredUpdatePlayer(UpdatePlayerLisener lisener)
    {
        if(updatePlayerLiseners.Contains(lisener))
        {
            return;
        }
        updatePlayerLiseners.Add(lisener);
    }

    public void UnregisteredUpdatePlayer(UpdatePlayerLisener lisener)
    {
        if (updatePlayerLiseners.Contains(lisener))
        {
            updatePlayerLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Refreshes GameCtrl's player info first, when a GameCtrl instance exists, so listeners see
    /// updated data. It then passes the flag to each listener, with a default of true when called
    /// without an argument.
    /// </summary>
    public void UpdatePlayerResponse(bool updateGoldAndMoney=true)
    {
        if(GameCtrl.Instance != null)
        {
            GameCtrl.Instance.UpdatePlayerInfo();
        }
        for(int i=0;i<updatePlayerLiseners.Count;i++)
        {
            updatePlayerLiseners[i](updateGoldAndMoney);
        }
    }

    /// <summary>
    /// List dispatched by GetPlayerInfoResponse, with the same duplicate rule as the other lists.
    /// </summary>
    public void RegisteredGetPlayerInfo(GetPlayerInfoLisener lisener)
    {
        if (GetPlayerInfoLiseners.Contains(lisener))
        {
            return;
        }
        GetPlayerInfoLiseners.Add(lisener);
    }

    public void UnregisteredGetPlayerInfo(GetPlayerInfoLisener lisener)
    {
        if (GetPlayerInfoLiseners.Contains(lisener))
        {
            GetPlayerInfoLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Notifies every player-info listener in registration order.
    /// </summary>
    public void GetPlayerInfoResponse()
    {
        for (int i = 0; i < GetPlayerInfoLiseners.Count; i++)
        {
            GetPlayerInfoLiseners[i]();
        }
    }

    /// <summary>
    /// Every call clears the waiting flag, including calls that are rejected as duplicates.
    /// Registering a match listener therefore resets any earlier SetMatchWaitting(true).
    /// </summary>
    public void RegisteredMatchResponse(MatchResponseLisener lisener)
    {
        SetMatchWaitting(false);
        if (MatchResponseLiseners.Contains(lisener))
        {
            return;
        }
        MatchResponseLiseners.Add(lisener);
    }

    public void UnregisteredMatchResponse(MatchResponseLisener lisener)
    {
        if (MatchResponseLiseners.Contains(lisener))
        {
            MatchResponseLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Seeds the result of MatchResponse, so a true here makes MatchResponse return true even if no
    /// listener does.
    /// </summary>
    bool is_match_waitting = false;
    public void SetMatchWaitting(bool matchWait)
    {
        is_match_waitting = matchWait;
    }

    /// <summary>
    /// Starts from is_match_waitting and ORs in each listener's result. For example, flag false
    /// with listeners returning false then true gives true. With the flag true and no listeners, it
    /// returns true.
    /// </summary>
    public bool MatchResponse()
    {
        bool isWaitManyTimes = is_match_waitting;
        for (int i = 0; i < MatchResponseLiseners.Count; i++)
        {
            // The listener call sits on the left of ||, so every listener runs even after one has
            // returned true. Swapping the operands would skip later listeners.
            isWaitManyTimes = MatchResponseLiseners[i]() || isWaitManyTimes;
        }
        return isWaitManyTimes;
    }

    /// <summary>
    /// Bool-returning confirm listeners, combined by MatchConfirmResponse.
    /// </summary>
    public void RegisteredMatchConfirm(MatchConfirmLisener lisener)
    {
        if (MatchConfirmLiseners.Contains(lisener))
        {
            return;
        }
        MatchConfirmLiseners.Add(lisener);
    }

    public void UnregisteredMatchConfirm(MatchConfirmLisener lisener)
    {
        if (MatchConfirmLiseners.Contains(lisener))
        {
            MatchConfirmLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Unlike MatchResponse, this starts from false. It returns true only if at least one listener
    /// does, and false when the list is empty. Every listener is still called.
    /// </summary>
    public bool MatchConfirmResponse()
    {
        bool hasConfirm = false;
        for (int i = 0; i < MatchConfirmLiseners.Count; i++)
        {
            hasConfirm = MatchConfirmLiseners[i]() || hasConfirm;
        }
        return hasConfirm;
    }

    /// <summary>
    /// Listeners for game-state responses, invoked by GameStateResponse.
    /// </summary>
    public void RegisteredGameStateResponse(GameStateResponseLisener lisener)
    {
        if (GameStateResponseLiseners.Contains(lisener))
        {
            return;
        }
        GameStateResponseLiseners.Add(lisener);
    }

    public void UnregisteredGameStateResponse(GameStateResponseLisener lisener)
    {
        if (GameStateResponseLiseners.Contains(lisener))
        {
            GameStateResponseLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Plain notification with no result. Listeners run in registration order.
    /// </summary>
    public void GameStateResponse()
    {
        for (int i = 0; i < GameStateResponseLiseners.Count; i++)
        {
            GameStateResponseLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for leaving a room, called by LeaveRoomResponse.
    /// </summary>
    public void RegisteredLeaveRoom(LeaveRoomLisener lisener)
    {
        if (LeaveRoomLiseners.Contains(lisener))
        {
            return;
        }
        LeaveRoomLiseners.Add(lisener);
    }

    public void UnregisteredLeaveRoom(LeaveRoomLisener lisener)
    {
        if (LeaveRoomLiseners.Contains(lisener))
        {
            LeaveRoomLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Notifies every leave-room listener in registration order.
    /// </summary>
    public void LeaveRoomResponse()
    {
        for (int i = 0; i < LeaveRoomLiseners.Count; i++)
        {
            LeaveRoomLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for the play-again response.
    /// </summary>
    public void RegisteredPlayAgain(PlayAgainLisener lisener)
    {
        if (PlayAgainLiseners.Contains(lisener))
        {
            return;
        }
        PlayAgainLiseners.Add(lisener);
    }

    public void UnregisteredPlayAgain(PlayAgainLisener lisener)
    {
        if (PlayAgainLiseners.Contains(lisener))
        {
            PlayAgainLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Notifies every play-again listener in registration order.
    /// </summary>
    public void PlayAgainResponse()
    {
        for (int i = 0; i < PlayAgainLiseners.Count; i++)
        {
            PlayAgainLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for the room rematch response.
    /// </summary>
    public void RegisteredRoomRematch(RoomRematchLisener lisener)
    {
        if (RoomRematchLiseners.Contains(lisener))
        {
            return;
        }
        RoomRematchLiseners.Add(lisener);
    }

    public void UnregisteredRoomRematch(RoomRematchLisener lisener)
    {
        if (RoomRematchLiseners.Contains(lisener))
        {
            RoomRematchLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Notifies every rematch listener in registration order.
    /// </summary>
    public void RoomRematchResponse()
    {
        for (int i = 0; i < RoomRematchLiseners.Count; i++)
        {
            RoomRematchLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for round data changes, called by RoundDataChangeResponse.
    /// </summary>
    public void RegisteredRoundDataChange(RoundDataChangeLisener lisener)
    {
        if (RoundDataChangeLiseners.Contains(lisener))
        {
            return;
        }
        RoundDataChangeLiseners.Add(lisener);
    }

    public void UnregisteredRoundDataChange(RoundDataChangeLisener lisener)
    {
        if (RoundDataChangeLiseners.Contains(lisener))
        {
            RoundDataChangeLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Notifies every round-data listener in registration order.
    /// </summary>
    public void RoundDataChangeResponse()
    {
        for (int i = 0; i < RoundDataChangeLiseners.Count; i++)
        {
            RoundDataChangeLiseners[i]();
        }
    }

    /// <summary>
    /// Chat is not routed through a listener list. It goes straight to uiCommon with the chat id
    /// and whether the local player sent it.
    /// </summary>
    public void HandleChatResopnse(int chatId,bool isMyself)
    {
        uiCommon.HandleChatResopnse(chatId, isMyself);
    }

    /// <summary>
    /// Listeners for retry, called by RetryResponse.
    /// </summary>
    public void RegisteredRetry(RetryLisener lisener)
    {
        if (RetryLiseners.Contains(lisener))
        {
            return;
        }
        RetryLiseners.Add(lisener);
    }

    public void UnregisteredRetry(RetryLisener lisener)
    {
        if (RetryLiseners.Contains(lisener))
        {
            RetryLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Notifies every retry listener in registration order.
    /// </summary>
    public void RetryResponse()
    {
        for (int i = 0; i < RetryLiseners.Count; i++)
        {
            RetryLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners notified after an equipment operation response.
    /// </summary>
    public void RegisteredEquipOperate(EquipOperateLisener lisener)
    {
        if (EquipOperateLiseners.Contains(lisener))
        {
            return;
        }
        EquipOperateLiseners.Add(lisener);
    }

    public void UnregisteredEquipOperate(EquipOperateLisener lisener)
    {
        if (EquipOperateLiseners.Contains(lisener))
        {
            EquipOperateLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Notifies every equip listener in registration order.
    /// </summary>
    public void EquipOperateResponse()
    {
        for (int i = 0; i < EquipOperateLiseners.Count; i++)
        {
            EquipOperateLiseners[i]();
        }
    }

    /// <summary>
    /// League, global and challenge rankings each have their own list, so a screen registers only
    /// for the ranking it displays.
    /// </summary>
    public void RegisteredLeagueRank(LeagueRankLisener lisener)
    {
        if (LeagueRankLiseners.Contains(lisener))
        {
            return;
        }
        LeagueRankLiseners.Add(lisener);
    }

    public void UnregisteredLeagueRank(LeagueRankLisener lisener)
    {
        if (LeagueRankLiseners.Contains(lisener))
        {
            LeagueRankLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Notifies league-rank listeners only. The global and challenge lists are dispatched by their
    /// own methods.
    /// </summary>
    public void LeagueRankResponse()
    {
        for (int i = 0; i < LeagueRankLiseners.Count; i++)
        {
            LeagueRankLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for the global ranking response.
    /// </summary>
    public void RegisteredGlobalRank(GlobalRankLisener lisener)
    {
        if (GlobalRankLiseners.Contains(lisener))
        {
            return;
        }
        GlobalRankLiseners.Add(lisener);
    }

    public void UnregisteredGlobalRank(GlobalRankLisener lisener)
    {
        if (GlobalRankLiseners.Contains(lisener))
        {
            GlobalRankLiseners.Remove(lisener);
        }
    }

    public void GlobalRankResponse()
    {
        for (int i = 0; i < GlobalRankLiseners.Count; i++)
        {
            GlobalRankLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for the challenge ranking response.
    /// </summary>
    public void RegisteredChallengeRank(ChallengeRankLisener lisener)
    {
        if (ChallengeRankLiseners.Contains(lisener))
        {
            return;
        }
        ChallengeRankLiseners.Add(lisener);
    }

    public void UnregisteredChallengeRank(ChallengeRankLisener lisener)
    {
        if (ChallengeRankLiseners.Contains(lisener))
        {
            ChallengeRankLiseners.Remove(lisener);
        }
    }

    public void ChallengeRankResponse()
    {
        for (int i = 0; i < ChallengeRankLiseners.Count; i++)
        {
            ChallengeRankLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for the challenge board response.
    /// </summary>
    public void RegisteredChallengeBoard(ChallengeBoardLisener lisener)
    {
        if (ChallengeBoardLiseners.Contains(lisener))
        {
            return;
        }
        ChallengeBoardLiseners.Add(lisener);
    }

    public void UnregisteredChallengeBoard(ChallengeBoardLisener lisener)
    {
        if (ChallengeBoardLiseners.Contains(lisener))
        {
            ChallengeBoardLiseners.Remove(lisener);
        }
    }

    public void ChallengeBoardResponse()
    {
        for (int i = 0; i < ChallengeBoardLiseners.Count; i++)
        {
            ChallengeBoardLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for the chest buy-time response. Chest unlock and video time reduction have
    /// separate lists further down.
    /// </summary>
    public void RegisteredChestBuyTime(ChestBuyTimeLisener lisener)
    {
        if (ChestBuyTimeLiseners.Contains(lisener))
        {
            return;
        }
        ChestBuyTimeLiseners.Add(lisener);
    }

    public void UnregisteredChestBuyTime(ChestBuyTimeLisener lisener)
    {
        if (ChestBuyTimeLiseners.Contains(lisener))
        {
            ChestBuyTimeLiseners.Remove(lisener);
        }
    }

    public void ChestBuyTimeResponse()
    {
        for (int i = 0; i < ChestBuyTimeLiseners.Count; i++)
        {
            ChestBuyTimeLiseners[i]();
        }
    }

    /// <summary>
    /// Chest-open listeners return a bool that ChestOpenResponse combines.
    /// </summary>
    public void RegisteredChestOpen(ChestOpenLisener lisener)
    {
        if (ChestOpenLiseners.Contains(lisener))
        {
            return;
        }
        ChestOpenLiseners.Add(lisener);
    }

    public void UnregisteredChestOpen(ChestOpenLisener lisener)
    {
        if (ChestOpenLiseners.Contains(lisener))
        {
            ChestOpenLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// ORs all listener results, starting from false. It returns false when nobody is registered,
    /// and every listener is invoked regardless of earlier results.
    /// </summary>
    public bool ChestOpenResponse()
    {
        bool hasAd = false;
        for (int i = 0; i < ChestOpenLiseners.Count; i++)
        {
            hasAd = ChestOpenLiseners[i]() || hasAd;
        }
        return hasAd;
    }

    /// <summary>
    /// Listeners for joining the arena. Giving up uses the single slot arenaGiveUpResponseLisener
    /// instead.
    /// </summary>
    public void RegisteredArenaJoin(ArenaJoinLisener lisener)
    {
        if (ArenaJoinLiseners.Contains(lisener))
        {
            return;
        }
        ArenaJoinLiseners.Add(lisener);
    }

    public void UnregisteredArenaJoin(ArenaJoinLisener lisener)
    {
        if (ArenaJoinLiseners.Contains(lisener))
        {
            ArenaJoinLiseners.Remove(lisener);
        }
    }

    public void ArenaJoinResponse()
    {
        for (int i = 0; i < ArenaJoinLiseners.Count; i++)
        {
            ArenaJoinLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for joining a challenge.
    /// </summary>
    public void RegisteredChallengeJoin(ChallengeJoinLisener lisener)
    {
        if (ChallengeJoinLiseners.Contains(lisener))
        {
            return;
        }
        ChallengeJoinLiseners.Add(lisener);
    }

    public void UnregisteredChallengeJoin(ChallengeJoinLisener lisener)
    {
        if (ChallengeJoinLiseners.Contains(lisener))
        {
            ChallengeJoinLiseners.Remove(lisener);
        }
    }

    public void ChallengeJoinResponse()
    {
        for (int i = 0; i < ChallengeJoinLiseners.Count; i++)
        {
            ChallengeJoinLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners told to refresh after a shop update. Purchases use the bool-returning BuyShop
    /// list.
    /// </summary>
    public void RegisteredUpdateShop(UpdateShopLisener lisener)
    {
        if (UpdateShopLiseners.Contains(lisener))
        {
            return;
        }
        UpdateShopLiseners.Add(lisener);
    }

    public void UnregisteredUpdateShop(UpdateShopLisener lisener)
    {
        if (UpdateShopLiseners.Contains(lisener))
        {
            UpdateShopLiseners.Remove(lisener);
        }
    }

    public void UpdateShopResponse()
    {
        for (int i = 0; i < UpdateShopLiseners.Count; i++)
        {
            UpdateShopLiseners[i]();
        }
    }

    /// <summary>
    /// Purchase listeners return true when achievement tips should be shown, as the result name in
    /// BuyShopResponse indicates.
    /// </summary>
    public void RegisteredBuyShop(BuyShopLisener lisener)
    {
        if (BuyShopLiseners.Contains(lisener))
        {
            return;
        }
        BuyShopLiseners.Add(lisener);
    }

    public void UnregisteredBuyShop(BuyShopLisener lisener)
    {
        if (BuyShopLiseners.Contains(lisener))
        {
            BuyShopLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Returns true if any purchase listener returned true. All listeners still run because the
    /// call is the left operand of ||.
    /// </summary>
    public bool BuyShopResponse()
    {
        bool showAchievementTips = false;
        for (int i = 0; i < BuyShopLiseners.Count; i++)
        {
            showAchievementTips = BuyShopLiseners[i]() || showAchievementTips;
        }
        return showAchievementTips;
    }

    /// <summary>
    /// Listeners for single-mode object purchases.
    /// </summary>
    public void RegisteredSingleBuyObjects(SingleBuyObjectsLisener lisener)
    {
        if (SingleBuyObjectsLiseners.Contains(lisener))
        {
            return;
        }
        SingleBuyObjectsLiseners.Add(lisener);
    }

    public void UnregisteredSingleBuyObjects(SingleBuyObjectsLisener lisener)
    {
        if (SingleBuyObjectsLiseners.Contains(lisener))
        {
            SingleBuyObjectsLiseners.Remove(lisener);
        }
    }

    public void SingleBuyObjectsResponse()
    {
        for (int i = 0; i < SingleBuyObjectsLiseners.Count; i++)
        {
            SingleBuyObjectsLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for single-mode level updates. Rewards are dispatched separately below.
    /// </summary>
    public void RegisteredSingleLevelUpdate(SingleLevelUpdateLisener lisener)
    {
        if (SingleLevelUpdateLiseners.Contains(lisener))
        {
            return;
        }
        SingleLevelUpdateLiseners.Add(lisener);
    }

    public void UnregisteredSingleLevelUpdate(SingleLevelUpdateLisener lisener)
    {
        if (SingleLevelUpdateLiseners.Contains(lisener))
        {
            SingleLevelUpdateLiseners.Remove(lisener);
        }
    }

    public void SingleLevelUpdateResponse()
    {
        for (int i = 0; i < SingleLevelUpdateLiseners.Count; i++)
        {
            SingleLevelUpdateLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for single-mode level rewards.
    /// </summary>
    public void RegisteredSingleLevelReward(SingleLevelRewardLisener lisener)
    {
        if (SingleLevelRewardLiseners.Contains(lisener))
        {
            return;
        }
        SingleLevelRewardLiseners.Add(lisener);
    }

    public void UnregisteredSingleLevelReward(SingleLevelRewardLisener lisener)
    {
        if (SingleLevelRewardLiseners.Contains(lisener))
        {
            SingleLevelRewardLiseners.Remove(lisener);
        }
    }

    public void SingleLevelRewardResponse()
    {
        for (int i = 0; i < SingleLevelRewardLiseners.Count; i++)
        {
            SingleLevelRewardLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for challenge play-level responses.
    /// </summary>
    public void RegisteredChallengePlayLevel(ChallengePlayLevelLisener lisener)
    {
        if (ChallengePlayLevelLiseners.Contains(lisener))
        {
            return;
        }
        ChallengePlayLevelLiseners.Add(lisener);
    }

    public void UnregisteredChallengePlayLevel(ChallengePlayLevelLisener lisener)
    {
        if (ChallengePlayLevelLiseners.Contains(lisener))
        {
            ChallengePlayLevelLiseners.Remove(lisener);
        }
    }

    public void ChallengePlayLevelResponse()
    {
        for (int i = 0; i < ChallengePlayLevelLiseners.Count; i++)
        {
            ChallengePlayLevelLiseners[i]();
        }
    }

    /// <summary>
    /// Account restore, third-party token and account linking each have their own list and response
    /// method.
    /// </summary>
    public void RegisteredRestoreAccount(RestoreAccountResponseLisener lisener)
    {
        if (RestoreAccountResponseLiseners.Contains(lisener))
        {
            return;
        }
        RestoreAccountResponseLiseners.Add(lisener);
    }

    public void UnregisteredRestoreAccount(RestoreAccountResponseLisener lisener)
    {
        if (RestoreAccountResponseLiseners.Contains(lisener))
        {
            RestoreAccountResponseLiseners.Remove(lisener);
        }
    }

    public void RestoreAccountResponse()
    {
        for (int i = 0; i < RestoreAccountResponseLiseners.Count; i++)
        {
            RestoreAccountResponseLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for the third-party token response.
    /// </summary>
    public void RegisteredGetThirdToken(GetThirdTokenResponseLisener lisener)
    {
        if (GetThirdTokenResponseLiseners.Contains(lisener))
        {
            return;
        }
        GetThirdTokenResponseLiseners.Add(lisener);
    }

    public void UnregisteredGetThirdToken(GetThirdTokenResponseLisener lisener)
    {
        if (GetThirdTokenResponseLiseners.Contains(lisener))
        {
            GetThirdTokenResponseLiseners.Remove(lisener);
        }
    }

    public void GetThirdTokenResponse()
    {
        for (int i = 0; i < GetThirdTokenResponseLiseners.Count; i++)
        {
            GetThirdTokenResponseLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for the third-party account link response.
    /// </summary>
    public void RegisteredLinkThirdAccount(LinkThirdAccountResponseLisener lisener)
    {
        if (LinkThirdAccountResponseLiseners.Contains(lisener))
        {
            return;
        }
        LinkThirdAccountResponseLiseners.Add(lisener);
    }

    public void UnregisteredLinkThirdAccount(LinkThirdAccountResponseLisener lisener)
    {
        if (LinkThirdAccountResponseLiseners.Contains(lisener))
        {
            LinkThirdAccountResponseLiseners.Remove(lisener);
        }
    }

    public void LinkThirdAccountResponse()
    {
        for (int i = 0; i < LinkThirdAccountResponseLiseners.Count; i++)
        {
            LinkThirdAccountResponseLiseners[i]();
        }
    }

    /// <summary>
    /// Quest handling listeners return a bool combined by QuestHandleResponse.
    /// </summary>
    public void RegisteredQuestHandleResponse(QuestHandleResponseLisener lisener)
    {
        if (QuestHandleResponseLiseners.Contains(lisener))
        {
            return;
        }
        QuestHandleResponseLiseners.Add(lisener);
    }

    public void UnregisteredQuestHandleResponse(QuestHandleResponseLisener lisener)
    {
        if (QuestHandleResponseLiseners.Contains(lisener))
        {
            QuestHandleResponseLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Same OR pattern as BuyShopResponse: false by default, true if any quest listener returns
    /// true.
    /// </summary>
    public bool QuestHandleResponse()
    {
        bool showAchievementTips = false;
        for (int i = 0; i < QuestHandleResponseLiseners.Count; i++)
        {
            showAchievementTips = QuestHandleResponseLiseners[i]() || showAchievementTips;
        }
        return showAchievementTips;
    }

    /// <summary>
    /// Achievement reward listeners, combined by GetAchievementRewardResponse.
    /// </summary>
    public void RegisteredGetAchievementReward(GetAchievementRewardResponseLisener lisener)
    {
        if (GetAchievementRewardResponseLiseners.Contains(lisener))
        {
            return;
        }
        GetAchievementRewardResponseLiseners.Add(lisener);
    }

    public void UnregisteredGetAchievementReward(GetAchievementRewardResponseLisener lisener)
    {
        if (GetAchievementRewardResponseLiseners.Contains(lisener))
        {
            GetAchievementRewardResponseLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Returns true if any achievement-reward listener does, and false for an empty list.
    /// </summary>
    public bool GetAchievementRewardResponse()
    {
        bool showAchievementTips = false;
        for (int i = 0; i < GetAchievementRewardResponseLiseners.Count; i++)
        {
            showAchievementTips = GetAchievementRewardResponseLiseners[i]() || showAchievementTips;
        }
        return showAchievementTips;
    }

    /// <summary>
    /// Registration for the list dispatched by GetMailsRewardResponse; the method names do not
    /// match.
    /// </summary>
    public void RegisteredGetMails(GetMailsResponseLisener lisener)
    {
        if (GetMailsResponseLiseners.Contains(lisener))
        {
            return;
        }
        GetMailsResponseLiseners.Add(lisener);
    }

    public void UnregisteredGetMails(GetMailsResponseLisener lisener)
    {
        if (GetMailsResponseLiseners.Contains(lisener))
        {
            GetMailsResponseLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Despite its name, this simply notifies the GetMails listeners in registration order and
    /// returns nothing.
    /// </summary>
    public void GetMailsRewardResponse()
    {
        for (int i = 0; i < GetMailsResponseLiseners.Count; i++)
        {
            GetMailsResponseLiseners[i]();
        }
    }

    /// <summary>
    /// Registration for the bool list dispatched by HandleMailsRewardResponse.
    /// </summary>
    public void RegisteredHandleMails(HandleMailsResponseLisener lisener)
    {
        if (HandleMailsResponseLiseners.Contains(lisener))
        {
            return;
        }
        HandleMailsResponseLiseners.Add(lisener);
    }

    public void UnregisteredHandleMails(HandleMailsResponseLisener lisener)
    {
        if (HandleMailsResponseLiseners.Contains(lisener))
        {
            HandleMailsResponseLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// ORs the mail-handling listener results, starting from false, calling every listener.
    /// </summary>
    public bool HandleMailsRewardResponse()
    {
        bool showAchievementTips = false;
        for (int i = 0; i < HandleMailsResponseLiseners.Count; i++)
        {
            showAchievementTips = HandleMailsResponseLiseners[i]() || showAchievementTips;
        }
        return showAchievementTips;
    }

    /// <summary>
    /// Listeners for the ask-friends response.
    /// </summary>
    public void RegisteredAskFriends(AskFriendsResponseLisener lisener)
    {
        if (AskFriendsResponseLiseners.Contains(lisener))
        {
            return;
        }
        AskFriendsResponseLiseners.Add(lisener);
    }

    public void UnregisteredAskFriends(AskFriendsResponseLisener lisener)
    {
        if (AskFriendsResponseLiseners.Contains(lisener))
        {
            AskFriendsResponseLiseners.Remove(lisener);
        }
    }

    public void AskFriendsResponse()
    {
        for (int i = 0; i < AskFriendsResponseLiseners.Count; i++)
        {
            AskFriendsResponseLiseners[i]();
        }
    }

    /// <summary>
    /// Registration for the list that ServerBroadcastResponse dispatches; the names differ.
    /// </summary>
    public void RegisteredBroadcastFriendsState(ServerBroadcastResponseLisener lisener)
    {
        if (ServerBroadcastResponseLiseners.Contains(lisener))
        {
            return;
        }
        ServerBroadcastResponseLiseners.Add(lisener);
    }

    public void UnregisteredBroadcastFriendsState(ServerBroadcastResponseLisener lisener)
    {
        if (ServerBroadcastResponseLiseners.Contains(lisener))
        {
            ServerBroadcastResponseLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Notifies every broadcast listener in registration order.
    /// </summary>
    public void ServerBroadcastResponse()
    {
        for (int i = 0; i < ServerBroadcastResponseLiseners.Count; i++)
        {
            ServerBroadcastResponseLiseners[i]();
        }
    }

    /// <summary>
    /// Seven-day bonus, roulette and limited-time-buy listeners all return a bool ORed into the
    /// result.
    /// </summary>
    public void RegisteredSevenDailyBonus(SevenDailyBonusResponseLisener lisener)
    {
        if (SevenDailyBonusResponseLiseners.Contains(lisener))
        {
            return;
        }
        SevenDailyBonusResponseLiseners.Add(lisener);
    }

    public void UnregisteredSevenDailyBonus(SevenDailyBonusResponseLisener lisener)
    {
        if (SevenDailyBonusResponseLiseners.Contains(lisener))
        {
            SevenDailyBonusResponseLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Starts from false and returns true if any bonus listener returns true. Every listener is
    /// called.
    /// </summary>
    public bool SevenDailyBonusResponse()
    {
        bool hasAd = false;
        for (int i = 0; i < SevenDailyBonusResponseLiseners.Count; i++)
        {
            hasAd = SevenDailyBonusResponseLiseners[i]() || hasAd;
        }
        return hasAd;
    }

    /// <summary>
    /// Roulette listeners, combined by GamblingRouletteResponse.
    /// </summary>
    public void RegisteredGamblingRoulette(GamblingRouletteResponseLisener lisener)
    {
        if (GamblingRouletteResponseLiseners.Contains(lisener))
        {
            return;
        }
        GamblingRouletteResponseLiseners.Add(lisener);
    }

    public void UnregisteredGamblingRoulette(GamblingRouletteResponseLisener lisener)
    {
        if (GamblingRouletteResponseLiseners.Contains(lisener))
        {
            GamblingRouletteResponseLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Same OR pattern: false when empty, true if any roulette listener returns true.
    /// </summary>
    public bool GamblingRouletteResponse()
    {
        bool hasAd = false;
        for (int i = 0; i < GamblingRouletteResponseLiseners.Count; i++)
        {
            hasAd = GamblingRouletteResponseLiseners[i]() || hasAd;
        }
        return hasAd;
    }

    /// <summary>
    /// Limited-time purchase listeners, combined by LimitedTimeBuyResponse.
    /// </summary>
    public void RegisteredLimitedTimeBuy(LimitedTimeBuyResponseLisener lisener)
    {
        if (LimitedTimeBuyResponseLiseners.Contains(lisener))
        {
            return;
        }
        LimitedTimeBuyResponseLiseners.Add(lisener);
    }

    public void UnregisteredLimitedTimeBuy(LimitedTimeBuyResponseLisener lisener)
    {
        if (LimitedTimeBuyResponseLiseners.Contains(lisener))
        {
            LimitedTimeBuyResponseLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Returns true if any limited-time listener returns true, and false otherwise.
    /// </summary>
    public bool LimitedTimeBuyResponse()
    {
        bool hasAd = false;
        for (int i = 0; i < LimitedTimeBuyResponseLiseners.Count; i++)
        {
            hasAd = LimitedTimeBuyResponseLiseners[i]() || hasAd;
        }
        return hasAd;
    }

    /// <summary>
    /// Replaces the single video-success slot. A previous registrant is dropped silently and will
    /// not be called.
    /// </summary>
    public void RegisteredWatchVideoSuccess(WatchVideoSuccessResponseLisener lisener)
    {
        WatchVideoSuccessResponseLiseners = lisener;
    }

    /// <summary>
    /// Clears the slot only if this caller still owns it. A later registration by someone else is
    /// left intact.
    /// </summary>
    public void UnregisteredWatchVideoSuccess(WatchVideoSuccessResponseLisener lisener)
    {
        if (WatchVideoSuccessResponseLiseners == lisener)
        {
            WatchVideoSuccessResponseLiseners = null;
        }
    }

    /// <summary>
    /// Returns false when the slot is empty. Otherwise it returns exactly what the one registered
    /// callback returns.
    /// </summary>
    public bool WatchVideoSuccessResponse()
    {
        bool hasAd = false;
        if(WatchVideoSuccessResponseLiseners != null)
        {
            hasAd = WatchVideoSuccessResponseLiseners();
        }
        return hasAd;
    }

    /// <summary>
    /// Listeners for the player-name update response.
    /// </summary>
    public void RegisteredUpdatePlayerName(UpdatePlayerNameResponseLisener lisener)
    {
        if (UpdatePlayerNameResponseLiseners.Contains(lisener))
        {
            return;
        }
        UpdatePlayerNameResponseLiseners.Add(lisener);
    }

    public void UnregisteredUpdatePlayerName(UpdatePlayerNameResponseLisener lisener)
    {
        if (UpdatePlayerNameResponseLiseners.Contains(lisener))
        {
            UpdatePlayerNameResponseLiseners.Remove(lisener);
        }
    }

    public void UpdatePlayerNameResponse()
    {
        for (int i = 0; i < UpdatePlayerNameResponseLiseners.Count; i++)
        {
            UpdatePlayerNameResponseLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for the is-in-matching response. This is separate from MatchResponse and has no
    /// waiting flag.
    /// </summary>
    public void RegisteredIsInMatching(IsInMatchingResponseLisener lisener)
    {
        if (IsInMatchingResponseLiseners.Contains(lisener))
        {
            return;
        }
        IsInMatchingResponseLiseners.Add(lisener);
    }

    public void UnregisteredIsInMatching(IsInMatchingResponseLisener lisener)
    {
        if (IsInMatchingResponseLiseners.Contains(lisener))
        {
            IsInMatchingResponseLiseners.Remove(lisener);
        }
    }

    public void IsInMatchingResponse()
    {
        for (int i = 0; i < IsInMatchingResponseLiseners.Count; i++)
        {
            IsInMatchingResponseLiseners[i]();
        }
    }

    /// <summary>
    /// Listeners for the email-support response.
    /// </summary>
    public void RegisteredEmailSupport(EmailSupportResponseLisener lisener)
    {
        if (EmailSupportResponseLiseners.Contains(lisener))
        {
            return;
        }
        EmailSupportResponseLiseners.Add(lisener);
    }

    public void UnregisteredEmailSupport(EmailSupportResponseLisener lisener)
    {
        if (EmailSupportResponseLiseners.Contains(lisener))
        {
            EmailSupportResponseLiseners.Remove(lisener);
        }
    }

    public void EmailSupportResponse()
    {
        for (int i = 0; i < EmailSupportResponseLiseners.Count; i++)
        {
            EmailSupportResponseLiseners[i]();
        }
    }

    /// <summary>
    /// Single slot, replaced on each registration like the video-success slot.
    /// </summary>
    public void RegisteredVideoNewSuccess(VideoNewSuccessResponseLisener lisener)
    {
        VideoNewSuccessResponseLiseners = lisener;
    }

    public void UnregisteredVideoNewSuccess(VideoNewSuccessResponseLisener lisener)
    {
        if (VideoNewSuccessResponseLiseners == lisener)
        {
            VideoNewSuccessResponseLiseners = null;
        }
    }

    /// <summary>
    /// Returns false without a registrant, or the registrant's own result.
    /// </summary>
    public bool VideoNewSuccessResponse()
    {
        bool hasAd = false;
        if (VideoNewSuccessResponseLiseners != null)
        {
            hasAd = VideoNewSuccessResponseLiseners();
        }
        return hasAd;
    }

    /// <summary>
    /// Single slot for the trade list. Registering overwrites any previous handler.
    /// </summary>
    public void RegisteredTradeList(TradeListResponseLisener lisener)
    {
        tradeListResponseLisener = lisener;
    }

    public void UnregisteredTradeList(TradeListResponseLisener lisener)
    {
        if (tradeListResponseLisener == lisener)
        {
            tradeListResponseLisener = null;
        }
    }

    /// <summary>
    /// Returns false when no trade-list handler is set, otherwise that handler's result.
    /// </summary>
    public bool TradeListResponse()
    {
        bool hasAd = false;
        if (tradeListResponseLisener != null)
        {
            hasAd = tradeListResponseLisener();
        }
        return hasAd;
    }

    /// <summary>
    /// Single slot for the consecutive-win refresh response.
    /// </summary>
    public void RegisteredConWinRefresh(ConWinRefreshResponseLisener lisener)
    {
        conWinRefreshResponseLisener = lisener;
    }

    public void UnregisteredConWinRefresh(ConWinRefreshResponseLisener lisener)
    {
        if (conWinRefreshResponseLisener == lisener)
        {
            conWinRefreshResponseLisener = null;
        }
    }

    /// <summary>
    /// Returns false without a handler, otherwise the handler's result.
    /// </summary>
    public bool ConWinRefreshResponse()
    {
        bool hasAd = false;
        if (conWinRefreshResponseLisener != null)
        {
            hasAd = conWinRefreshResponseLisener();
        }
        return hasAd;
    }

    /// <summary>
    /// Single slot for the extra video response.
    /// </summary>
    public void RegisteredVideoExtra(VideoExtraResponseLisener lisener)
    {
        videoExtraResponseLisener = lisener;
    }

    public void UnregisteredVideoExtra(VideoExtraResponseLisener lisener)
    {
        if (videoExtraResponseLisener == lisener)
        {
            videoExtraResponseLisener = null;
        }
    }

    /// <summary>
    /// Returns false without a handler, otherwise the handler's result.
    /// </summary>
    public bool VideoExtraResponse()
    {
        bool hasAd = false;
        if (videoExtraResponseLisener != null)
        {
            hasAd = videoExtraResponseLisener();
        }
        return hasAd;
    }

    /// <summary>
    /// List (not a single slot) for chest unlock updates, with duplicates rejected.
    /// </summary>
    public void RegisteredUpdateChestUnLock(UpdateChestUnLockLisener lisener)
    {
        if (updateChestUnLockLiseners.Contains(lisener))
        {
            return;
        }
        updateChestUnLockLiseners.Add(lisener);
    }

    public void UnregisteredUpdateChestUnLock(UpdateChestUnLockLisener lisener)
    {
        if (updateChestUnLockLiseners.Contains(lisener))
        {
            updateChestUnLockLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Notifies every chest-unlock listener in registration order.
    /// </summary>
    public void UpdateChestUnLockResponse()
    {
        for (int i = 0; i < updateChestUnLockLiseners.Count; i++)
        {
            updateChestUnLockLiseners[i]();
        }
    }
    /// <summary>
    /// List for video-based chest time reduction, separate from ChestBuyTime.
    /// </summary>
    public void RegisteredVideoSubChestTime(VideoSubChestTimeLisener lisener)
    {
        if (videoSubChestTimeLiseners.Contains(lisener))
        {
            return;
        }
        videoSubChestTimeLiseners.Add(lisener);
    }

    public void UnregisteredVideoSubChestTime(VideoSubChestTimeLisener lisener)
    {
        if (videoSubChestTimeLiseners.Contains(lisener))
        {
            videoSubChestTimeLiseners.Remove(lisener);
        }
    }

    /// <summary>
    /// Notifies every chest time-reduction listener in registration order.
    /// </summary>
    public void VideoSubChestTimeResponse()
    {
        for (int i = 0; i < videoSubChestTimeLiseners.Count; i++)
        {
            videoSubChestTimeLiseners[i]();
        }
    }

    /// <summary>
    /// Single slot for arena give-up. Only the latest registrant is called.
    /// </summary>
    public void RegisteredArenaGiveUp(ArenaGiveUpResponseLisener lisener)
    {
        arenaGiveUpResponseLisener = lisener;
    }

    public void UnregisteredArenaGiveUp(ArenaGiveUpResponseLisener lisener)
    {
        if (arenaGiveUpResponseLisener == lisener)
        {
            arenaGiveUpResponseLisener = null;
        }
    }

    /// <summary>
    /// Returns false with no handler set, otherwise the handler's result.
    /// </summary>
    public bool ArenaGiveUpResponse()
    {
        bool hasAd = false;
        if (arenaGiveUpResponseLisener != null)
        {
            hasAd = arenaGiveUpResponseLisener();
        }
        return hasAd;
    }
    
    /// <summary>
    /// Picks the main-menu background. It uses the atlas texture only while server time is known
    /// and falls inside the configured window. For example, start 100 s and duration 50 s means
    /// 100000 ≤ ms &lt; 150000. In every other case it returns oldBg.
    /// </summary>
    public Texture2D isChangeBackGround()
    {
        // Both GameParam values are in seconds and are scaled by the long literal 1000L to compare
        // with the millisecond server time. When the constants are integers, this keeps the
        // product in 64-bit arithmetic.
        if (TimeManager.HasGetServeTime() && TimeManager.GetServeTimeMil() >= GameParam.MAIN_BACKGROUND_START_TIME_SECONDS * 1000L
            && TimeManager.GetServeTimeMil() < GameParam.MAIN_BACKGROUND_START_TIME_SECONDS * 1000L + GameParam.MAIN_BACKGROUND_DUR_TIME_SECONDS * 1000L
            && null != this.atlasManage && null != this.atlasManage.UIMainMenuBackground)
        {
            return atlasManage.UIMainMenuBackground;
        }
        else
        {
            // Also taken when server time has not been received yet, so the result can change once
            // it arrives.
            return oldBg;
        }
    }



    /// <summary>
    /// Applies isChangeBackGround's choice to the given texture. A null texture is ignored.
    /// </summary>
    public void ChangeBackGround(UITexture BGTexture)
    {
        if (null != BGTexture)
        {
            // Goes through Instance rather than this, so the surviving singleton's atlas and
            // fallback are used.
            BGTexture.mainTexture = UI_Manage.Instance.isChangeBackGround();
        }
    }
}
