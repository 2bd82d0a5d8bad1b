using System;

/// <summary>
/// Names of the table files under the Resources config folders (the same names are used for the
/// downloaded copies in AssetUpdate.ConfigFileInfo.ConfigFileDir) and Resources paths of the prefabs
/// that the code loads by name. A prefab path ends in the name of the behaviour its root carries.
/// </summary>
public class ResourceString
{
    // Table folders inside Resources; the file names below are appended to them.
    public const string ResourceConfigDir = "Config/";
    // Tables whose text differs per build language (the notification texts).
    public const string ResourceConfigLocalDir = "ConfigLocal/";

    public const string AchievementLevelCfg = "AchievementLevel.txt";
    public const string AchievementListCfg = "AchievementList.txt";
    public const string AchievementPointRewardCfg = "AchievementPointReward.txt";
    public const string AiEmojiCfg = "AiEmoji.txt";
    public const string AiEmojiProCfg = "AiEmojiPro.txt";
    public const string ArenaVictoryChestCfg = "ArenaVictoryChest.txt";
    public const string CardGroupCfg = "CardGroup.txt";
    public const string ChallangeRankCfg = "ChallengeRank.txt";
    public const string ChallengeChestCfg = "ChallengeChest.txt";
    public const string ChallengeGroupChestCfg = "ChallengeGroupChest.txt";
    public const string ChallengeLevelCfg = "ChallengeLevel.txt";
    public const string ChestSpeedupAdCfg = "ChestSpeedupAd.txt";
    public const string ClassicChestCfg = "ClassicChest.txt";
    public const string DailyBonusCfg = "DailyBonus.txt";
    public const string DailyGiftsCfg = "DailyGifts.txt";
    public const string DirtyWordsCfg = "DirtyWords.txt";
    public const string EquipArmSourcesCfg = "EquipArmSources.txt";
    public const string EquipArmsCfg = "EquipArms.txt";
    public const string EquipArrowSourcesCfg = "EquipArrowSources.txt";
    public const string EquipArrowsCfg = "EquipArrows.txt";
    public const string EquipBowSourcesCfg = "EquipBowSources.txt";
    public const string EquipBowsCfg = "EquipBows.txt";
    public const string EquipRingSourcesCfg = "EquipRingSources.txt";
    public const string EquipSightSourcesCfg = "EquipSightSources.txt";
    public const string EquipSightsCfg = "EquipSights.txt";
    public const string EquipStabilizersCfg = "EquipStabilizers.txt";
    // Built-in assets that are never downloaded, read before any contact with the server.
    public const string IgnoreAssetCfg = "IgnoreAsset.txt";
    public const string GuideChestCfg = "GuideChest.txt";
    public const string LeagueChestCfg = "LeagueChest.txt";
    public const string LevelArenaCfg = "LevelArena.txt";
    public const string LevelArenaTargetsCfg = "LevelArenaTargets.txt";
    public const string LevelBingoCfg = "LevelBingo.txt";
    public const string LevelBingoTargetsCfg = "LevelBingoTargets.txt";
    public const string LevelChongCiCfg = "LevelChongCi.txt";
    public const string LevelChongCiTargetsCfg = "LevelChongCiTargets.txt";
    public const string LevelClassicCfg = "LevelClassic.txt";
    public const string LevelClassicTargetsCfg = "LevelClassicTargets.txt";
    public const string LevelSingleCfg = "LevelSingle.txt";
    public const string LevelSingleHeartStoreCfg = "LevelSingleHeartStore.txt";
    public const string LimitedTimeBuCfg = "LimitedTimeBuy.txt";
    public const string NotificationCfg = "Notification.txt";
    public const string ParamFloatCfg = "ParamFloat.txt";
    public const string PaymentCfg = "Payment.txt";
    public const string QuestDailyGiftsCfg = "QuestDailyGifts.txt";
    public const string QuestListCfg = "QuestList.txt";
    public const string QuestScoreRewardCfg = "QuestScoreReward.txt";
    public const string RouletteGiftsCfg = "RouletteGifts.txt";
    public const string RouletteShopCfg = "RouletteShop.txt";
    public const string SceneInfoCfg = "SceneInfo.txt";
    // Later version of the scene table, read when no downloaded SceneInfo exists.
    public const string SceneInfoCfg2 = "SceneInfo2.txt";
    public const string SceneLoadingTipsCfg = "SceneLoadingTips.txt";
    public const string SegmentChestCfg = "SegmentChest.txt";
    public const string SegmentInfoCfg = "SegmentInfo.txt";
    public const string ShopArrowCfg = "ShopArrow.txt";
    public const string ShopCardCfg = "ShopCard.txt";
    public const string ShopCardFreeCfg = "ShopCardFree.txt";
    public const string ShopGemCfg = "ShopGem.txt";
    public const string ShopGoldCfg = "ShopGold.txt";
    public const string TargetCarrierCfg = "TargetCarrier.txt";
    public const string TargetCarrierInfoCfg = "TargetCarrierInfo.txt";
    public const string TargetCfg = "Target.txt";
    public const string TargetFormuPosCfg = "TargetFormuPos.txt";
    public const string TargetFormuRotCfg = "TargetFormuRot.txt";
    public const string TargetInfoCfg = "TargetInfo.txt";
    public const string TargetScenePosCfg = "TargetScenePos.txt";
    public const string TargetScoreArenaCfg = "TargetScoreArena.txt";
    public const string WinTenGamesCfg = "WinTenGames.txt";
    // Dialling codes; the downloaded copy is split by "[sp]" records, so it keeps the .csv name.
    public const string IDDCfg = "IDDCfg.csv";

    // Controller of the UI scene, created by SceneCtrl.
    public const string strUICtrlPrefab = "Prefabs/UI/UICtrl";
    // Controller of a shooting scene, created by SceneCtrl.
    public const string strGamePlayingCtrlPrefab = "Prefabs/GamePlaying/GamePlayingCtrl";
    public const string UI_Level_Lock = "Prefabs/UI/Level/UI_Level1v1_Lock";
    public const string UI_ShopOtherItem = "Prefabs/UI/Shop/UI_Shop_List_Others_Item";
    public const string UI_SaleType_level = "Prefabs/UI/Sale/UI_SaleType_Level";
    public const string UI_SaleType_Normal = "Prefabs/UI/Sale/UI_SaleType_Common";
    // The new-player, epic bow and holiday layouts all carry UI_SaleType_NewPlayer.
    public const string UI_SaleType_NewPlay = "Prefabs/UI/Sale/NewPlayer/UI_SaleType_NewPlayer";
    public const string UI_SaleType_EpicBow = "Prefabs/UI/Sale/EpicBow/UI_SaleType_NewPlayer";
    public const string UI_SaleType_Holiday = "Prefabs/UI/Sale/Holiday/UI_SaleType_NewPlayer";
    // Layouts for one to four items of a sale pack.
    public const string UI_Sale_Item1 = "Prefabs/UI/Sale/Items1/UI_Sale_Common_Items";
    public const string UI_Sale_Item2 = "Prefabs/UI/Sale/Items2/UI_Sale_Common_Items";
    public const string UI_Sale_Item3 = "Prefabs/UI/Sale/Items3/UI_Sale_Common_Items";
    public const string UI_Sale_Item4 = "Prefabs/UI/Sale/Items4/UI_Sale_Common_Items";
    public const string UI_DiamondStoreItem = "Prefabs/UI/OfflineLevel/UI_DiamondStore_Item";
    public const string UI_OfflineLevelRewardInfoItem = "Prefabs/UI/OfflineLevel/UI_OfflineLevel_RewardInfo";
    public const string UI_EquipItem = "Prefabs/UI/Equip/UI_Equip_List_EquipItem";
    public const string UI_MailItem = "Prefabs/UI/Mail/UI_MailItem";
    public const string UI_ChallengeLevelItem = "Prefabs/UI/Challenge/UI_ChallengeLevel_Item";

    /// <summary>
    /// Level card of the 1v1 lists; each scene has its own card look, e.g. S_Park gives
    /// "Prefabs/UI/Level1v1/S_Park/UI_Level1v1_CommonItem".
    /// </summary>
    public static string Get1v1LevelItem(SceneType sceneType)
    {
        return "Prefabs/UI/Level1v1/" + sceneType.ToString() + "/UI_Level1v1_CommonItem";
    }
}
