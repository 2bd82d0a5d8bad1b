/// <summary>
/// Messages for showing and hiding screens. Each screen's Show member is directly followed by its
/// Hide member, so Hide is Show plus one while pairs stay adjacent: UMM_MainMenu_Show is 1 and
/// UMM_MainMenu_Hide is 2.
/// </summary>
public enum UI_Manage_Message
{
    /// <summary>
    /// Value 0, and so the default of an unassigned field of this type. It names no screen and has
    /// no Hide partner.
    /// </summary>
    UMM_NULL,

    /// <summary>
    /// Values are implicit, so inserting a pair anywhere above the end renumbers every member after
    /// it.
    /// </summary>
    UMM_MainMenu_Show,                 //显示主界面
    UMM_MainMenu_Hide,                 //隐藏主界面

    UMM_Friends_Show,                 //显示朋友界面
    UMM_Friends_Hide,                 //隐藏朋友界面

    UMM_ChestOpen_Show,                //显示开箱界面
    UMM_ChestOpen_Hide,                //隐藏开箱界面

    UMM_ChestInfo_Show,                 //显示宝箱信息界面
    UMM_ChestInfo_Hide,                 //隐藏宝箱信息界面

    UMM_GameMode_Show,                 //显示游戏模式界面
    UMM_GameMode_Hide,                 //隐藏游戏模式界面

    UMM_Pause_Show,                    //显示暂停界面
    UMM_Pause_Hide,                    //隐藏暂停界面

    UMM_Rank_Show,                     //显示联盟今日界面
    UMM_Rank_Hide,                     //隐藏联盟今日界面

    UMM_Shop_Show,                     //显示商店界面
    UMM_Shop_Hide,                     //隐藏商店界面

    UMM_Setting_Show,                  //显示设置页面
    UMM_Setting_Hide,                  //隐藏设置页面

    UMM_Equip_Show,                    //显示装备界面
    UMM_Equip_Hide,                    //隐藏装备界面

    UMM_GameOver_Show,                 //显示游戏结束界面
    UMM_GameOver_Hide,                 //隐藏游戏结束界面

    UMM_Matching_Show,                 //显示匹配界面
    UMM_Matching_Hide,                 //隐藏匹配界面

    UMM_Single_Show,                   //显示搜索玩家界面
    UMM_Single_Hide,                   //隐藏搜索玩家界面

    UMM_OfflineLevel_Show,             //显示普通关卡模式
    UMM_OfflineLevel_Hide,             //隐藏普通关卡模式

    UMM_LevelClassic_Show,             //显示经典闯关模式
    UMM_LevelClassic_Hide,             //隐藏经典闯关模式

    UMM_LevelTimeMode_Show,            //显示限时关模式
    UMM_LevelTimeMode_Hide,            //隐藏限时关模式

    UMM_BingoLevel_Show,               //显示连珠关模式
    UMM_BingoLevel_Hide,               //隐藏连珠关模式

    UMM_ChallengeLevel_Show,           //显示挑战赛模式
    UMM_ChallengeLevel_Hide,           //隐藏挑战赛模式

    UMM_RankLeaguePopup_Show,          //显示邀赛车榜弹窗
    UMM_RankLeaguePopup_Hide,          //隐藏邀赛车榜弹窗

    UMM_RankChallengePopup_Show,       //显示挑战赛排行榜弹窗
    UMM_RankChallengePopup_Hide,       //隐藏挑战赛排行榜弹窗

    UMM_ArenaLevel_Show,               //显示竞技场UI
    UMM_ArenaLevel_Hide,               //隐藏竞技场UI

    UMM_ArenaStart_Show,               //显示竞技场开始UI
    UMM_ArenaStart_Hide,               //隐藏竞技场开始UI

    UMM_PanDian_Show,                  //显示盘点界面
    UMM_PanDian_Hide,                  //隐藏盘点界面

    UMM_HuiHe_Show,                    //显示会合界面
    UMM_HuiHe_Hide,                    //隐藏会合界面

    UMM_Bingo_Show,                    //显示连珠界面
    UMM_Bingo_Hide,                    //隐藏连珠界面

    UMM_ChongCi_Show,                  //显示冲刺界面
    UMM_ChongCi_Hide,                  //隐藏冲刺界面

    UMM_Challenge_Show,                 //显示挑战赛界面
    UMM_Challenge_Hide,                 //隐藏挑战赛界面

    UMM_OfflineLevel_IsEnterLevel_Show,  //显示是否进入关卡界面
    UMM_OfflineLevel_IsEnterLevel_Hide,  //隐藏是否进入关卡界面

    UMM_OfflineLevel_HeartStore_Show,    //显示购买心
    UMM_OfflineLevel_HeartStore_Hide,    //隐藏购买心

    UMM_OfflineLevel_DiamondStore_Show, //显示钻石商店界面
    UMM_OfflineLevel_DiamondStore_Hide, //隐藏钻石商店界面

    UMM_CoinGemAnim_Creator_Show,        //显示金币钻石奖励掉落生成器
    UMM_CoinGemAnim_Creator_Hide,        //隐藏金币钻石奖励掉落生成器

    UMM_Tips_Show,                       //显示Tips
    UMM_Tips_Hide,                       //隐藏Tips

    UMM_Achievement_Show,                //显示成就界面
    UMM_Achievement_Hide,                //隐藏成就界面

    UMM_Quest_Show,                      //显示Quest界面
    UMM_Quest_Hide,                      //隐藏Quest界面

    UMM_Mail_Show,                       //显示邮箱界面
    UMM_Mail_Hide,                       //隐藏邮箱界面

    UMM_PlayerInfo_Show,                 //显示玩家头像界面
    UMM_PlayerInfo_Hide,                 //隐藏玩家头像界面

    UMM_FaceBookLogin_Show,              //显示FaceBook登录界面
    UMM_FaceBookLogin_Hide,              //隐藏FaceBook登录界面

    UMM_DailyBonus_Show,                 //显示每日登陆界面
    UMM_DailyBonus_Hide,                 //隐藏每日登陆界面

    UMM_MiniGames_Show,                 //显示迷你游戏界面
    UMM_MiniGames_Hide,                 //隐藏迷你游戏界面

    UMM_OnSale_Show,                    //显示限时特惠界面
    UMM_OnSale_Hide,                    //隐藏限时特惠界面

    UMM_Loading_Show,                  // 显示过场条
    UMM_Loading_Hide,                  // 隐藏过场条

    /// <summary>
    /// A separate Show/Hide pair from UMM_Loading, for the reconnect form of the loading bar, so
    /// each can be shown or hidden on its own.
    /// </summary>
    UMM_Loading_Reconnect_Show,        // 显示过场条
    UMM_Loading_Reconnect_Hide,        // 隐藏过场条

    UMM_Guide_Show,                    // 显示新手指引
    UMM_Guide_Hide,                    // 隐藏新手指引

    UMM_Rate_Show,                      //显示评星界面
    UMM_Rate_Hide,                      //隐藏评星界面

    UMM_RandtextrueCamera_Show,         //显示Unity中Camera截取RenderTexture的处理界面
    UMM_RandtextrueCamera_Hide,         //隐藏Unity中Camera截取RenderTexture的处理界面

    UMM_ChangeNameCreator_Show,         //显示改名界面
    UMM_ChangeNameCreator_Hide,         //隐藏改名界面

    UMM_1V1GameRulesCreator_Show,       //显示对战规则界面
    UMM_1V1GameRulesCreator_Hide,       //隐藏对战规则界面

    UMM_GetAchievementTipsCreator_Show,  //显示成就完成界面
    UMM_GetAchievementTipsCreator_Hide,  //隐藏成就完成界面

	UMM_SingleSale_Show,  				//显示限时商店界面
	UMM_SingleSale_Hide,  				//隐藏限时商店界面

	UMM_TransactionDetailsCreator_Show, //显示交易内容界面
    UMM_TransactionDetailsCreator_Hide, //隐藏交易内容界面
}
