/*
 * Maps game state (scene, challenge group, segment, rank, equipment index, sale type, distance
 * past the bow's range) to NGUI sprite names, atlases and colors, and applies some of them to
 * widgets. Most lookups are switches, or index into parallel string tables, and fall back to a
 * default entry when the input is outside the handled range. A few helpers act on widgets instead:
 * they set label colors, resize sprites to their native pixel size, and assign sale sprite names.
 * SetDistanceColor and setDistanceLableColor both read the player's equipped gear and split the
 * excess distance at 0, 20 and 40. SetDistanceColor also records in shared setting flags which
 * distance tips have been shown.
 */
using UnityEngine;

public static class UISpriteName
{
	public static string trophySucces = "Star_Gold";
	public static string trophyFailed = "Star_Silver";
	/// <summary>
	/// Indexed by a single digit, so ScoreNumber[7] is "7"; the caller splits a score into its
	/// digits.
	/// </summary>
	public static string[] ScoreNumber = new string[]{ "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
	public static string FightingScoreZero = "Tips_0";
	/// <summary>
	/// Indexed by digit like ScoreNumber. Slot 0 holds "Tips_0_Blue" rather than FightingScoreZero,
	/// so the caller chooses which zero sprite to show.
	/// </summary>
	public static string[] FightingScoreNumber = new string[]{ "Tips_0_Blue", "Tips_1", "Tips_2", "Tips_3", "Tips_4", "Tips_5", "Tips_6", "Tips_7", "Tips_8", "Tips_9" };

	public static string bingoScoreBlueBack = "Bingo_BgBlue";
	public static string bingoScoreRedBack = "Bingo_BgRed";
	public static string bingoScoreWhiteBack = "Bingo_bgwhite";
	public static string bingoLineRed = "Bingo_Line_Red";
	public static string bingoLineBlue = "Bingo_Line_Blue";

	/// <summary>
	/// The first nine entries follow the Emoji_ sprite pattern; the remaining ones are phrases.
	/// Callers index by position, so new entries belong at the end.
	/// </summary>
	public static string[] Emoji = new string[]{ "Emoji_Angry", "Emoji_Applause", "Emoji_Bye", "Emoji_EvilSmile", "Emoji_Happy", "Emoji_Hi", "Emoji_Overface", "Emoji_Sunglasses", "Emoji_Surprise", "GOOD GAME", "GOOD LUCK", "HELLO",
		"HIT THE BULL'S EYE", "NICE SHOT", "THANKS", "UNLUCKY", "WELL PLAYED", "WOOPS", "WOW", "YOU'RE GOOD", "CLOSE!" };

	public static Vector3 EquipArmLocalPos = new Vector3(0.0f, 0.0f, 0.0f);
	/// <summary>
	/// Threshold used by GetEquipArmUIAtlas: arm indices below 4 come from atlasManage.UIAtlas8,
	/// and 4 and above from UIAtlas11.
	/// </summary>
	private const int ArmDefaultNum = 4;

	public static Vector3 ShopArmLocalPos = new Vector3(-6.0f, 0.0f, 0.0f);


	public static Vector3 EquipNormalLocalPos = new Vector3(0.0f, 0.0f, 0.0f);
	public static Vector3 EquipShopLocalPos = new Vector3(0.0f, 0.0f, 0.0f);

	/// <summary>
	/// Threshold used by GetEquipBowUIAtlas; the sight, stabilizer and arrow thresholds below work
	/// the same way with the same value of 7.
	/// </summary>
	private const int BowDefaultNum = 7;
	private const int SightDefaultNum = 7;
	private const int StabilizerDefaultNum = 7;
	private const int ArrowDefaultNum = 7;

	public static string[] UIShopDiamond = new string[]{ "Shop_Gems01", "Shop_Gems02", "Shop_Gems03", "Shop_Gems04", "Shop_Gems05", "Shop_Gems06" };
	public static string[] UIShopGold = new string[]{ "Shop_Gold01", "Shop_Gold02", "Shop_Gold03", "Shop_Gold04", "Shop_Gold05", "Shop_Gold06" };

	public static string[] UIShopSpin = new string[]{ "SPIN_Icon_Spin01", "SPIN_Icon_Spin02", "SPIN_Icon_Spin03" };


	public static string UIPanDianNameHints = "Best of 3";
	public static string UIHuiHeNameHints = "Count up";

	/// <summary>
	/// Private; it is read only through GetChestBackBigIcon, which clamps a 1-based index to 1..25
	/// before subtracting one.
	/// </summary>
	private static string[] UIChestBig = new string[]{
		"Chest01","Chest02","Chest03","Chest04","Chest05",
		"Chest06","Chest07","Chest08","Chest09","Chest10",
		"Chest11","Chest12","Chest13","Chest14","Chest15",
		"Chest16","Chest17","Chest18","Chest19","Chest20",
		"Chest21","Chest22","Chest23","Chest24","Chest25"
	};

	public static string UIDiamond = "Money_diamond";
	public static string UIGold = "Money_gold";

	public static string UICurLevelNonPercent = "Equipt_AttriProgress_Orange";
	public static string UINextLevelNonPercent = "Equipt_AttriProgress_Green";
	public static string UICurLevelPercent = "Equipt_AttriProgress_Purple";
	public static string UINextLevelPercent = "Equipt_AttriProgress_Green_slash";

	public static Color BlueColor = new Color(0.45703125f, 0.76953125f, 1.0f, 1.0f);
	public static Color PurpleColor = new Color(0.90234375f, 0.22265625f, 0.703125f, 1.0f);
	public static Color OrangeColor = new Color(0.99609375f, 0.65625f, 0.0f, 1.0f);
	public static Color WhiteColor = new Color(1, 1, 1, 1);

	public static string MailCollected = "Mail_GiftBox_Gray";
	public static string MailNotCollect = "Mail_GiftBox";

	public static string SystemMailBlue = "Mail_Mailbox_Blue";
	public static string SystemMailGray = "Mail_Mailbox_Gray";

	public static string FriendsMail = "Avatar_Gig";

	public static string MailIconBlue = "Setting_MailLogo_Blue";
	public static string MailIconBlack = "Setting_MailLogo_Black";

	public static string MailTabBlue = "Mail_Tab_Blue";
	public static string MailTabGray = "Mail_Tab_Gray";
	/// <summary>
	/// Four groups of six, one group per colour, each ordered Simple, GRAY, IRON, COPPER, SILVER,
	/// Gold. GetChallengeStatsIcon computes (group - 1) * 6 + offset, so the grouping and order
	/// must be kept.
	/// </summary>
	public static string[] ChallengeStatsIcon = new string[]{ "PlyerInfo_Challenge_Green_Simple", "PlyerInfo_Challenge_Green_GRAY", "PlyerInfo_Challenge_Green_IRON", "PlyerInfo_Challenge_Green_COPPER", "PlyerInfo_Challenge_Green_SILVER", "PlyerInfo_Challenge_Green_Gold",

		"PlyerInfo_Challenge_Blue_Simple", "PlyerInfo_Challenge_Blue_GRAY", "PlyerInfo_Challenge_Blue_IRON", "PlyerInfo_Challenge_Blue_COPPER", "PlyerInfo_Challenge_Blue_SILVER", "PlyerInfo_Challenge_Blue_Gold",

		"PlyerInfo_Challenge_Purple_Simple", "PlyerInfo_Challenge_Purple_GRAY", "PlyerInfo_Challenge_Purple_IRON", "PlyerInfo_Challenge_Purple_COPPER", "PlyerInfo_Challenge_Purple_SILVER", "PlyerInfo_Challenge_Purple_Gold",

		"PlyerInfo_Challenge_Yellow_Simple", "PlyerInfo_Challenge_Yellow_GRAY", "PlyerInfo_Challenge_Yellow_IRON", "PlyerInfo_Challenge_Yellow_COPPER", "PlyerInfo_Challenge_Yellow_SILVER", "PlyerInfo_Challenge_Yellow_Gold" };

	public static string[] AchievementIcon = new string[]{ 
		"Achieve_Crown_Copper", "Achieve_Crown_Silver", "Achieve_Crown_Gold", "Achieve_Crown_GoldenBlue", "Achieve_Crown_GoldenRed" };

	public static string[] Achievemet_OR_Quest_Top_State_Icon = new string[]{ "Achieve_Board_DarkBlue", 
																				  "Achieve_Board_Yellow" };

	public static string[] QuestDailyGiftArrows = new string[]{
		"Mission_DailyGifts_ArrowGray","Mission_DailyGifts_ArrowGreen"
	};
	/// <summary>
	/// Selects which colour GetLimitedLevel returns. MiddleDescribeColor has no branch there, so it
	/// gets white for every scene.
	/// </summary>
	public enum ColorType
	{
		DownTextColor = 0,
		DownTextOutLine = 1,
		MiddleDescribeColor = 2,
		GoldColor = 3,
	}

	public static string QuestDailyGiftNormal = "Mission_DailyGifts_BgGray";
	public static string QuestDailyGiftCanCollect = "Mission_DailyGifts_BgBlue";
	public static string QuestDailyGiftCollected = "Mission_DailyGifts_BgGreen";
	/// <summary>
	/// The ordinal of each member is the index into Friends_Buttons, so the enum and the array must
	/// stay in the same order and keep the same length (eleven each).
	/// </summary>
	public enum FriendsButtonsColor
	{
		Blue,
		Gray,
		Green,
		Orange,
		Red,
		ButtonGreen,
		ButtonGray,
		ButtonGreen1,
		GiveGiftsAllGreen,
		GiveGiftsAllGray,
		Button_Video_Gray,
	}

	/// <summary>
	/// Parallel to FriendsButtonsColor. For example, ButtonGreen1 (ordinal 7) reads
	/// "Button_green01".
	/// </summary>
	private static string[] Friends_Buttons = new string[]{ "Friends_Button_Blue",
																 "Friends_Button_Gray",
																 "Friends_Button_Green",
																 "Friends_Button_Orange",
																 "Friends_Button_Red", 
																 "Button_Green", 
																 "Button_gray", 
																 "Button_green01",
																 "Button_green2",
																 "Button_gray2",
																 "Button_Video_Gray"
	};

	/// <summary>
	/// Read by GetSaleTypeIcon at index packageType - 1. Every slot currently holds the same
	/// sprite.
	/// </summary>
	public static string[] OnSaleTypeIcon = new string[]{
		"Icon_gift", //Default. 
		"Icon_gift",
		"Icon_gift",
		"Icon_gift",
		"Icon_gift"
	};

	/// <summary>
	/// Read by GetSaleCommonTypeTopIcon at index packageType - 1, so a package value of 4 selects
	/// "Sale_Chanllenge_Gift".
	/// </summary>
	public static string[] OnSaleCommonTypeTopIcon = new string[]{
		"Sale_Arena_Gift",
		"Sale_Arena_Gift",
		"Sale_Arena_Gift",
		"Sale_Chanllenge_Gift",
		"Sale_Failure_Gift",
	};




	public static string SpinFree_PrizeList_Icon = "SPIN_Icon_Prize_Daily";
	public static string SpinPay_PrizeList_Icon = "SPIN_Icon_Prize_Super";

	public static string SpinFree_line = "Spin_Free_Line";
	public static string SpinPay_line = "Spin_Super_Line";

	public static string SpinFreeArrow = "SPIN_Arrow_Daily";
	public static string SpinFreeBigRing = "SPIN_Static_Daily";
	public static string SpinFreeMoveBg = "SPIN_Move_Daily";

	public static string SpinSuperArrow = "SPIN_Arrow_Super";
	public static string SpinSuperBigRing = "SPIN_Static_Super";
	public static string SpinSuperMoveBg = "SPIN_Move_Super";

	public static string SpinSuperFullProgress = "gold_propress"; 
	public static string SpinSuperProgress = "Spin_Super_Progress1";

	public static string SpinFreeProgress = "Spin_Free_Progress1";
	public static string SpinFreeFullProgress = "green_propress";

	public static string Freetype = "SPIN_Icon_Daily";
	public static string Supertype = "SPIN_Icon_Super";

	public static string FreeSpecialIcon = "SPIN_Special_Daily";
	public static string SuperSpecialIcon = "SPIN_Special_Super";
	public static string FreeSpecialItem = "Spin_PrizeBar_LightBlue";
	public static string FreeNormalItem = "Spin_PrizeBar_MidBlue";
	public static string SuperSpecialItem = "Spin_PrizeBar_Yellow";
	public static string SuperNormalItem = "Spin_PrizeBar_Purple";

	public static string ShowBtnOn = "Setting_SliderBg_On";
	public static string ShowBtnOff = "Setting_SliderBg_Off";

	public static string BlueDot = "Friends_Dot_Blue";
	public static string OrangeDot = "Friends_Dot_Orange";


	public static string[] UIArenaWinBack = new string[]{ "Arena_level1", "Arena_level2", "Arena_level3", "Arena_level4" };
	public static string[] UIArenaWinNum = new string[]{ "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };

	public static string NormalDailyBonus = "Shop_Card_Blue";
	public static string CanCollectDailyBonus = "DailyBonus_CardGreen";
	/// <summary>
	/// A Color32 assigned to a Color field is converted through Unity's implicit operator, which
	/// divides each byte by 255.
	/// </summary>
	public static Color winColor = new Color32(255, 162, 00, 255);

	// 榜单中 每个组别的等级。
	public static string[] Cards = new string[] { "Rank_Icon_Cards_Blue", "Rank_Icon_Cards_purple", "Rank_Icon_Cards_Orange", "Rank_Icon_Cards" };

	/// <summary>
	/// Covers four groups. Any other value falls through to the Amateur logo after the switch.
	/// </summary>
	public static string GetSegmentLogo(ChallengeGroup challengeGroup)
	{
		switch (challengeGroup)
		{
			case ChallengeGroup.Amateur:
				return "Rank_Logo_Amateur";
			case ChallengeGroup.Professional:
				return "Rank_Logo_Professional";
			case ChallengeGroup.Expert:
				return "Rank_Logo_Expert";
			case ChallengeGroup.Master:
				return "Rank_Logo_Master";
		}
		return "Rank_Logo_Amateur";

	}
	/// <summary>
	/// Segments come in bands: 1 is Beginner, 2–4 Amateur, 5–7 Professional, 8–10 Expert, 11–13
	/// Master. Zero, negative values and anything above 13 get the Beginner logo.
	/// </summary>
	public static string GetSegmentLogo(int Segment)
	{
		switch (Segment)
		{
			case 1:
				return "Rank_Logo_Beginner";
			case 2:
			case 3:
			case 4:
				return "Rank_Logo_Amateur";
			case 5:
			case 6:
			case 7:
				return "Rank_Logo_Professional";
			case 8:
			case 9:
			case 10:
				return "Rank_Logo_Expert";
			case 11:
			case 12:
			case 13:
				return "Rank_Logo_Master";
			default:
				return "Rank_Logo_Beginner";
		}

	}


	/// <summary>
	/// Holds the same two sprite names that GetArenaTicketSprite returns for Classic and Grand.
	/// </summary>
	public static string [] Tickets = new string [] { "Money_ticket01", "Money_ticket02" };

	public static string Trophy = "Icon_trophy";

	public static string LevelChoose_NotPassStar = "SingleMode_Star_ Blue";
	public static string PassStar = "SingleMode_Star";
	public static string GameOver_NotPassStar = "SingleMode_Star_Empty";
	public static string black_LevelLock = "SingleMode_Progress_TriangleBlack";
	public static string blue_LevelLock = "SingleMode_Progress_TriangleBllue";

	public static string PlayerHeadMyBlue = "Player_Bg_Blue";
	public static string PlayerHeadOtherRed = "Player_Bg_Red";
	public static string PlayerStarMyBlue = "Star_Empty_Blue";
	public static string PlayerStarOtherRed = "Star_Empty_Red";
	public static Color32 PlayerTurnMyBlue = new Color32(11, 37, 185, 255);
	public static Color32 PlayerTurnOtherRed = new Color32(157, 13, 57, 255);
	public static string PlayerResultMyBlue = "Player_Bg_Red_Square";
	public static string PlayerResultOtherRed = "Player_Bg_Blue_Square";

	public static string RuleBlackDot = "Grade_Rules_DotBlack";
	public static string RuleOrangeDot = "Grade_Rules_DotOrange";


	/// <summary>
	/// Flags 01 to 04 follow the group order Amateur to Master. Any unhandled group gets flag 01.
	/// </summary>
	public static string GetTrophyLogo(ChallengeGroup challengeGroup)
	{
		switch (challengeGroup)
		{
			case ChallengeGroup.Amateur:
				return "Avatar_Flag01";
			case ChallengeGroup.Professional:
				return "Avatar_Flag02";
			case ChallengeGroup.Expert:
				return "Avatar_Flag03";
			case ChallengeGroup.Master:
				return "Avatar_Flag04";
		}

		return "Avatar_Flag01";
	}



	/// <summary>
	/// Any medal type other than the three handled ones gets the copper badge.
	/// </summary>
	public static string GetChallengeLevelMedal(ChallengeMedalType challengeMedalType)
	{
		switch (challengeMedalType)
		{
			case ChallengeMedalType.Copper:
				return "copper_badge";
			case ChallengeMedalType.Silvel:
				return "silver_badge";
			case ChallengeMedalType.Gold:
				return "gold_badge";
		}
		return "copper_badge";
	}

	/// <summary>
	/// For segments 2 to 13 the result is true only when index equals ((Segment - 2) % 3) + 1, i.e.
	/// the position of the segment inside its three-segment band. For example, Segment 9 gives (7 %
	/// 3) + 1 = 2, so only index 2 is true. Segment 1, unknown segments and indices outside 1..3
	/// all return false.
	/// </summary>
	public static bool GetSegmentArrow(int Segment, int index)
	{
		switch (Segment)
		{
			case 1:
				if (index == 1)
					return false;
				if (index == 2)
					return false;
				if (index == 3)
					return false;
				break;
			case 2:
				if (index == 1)
					return true;
				if (index == 2)
					return false;
				if (index == 3)
					return false;
				break;
			case 3:
				if (index == 1)
					return false;
				if (index == 2)
					return true;
				if (index == 3)
					return false;
				break;
			case 4:
				if (index == 1)
					return false;
				if (index == 2)
					return false;
				if (index == 3)
					return true;
				break;
			case 5:
				if (index == 1)
					return true;
				if (index == 2)
					return false;
				if (index == 3)
					return false;
				break;
			case 6:
				if (index == 1)
					return false;
				if (index == 2)
					return true;
				if (index == 3)
					return false;
				break;
			case 7:
				if (index == 1)
					return false;
				if (index == 2)
					return false;
				if (index == 3)
					return true;
				break;
			case 8:
				if (index == 1)
					return true;
				if (index == 2)
					return false;
				if (index == 3)
					return false;
				break;
			case 9:
				if (index == 1)
					return false;
				if (index == 2)
					return true;
				if (index == 3)
					return false;
				break;
			case 10:
				if (index == 1)
					return false;
				if (index == 2)
					return false;
				if (index == 3)
					return true;
				break;
			case 11:
				if (index == 1)
					return true;
				if (index == 2)
					return false;
				if (index == 3)
					return false;
				break;
			case 12:
				if (index == 1)
					return false;
				if (index == 2)
					return true;
				if (index == 3)
					return false;
				break;
			case 13:
				if (index == 1)
					return false;
				if (index == 2)
					return false;
				if (index == 3)
					return true;
				break;
			default:
				return false;
		}
		// Reached by a `break` from a known segment when index is not 1, 2 or 3.
		return false;
	}


	/// <summary>
	/// Chooses the atlas by index, so it must be paired with GetEquipArmUISpriteName using the same
	/// index; a sprite name looked up in the other atlas would not match.
	/// </summary>
	public static UIAtlas GetEquipArmUIAtlas(int index)
	{
		if (index < ArmDefaultNum)
		{
			return UI_Manage.Instance.atlasManage.UIAtlas8;
		}
		return UI_Manage.Instance.atlasManage.UIAtlas11;
	}

	/// <summary>
	/// Converts the 0-based index to a 1-based, two-digit suffix: index 0 gives "Equip_Icon_arm01",
	/// and index 9 becomes 10 and gives "Equip_Icon_arm10". Only values below 10 get zero-padded,
	/// so index -1 gives "arm00".
	/// </summary>
	public static string GetEquipArmUISpriteName(int index)
	{
		index += 1;
		if (index < 10)
		{
			return "Equip_Icon_arm0" + index;
		}
		return "Equip_Icon_arm" + index;

	}

	/// <summary>
	/// Bows 0..6 come from UIAtlas8 and 7 onward from UIAtlas11. Keep this paired with
	/// GetEquipBowUISpriteName.
	/// </summary>
	public static UIAtlas GetEquipBowUIAtlas(int index)
	{
		if (index < BowDefaultNum)
		{
			return UI_Manage.Instance.atlasManage.UIAtlas8;
		}
		return UI_Manage.Instance.atlasManage.UIAtlas11;
	}


	/// <summary>
	/// Same padding rule as the arm names: index 6 gives "Equip_Icon_bow07".
	/// </summary>
	public static string GetEquipBowUISpriteName(int index)
	{
		index += 1;
		if (index < 10)
		{
			return "Equip_Icon_bow0" + index;
		}
		return "Equip_Icon_bow" + index;

	}

	/// <summary>
	/// Uses the same split as the bows: below 7 from UIAtlas8, otherwise UIAtlas11.
	/// </summary>
	public static UIAtlas GetEquipSightUIAtlas(int index)
	{
		if (index < SightDefaultNum)
		{
			return UI_Manage.Instance.atlasManage.UIAtlas8;
		}
		return UI_Manage.Instance.atlasManage.UIAtlas11;
	}


	/// <summary>
	/// Index plus one, zero-padded below 10, so index 12 gives "Equip_Icon_sight13".
	/// </summary>
	public static string GetEquipSightUISpriteName(int index)
	{
		index += 1;
		if (index < 10)
		{
			return "Equip_Icon_sight0" + index;
		}
		return "Equip_Icon_sight" + index;

	}

	/// <summary>
	/// Stabilizers below index 7 come from UIAtlas8, the rest from UIAtlas11.
	/// </summary>
	public static UIAtlas GetEquipStabilizerUIAtlas(int index)
	{
		if (index < StabilizerDefaultNum)
		{
			return UI_Manage.Instance.atlasManage.UIAtlas8;
		}
		return UI_Manage.Instance.atlasManage.UIAtlas11;
	}


	/// <summary>
	/// The prefix is capitalised "Stabilizer", unlike the lower-case arm, bow and sight prefixes.
	/// It is padded the same way.
	/// </summary>
	public static string GetEquipStabilizerUISpriteName(int index)
	{
		index += 1;
		if (index < 10)
		{
			return "Equip_Icon_Stabilizer0" + index;
		}
		return "Equip_Icon_Stabilizer" + index;

	}

	/// <summary>
	/// Arrows below index 7 come from UIAtlas8, the rest from UIAtlas11.
	/// </summary>
	public static UIAtlas GetEquipArrowUIAtlas(int index)
	{
		if (index < ArrowDefaultNum)
		{
			return UI_Manage.Instance.atlasManage.UIAtlas8;
		}
		return UI_Manage.Instance.atlasManage.UIAtlas11;
	}


	/// <summary>
	/// Index 0 gives "Equip_Icon_Arrow01". Like the stabilizer prefix, "Arrow" is capitalised.
	/// </summary>
	public static string GetEquipArrowUISpriteName(int index)
	{
		index += 1;
		if (index < 10)
		{
			return "Equip_Icon_Arrow0" + index;
		}
		return "Equip_Icon_Arrow" + index;

	}

	/// <summary>
	/// Six scenes have named logos. Any other scene gets a name built from its numeric enum value:
	/// a scene value of 7 outside the six would give "Grade_Logo_7". That name has to exist in the
	/// atlas for the sprite to show.
	/// </summary>
	public static string GetSceneLogo(SceneType sceneType)
	{
		switch (sceneType)
		{
			case SceneType.S_Aurora:
				return "Grade_Logo_Aurora";
			case SceneType.S_Beach:
				return "Grade_Logo_Beach";
			case SceneType.S_City:
				return "Grade_Logo_City";
			case SceneType.S_Egypt:
				return "Grade_Logo_Egypt";
			case SceneType.S_Forest:
				return "Grade_Logo_Forest";
			case SceneType.S_Park:
				return "Grade_Logo_Park";
			default:
				return "Grade_Logo_" + (int)sceneType;
		}
	}

	/// <summary>
	/// Same fallback as GetSceneLogo: unnamed scenes produce "Grade_Board_" followed by the enum's
	/// integer value.
	/// </summary>
	public static string GetSceneBg(SceneType sceneType)
	{
		switch (sceneType)
		{
			case SceneType.S_Aurora:
				return "Grade_Board_Aurora";
			case SceneType.S_Beach:
				return "Grade_Board_Beach";
			case SceneType.S_City:
				return "Grade_Board_City";
			case SceneType.S_Egypt:
				return "Grade_Board_Egypt";
			case SceneType.S_Forest:
				return "Grade_Board_Forest";
			case SceneType.S_Park:
				return "Grade_Board_Park";
			default:
				return "Grade_Board_" + (int)sceneType;
		}
	}

	/// <summary>
	/// Unnamed scenes fall back to "Grade_Bg_" plus the numeric scene value.
	/// </summary>
	public static string GetSceneSmallBg(SceneType sceneType)
	{
		switch (sceneType)
		{
			case SceneType.S_Aurora:
				return "Grade_Bg_Aurora";
			case SceneType.S_Beach:
				return "Grade_Bg_Beach";
			case SceneType.S_City:
				return "Grade_Bg_City";
			case SceneType.S_Egypt:
				return "Grade_Bg_Egypt";
			case SceneType.S_Forest:
				return "Grade_Bg_Forest";
			case SceneType.S_Park:
				return "Grade_Bg_Park";
			default:
				return "Grade_Bg_" + (int)sceneType;
		}
	}

	/// <summary>
	/// Unnamed scenes fall back to "Grade_Trophybg_" plus the numeric scene value.
	/// </summary>
	public static string GetSceneTrophyBg(SceneType sceneType)
	{
		switch (sceneType)
		{
			case SceneType.S_Aurora:
				return "Grade_Trophybg_Aurora";
			case SceneType.S_Beach:
				return "Grade_Trophybg_Beach";
			case SceneType.S_City:
				return "Grade_Trophybg_City";
			case SceneType.S_Egypt:
				return "Grade_Trophybg_Egypt";
			case SceneType.S_Forest:
				return "Grade_Trophybg_Forest";
			case SceneType.S_Park:
				return "Grade_Trophybg_Park";
			default:
				return "Grade_Trophybg_" + (int)sceneType;
		}
	}

	/// <summary>
	/// Unnamed scenes fall back to "Grade_Title_" plus the numeric scene value.
	/// </summary>
	public static string GetSceneGradeBg(SceneType sceneType)
	{
		switch (sceneType)
		{
			case SceneType.S_Aurora:
				return "Grade_Title_Aurora";
			case SceneType.S_Beach:
				return "Grade_Title_Beach";
			case SceneType.S_City:
				return "Grade_Title_City";
			case SceneType.S_Egypt:
				return "Grade_Title_Egypt";
			case SceneType.S_Forest:
				return "Grade_Title_Forest";
			case SceneType.S_Park:
				return "Grade_Title_Park";
			default:
				return "Grade_Title_" + (int)sceneType;
		}
	}

	/// <summary>
	/// Unnamed scenes fall back to "Grade_Rules_Bg_" plus the numeric scene value.
	/// </summary>
	public static string GetSceneRuleBg(SceneType sceneType)
	{
		switch (sceneType)
		{
			case SceneType.S_Aurora:
				return "Grade_Rules_Bg_Aurora";
			case SceneType.S_Beach:
				return "Grade_Rules_Bg_Beach";
			case SceneType.S_City:
				return "Grade_Rules_Bg_City";
			case SceneType.S_Egypt:
				return "Grade_Rules_Bg_Egypt";
			case SceneType.S_Forest:
				return "Grade_Rules_Bg_Forest";
			case SceneType.S_Park:
				return "Grade_Rules_Bg_Park";
			default:
				return "Grade_Rules_Bg_" + (int)sceneType;
		}
	}

	public static string GetChestBackBigIcon(int index)
	{
		// Clamping lets any int be passed: 0 and negatives show Chest01, and 30 shows Chest25. The
		// array lookup therefore stays within the 25 entries.
		index = Mathf.Clamp(index, 1, 25);
		return UIChestBig[index - 1];
	}


	/// <summary>
	/// Any arena type other than Classic and Grand returns an empty string, so callers get no
	/// sprite name for it.
	/// </summary>
	public static string GetArenaTicketSprite(ArenaType arenaType)
	{
		switch (arenaType)
		{
			case ArenaType.Classic:
				return "Money_ticket01";
			case ArenaType.Grand:
				return "Money_ticket02";
		}
		return string.Empty;
	}



	// 获取排行榜Logo。

	public static string GetChallengeLogo(ChallengeGroup group)
	{
		// Returns the same names as the ChallengeGroup overload of GetSegmentLogo, including the
		// Amateur fallback.
		switch (group)
		{
			case ChallengeGroup.Amateur:
				return "Rank_Logo_Amateur";
			case ChallengeGroup.Professional:
				return "Rank_Logo_Professional";
			case ChallengeGroup.Expert:
				return "Rank_Logo_Expert";
			case ChallengeGroup.Master:
				return "Rank_Logo_Master";
		}
		return "Rank_Logo_Amateur";
	}

	public static string GetChallengeGroupName(ChallengeGroup group)
	{
		// Unlike the logo lookups, an unhandled group yields an empty string rather than a default
		// name.
		switch (group)
		{
			case ChallengeGroup.Amateur:
				return "AMATEUR";
			case ChallengeGroup.Professional:
				return "PROFESSIONAL";
			case ChallengeGroup.Expert:
				return "EXPERT";
			case ChallengeGroup.Master:
				return "MASTER";
		}
		return string.Empty;
	}

	// 获取强风等级图标。

	public static string GetWindResistLevelSprite(int level)
	{
		// After the clamp, level is always 1..5, so one of the cases matches: level 0 shows
		// WindResist1 and level 9 shows WindResist5.
		level = Mathf.Clamp(level, 1, 5);
		switch (level)
		{
			case 1:
				return "Skill_WindResist1";
			case 2:
				return "Skill_WindResist2";
			case 3:
				return "Skill_WindResist3";
			case 4:
				return "Skill_WindResist4";
			case 5:
				return "Skill_WindResist5";
		}
		return string.Empty;
	}

	public static Color GetWindResistLevelColor(int level)
	{
		// There is no clamp here, so levels outside 1..5 get white. GetWindResistLevelSprite would
		// show the nearest end level for the same input, so the sprite and the colour can
		// disagree.
		switch (level)
		{
			case 1:
				return new Color(0, 0.99609375f, 0.140625f, 1f);
			case 2:
				return new Color(0, 0.9609375f, 0.99609375f, 1f);
			case 3:
				return new Color(0.98046875f, 0.30859375f, 0.99609375f, 1f);
			case 4:
				return new Color(0.99609375f, 0.4453125f, 0, 1f);
			case 5:
				return new Color(0.99609375f, 0.12890625f, 0.4140625f, 1f);
		}
		return Color.white;
	}

	// 获取胜利者奖励等级图标。

	public static string GetWinnerBonusLevelSprite(int level)
	{
		// Clamps to 1..5 like the wind-resist sprite, so level 7 shows "Skill_Winner5".
		level = Mathf.Clamp(level, 1, 5);
		switch (level)
		{
			case 1:
				return "Skill_Winner1";
			case 2:
				return "Skill_Winner2";
			case 3:
				return "Skill_Winner3";
			case 4:
				return "Skill_Winner4";
			case 5:
				return "Skill_Winner5";
		}
		return string.Empty;
	}

	// 获取加油宣言等级图标。

	public static string GetCheerUpLevelSprite(int level)
	{
		// Clamps to 1..5, so any level maps to one of the five cheer-up sprites.
		level = Mathf.Clamp(level, 1, 5);
		switch (level)
		{
			case 1:
				return "Skill_Cheerup1";
			case 2:
				return "Skill_Cheerup2";
			case 3:
				return "Skill_Cheerup3";
			case 4:
				return "Skill_Cheerup4";
			case 5:
				return "Skill_Cheerup5";
		}
		return string.Empty;
	}

	// 获取挑战赛统计每个组的等级图标。

	public static string GetChallengeStatsIcon(int index, int Rank)
	{
		// Group indices outside 1..4 are clamped, so every result stays inside the 24-entry table.
		index = Mathf.Clamp(index, 1, 4);

		// Ranks 1–3 take offsets 5, 4, 3 (Gold, SILVER, COPPER). For example, index 3 with Rank 2
		// gives 2 * 6 + 4 = 16, the purple SILVER entry.
		if (Rank > 0 && Rank < 4)
		{
			return ChallengeStatsIcon[(index - 1) * 6 + (6 - Rank)];
		}
		// Ranks 4 to 10 use the IRON entry of the group.
		if (Rank >= 4 && Rank < 11)
		{
			return ChallengeStatsIcon[(index - 1) * 6 + 2];
		}
		// Ranks 11 to 100 use the GRAY entry.
		if (Rank >= 11 && Rank < 101)
		{
			return ChallengeStatsIcon[(index - 1) * 6 + 1];
		}
		if (Rank >= 101)
		{
			return ChallengeStatsIcon[(index - 1) * 6 + 0];
		}

		// Reached for Rank 0 or a negative rank, which gets the Simple icon, the same as ranks of
		// 101 and above.
		return ChallengeStatsIcon[(index - 1) * 6 + 0];

	}


	// 获取好友按钮颜色类型。

	public static string GetFriendButtonType(FriendsButtonsColor friendsButtonsColor)
	{
		// An enum value can be cast from any int, so out-of-range ordinals fall back to the first
		// button sprite instead of indexing past the end.
		if (Friends_Buttons.Length > (int)friendsButtonsColor)
		{
			return Friends_Buttons[(int)friendsButtonsColor];
		}
		return Friends_Buttons[0];
	}

	// 获取OnSale类型最上面的图标。

	public static string GetSaleTypeIcon(LimitedTimeBuyCtrl.PackageType packageType)
	{
		// Let v = (int)packageType. Values from 2 to the array length pick slot v - 1; v = 1 or
		// less, and anything past the end, pick slot 0. Since slot 0 is also the value for v = 1,
		// v = 1 gets the same result either way.
		if ((int)packageType - 1 >= OnSaleTypeIcon.Length || (int)packageType - 1 <= 0)
		{
			return OnSaleTypeIcon[0];
		}
		return OnSaleTypeIcon[(int)packageType - 1];
	}

	public static string GetSaleCommonTypeTopIcon(LimitedTimeBuyCtrl.PackageType packageType)
	{
		// Same bounds rule as GetSaleTypeIcon: v = 2..5 gives slots 1..4, and anything else gives
		// the "Sale_Arena_Gift" at slot 0.
		if ((int)packageType - 1 >= OnSaleCommonTypeTopIcon.Length || (int)packageType - 1 <= 0)
		{
			return OnSaleCommonTypeTopIcon[0];
		}
		return OnSaleCommonTypeTopIcon[(int)packageType - 1];
	}

	public static string GetSaleSpecialIcon(LTB_UI_TYPE LimitedTimeBuyUiType)
	{
		// Both equip sale types return the bow icon here. In setSaleSprite, the MainMenuIcon case
		// gives special_equip2_type the sight icon.
		if (LimitedTimeBuyUiType == LTB_UI_TYPE.special_equip_type)
		{
			return "Sale_MainMenuIcon_EpicBowOffer";
		}
		else if (LimitedTimeBuyUiType == LTB_UI_TYPE.special_equip2_type)
		{
			return "Sale_MainMenuIcon_EpicBowOffer";
		}
		else if (LimitedTimeBuyUiType == LTB_UI_TYPE.special_test_type)
		{
			return "Sale_MainMenuIcon_SpecialOffer";
		}
		else if (LimitedTimeBuyUiType == LTB_UI_TYPE.special_challenge_type)
		{
			return "Sale_MainMenuIcon_EpicHoliday";
		}
		return "Sale_MainMenuIcon_SpecialOffer";
	}

	public static void SetMoneyColor(UILabel label, long NeedMoney, long selfMoney)
	{
		// The label turns red only when the cost strictly exceeds the balance; equal amounts show
		// as affordable in white. The outline (effectColor) changes together with the text colour.
		if (NeedMoney > selfMoney)
		{
			label.effectColor = new Color32(71, 00, 10, 255);
			label.color = new Color32(255, 00, 00, 255);
		}
		else
		{
			label.effectColor = new Color32(00, 00, 00, 255);
			label.color = new Color32(255, 255, 255, 255);
		}
	}


	/// <summary>
	/// Starts from white and overwrites it only for the colour types a branch handles. The scene
	/// switch covers six scenes, and any other scene uses the Aurora values. GoldColor is the same
	/// yellow in every scene. The Color result is converted to Color32 on return.
	/// </summary>
	public static Color32 GetLimitedLevel(SceneType sceneType, ColorType colorType)
	{

		Color aurora_mask = Color.white;
		switch (sceneType)
		{
			case SceneType.S_Aurora:
				if (colorType == ColorType.DownTextColor)
				{
					aurora_mask = new Color32(17, 35, 47, 255);
				}
				else if (colorType == ColorType.DownTextOutLine)
				{
					aurora_mask = new Color32(127, 186, 180, 255);
				}
				else if (colorType == ColorType.GoldColor)
				{
					aurora_mask = new Color32(255, 255, 00, 255);
				}
				break;
			case SceneType.S_Beach:
				if (colorType == ColorType.DownTextColor)
				{
					aurora_mask = new Color32(141, 44, 00, 255);
				}
				else if (colorType == ColorType.DownTextOutLine)
				{
					aurora_mask = new Color32(255, 215, 182, 255);
				}
				else if (colorType == ColorType.GoldColor)
				{
					aurora_mask = new Color32(255, 255, 00, 255);
				}
				break;
			case SceneType.S_City:
				if (colorType == ColorType.DownTextColor)
				{
					aurora_mask = new Color32(00, 3, 65, 255);
				}
				else if (colorType == ColorType.DownTextOutLine)
				{
					aurora_mask = new Color32(84, 146, 216, 255);
				}
				else if (colorType == ColorType.GoldColor)
				{
					aurora_mask = new Color32(255, 255, 00, 255);
				}
				break;
			case SceneType.S_Egypt:
				if (colorType == ColorType.DownTextColor)
				{
					aurora_mask = new Color32(53, 0, 0, 255);
				}
				else if (colorType == ColorType.DownTextOutLine)
				{
					aurora_mask = new Color32(231, 119, 75, 255);
				}
				else if (colorType == ColorType.GoldColor)
				{
					aurora_mask = new Color32(255, 255, 00, 255);
				}
				break;
			case SceneType.S_Forest:
				if (colorType == ColorType.DownTextColor)
				{
					aurora_mask = new Color32(68, 00, 00, 255);
				}
				else if (colorType == ColorType.DownTextOutLine)
				{
					aurora_mask = new Color32(253, 162, 145, 255);
				}
				else if (colorType == ColorType.GoldColor)
				{
					aurora_mask = new Color32(255, 255, 00, 255);
				}
				break;
			case SceneType.S_Park:
				if (colorType == ColorType.DownTextColor)
				{
					aurora_mask = new Color32(29, 14, 66, 255);
				}
				else if (colorType == ColorType.DownTextOutLine)
				{
					aurora_mask = new Color32(152, 110, 202, 255);
				}
				else if (colorType == ColorType.GoldColor)
				{
					aurora_mask = new Color32(255, 255, 00, 255);
				}
				break;
			default:
				if (colorType == ColorType.DownTextColor)
				{
					aurora_mask = new Color32(17, 35, 47, 255);
				}
				else if (colorType == ColorType.DownTextOutLine)
				{
					aurora_mask = new Color32(127, 186, 180, 255);
				}
				else if (colorType == ColorType.GoldColor)
				{
					aurora_mask = new Color32(255, 255, 00, 255);
				}
				break;
		}
		return aurora_mask;
	}

	/// <summary>
	/// Extension method. The aspect lock is set to Free first, so that MakePixelPerfect can size
	/// the sprite to its native dimensions without a ratio constraint. The requested mode is then
	/// applied, so that setting one side lets NGUI scale the other side proportionally. Finally the
	/// lock is reset to Free, so later size changes are not locked to the ratio.
	/// </summary>
	public static void SetIconBestPixel(this UISprite sprite, int width,
		UIWidget.AspectRatioSource ratioSource = UIWidget.AspectRatioSource.BasedOnWidth)
	{
		sprite.keepAspectRatio = UIWidget.AspectRatioSource.Free;
		sprite.MakePixelPerfect();
		sprite.keepAspectRatio = ratioSource;
		switch (ratioSource)
		{
			case UIWidget.AspectRatioSource.BasedOnWidth:
				sprite.width = width;
				break;
			case UIWidget.AspectRatioSource.BasedOnHeight:
				// In BasedOnHeight mode the `width` argument is used as the target height.
				sprite.height = width;
				break;
			// Free leaves the sprite at its pixel-perfect native size.
			case UIWidget.AspectRatioSource.Free:
				break;
		}
		sprite.keepAspectRatio = UIWidget.AspectRatioSource.Free;
	}

	/// <summary>
	/// Sets the lock to Free before MakePixelPerfect so the native size is applied unconstrained.
	/// The lock stays Free afterwards.
	/// </summary>
	public static void SetIconPixelPerFect(this UISprite sprite)
	{
		sprite.keepAspectRatio = UIWidget.AspectRatioSource.Free;
		sprite.MakePixelPerfect();
	}

	public static void SetEquipIconBestPixel(UISprite sprite, EquipType equipType)
	{
		// Each equipment type has its own target width, with height following the sprite's ratio.
		// Stabilizers keep their native size. Equipment types not listed here leave the sprite
		// unchanged.
		switch (equipType)
		{
			case EquipType.arm:
				SetIconBestPixel(sprite, 112, UIWidget.AspectRatioSource.BasedOnWidth);
				break;
			case EquipType.arrow:
				SetIconBestPixel(sprite, 60, UIWidget.AspectRatioSource.BasedOnWidth);
				break;
			case EquipType.bow:
				SetIconBestPixel(sprite, 100, UIWidget.AspectRatioSource.BasedOnWidth);
				break;
			case EquipType.sight:
				SetIconBestPixel(sprite, 128, UIWidget.AspectRatioSource.BasedOnWidth);
				break;
			case EquipType.stabilizer:
				SetIconPixelPerFect(sprite);
				break;
		}
	}

	// 根据超出射程的距离显示一次提示。

	public static void SetDistanceColor(Transform parentTransform)
	{
		EquipIds calcuEquipIds = PlayerDataLoader.GetPlayerData().GetEquipIds();
		EquipProperties equipSpecialAttr = EquipPropertiesCtrl.GetEquipProperties(calcuEquipIds);
		int treBestRange = equipSpecialAttr.GetRange_Config();
		// Positive values mean the target is beyond the equipped gear's configured range. For
		// example, with a range of 50 and a target at 85, the excess is 35, which falls in the
		// 21–40 band.
		int treDistExceedCrit = TargetManage.TargetDistance - treBestRange;

		string tipText = string.Empty;

		bool show = false;

		// At or within range, no tip is prepared and `show` stays false.
		if (treDistExceedCrit <= 0)
		{

		}
		else if (treDistExceedCrit > 0 && treDistExceedCrit <= 20 * 1)
		{
			// The bracketed hex codes are NGUI colour tags, and [-] ends the colour.
			tipText = "[FF0000]Out of range![-] Wind will have more\nimpact on arrows!You need to\n[FF6800]upgrade[-] your [FF6800]bow[-] in time!";

			// Each distance band has its own flag, and the flag is set the first time that band is
			// reached. The tip therefore appears once per band for as long as the setting values
			// keep the flag.
			if (!GetSettingData.settingData.ShowDist0)
			{
				show = true;
				GetSettingData.settingData.ShowDist0 = true;
			}
		}
		else if (treDistExceedCrit > 20 * 1 && treDistExceedCrit <= 20 * 2)
		{
			tipText = "[FF0000]Out of range![-] Wind will have more\nimpact on arrows!You need to\n[FF6800]upgrade[-] your [FF6800]bow[-] in time!";

			// Band 21 to 40 uses the same text as the first band but is tracked by a separate
			// flag.
			if (!GetSettingData.settingData.ShowDist20)
			{
				show = true;
				GetSettingData.settingData.ShowDist20 = true;
			}
		}
		else if (treDistExceedCrit > 20 * 2)
		{
			// Beyond 40 the text changes to "the most impact".
			tipText = "[FF0000]Out of range![-] Wind will have the\nmost impact on arrows!You need\nto [FF6800]upgrade[-] your [FF6800]bow[-] in time!";

			if (!GetSettingData.settingData.ShowDist40)
			{
				show = true;
				GetSettingData.settingData.ShowDist40 = true;
			}
		}
		// The window is opened only when a flag was newly set during this call.
		if (show)
		{
			UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.DistTips, new DistTipsParam(tipText));
		}


	}

	// 设置距离相关的UILabel的颜色。

	public static void setDistanceLableColor(UILabel lTargetDis)
	{
		// Recomputes the same excess distance as SetDistanceColor, using the same 0/20/40 band
		// edges. Changing the bands in one method without the other would make the label colour
		// and the tip disagree.
		EquipIds calcuEquipIds = PlayerDataLoader.GetPlayerData().GetEquipIds();
		EquipProperties equipSpecialAttr = EquipPropertiesCtrl.GetEquipProperties(calcuEquipIds);
		int treBestRange = equipSpecialAttr.GetRange_Config();
		int treDistExceedCrit = TargetManage.TargetDistance - treBestRange;
		if (treDistExceedCrit <= 0)
		{
			lTargetDis.color = new Color32(000006, 255, 000000, 255);
		}
		else if (treDistExceedCrit > 0 && treDistExceedCrit <= 20 * 1)
		{
			lTargetDis.color = new Color32(252, 255, 000000, 255);
		}
		else if (treDistExceedCrit > 20 * 1 && treDistExceedCrit <= 20 * 2)
		{
			lTargetDis.color = new Color32(254, 129, 46, 255);
		}
		else if (treDistExceedCrit > 20 * 2)
		{
			lTargetDis.color = new Color32(255, 33, 102, 255);
		}

	}


	// 安全判断是否下载过图集。

	public static bool isDownloadAtlas(UIAtlas atlas)
	{
		// Reports only whether the reference is non-null. Callers use this as the download check.
		if (null != atlas)
		{
			return true;
		}
		return false;
	}

	// 是否下载过Sale图集。

	public static bool isDownloadSaleAtlas()
	{
		// Returns true only when both sale atlases, UIAtlas12 and UIAtlas13, are present. If
		// either is null, the result is false.
		if (null == UI_Manage.Instance.atlasManage.UIAtlas12 || null == UI_Manage.Instance.atlasManage.UIAtlas13)
		{
			return false;
		}
		return true;
	}


	/// <summary>
	/// Sets the spriteName of the given sprite from the icon kind and the sale UI type id. Within
	/// each kind, ids matching none of the listed types get a name built from the id: an unlisted
	/// id N under LtbBg becomes "Sale_SpecialBg_N".
	/// </summary>
	public static void setSaleSprite(int ui_type_id, NewPlayerIconType newPlayerIconType, ref UISprite spriteName)
	{

		switch (newPlayerIconType)
		{
			case NewPlayerIconType.LtbBg:
				switch (ui_type_id)
				{
					case (int)LTB_UI_TYPE.special_equip_type:
						spriteName.spriteName = "Sale_EpicBowOffer_Bg";
						break;
					case (int)LTB_UI_TYPE.special_equip2_type:
						spriteName.spriteName = "Sale_EpicSightOffer_Bg";
						break;
					case (int)LTB_UI_TYPE.special_test_type:
						spriteName.spriteName = "Sale_Bg";
						break;
					case (int)LTB_UI_TYPE.special_challenge_type:
						spriteName.spriteName = "Sale_EpicHolidayOffer_Bg";
						break;
					case (int)LTB_UI_TYPE.normal_type_cash:
						spriteName.spriteName = "Sale_Bg";
						break;
					// For gem sales the background, name and top icon kinds leave the sprite's
					// current name unchanged.
					case (int)LTB_UI_TYPE.normal_type_gem:
						break;
					default:
						spriteName.spriteName = "Sale_SpecialBg_" + ui_type_id;
						break;
				}
				break;

			case NewPlayerIconType.LTbName:
				switch (ui_type_id)
				{
					case (int)LTB_UI_TYPE.special_equip_type:
						spriteName.spriteName = "Sale_EpicBowOffer_Name";
						break;
					case (int)LTB_UI_TYPE.special_equip2_type:
						spriteName.spriteName = "Sale_EpicSightOffer_Name";
						break;
					case (int)LTB_UI_TYPE.special_test_type:
						spriteName.spriteName = "Sale_ChestOffer";
						break;
					case (int)LTB_UI_TYPE.special_challenge_type:
						spriteName.spriteName = "Sale_EpicHolidayOffer_Arrow";
						break;
					case (int)LTB_UI_TYPE.normal_type_cash:
						spriteName.spriteName = "Sale_ChestOffer";
						break;
					case (int)LTB_UI_TYPE.normal_type_gem:
						break;
					default:
						spriteName.spriteName = "Sale_SpecialName_" + ui_type_id;
						break;
				}
				break;
			case NewPlayerIconType.TopIcon:
				switch (ui_type_id)
				{
					case (int)LTB_UI_TYPE.special_equip_type:
						spriteName.spriteName = "Sale_EpicBowOffer_BOW";
						break;
					case (int)LTB_UI_TYPE.special_equip2_type:
						spriteName.spriteName = "Sale_EpicSightOffer_Sight";
						break;
					case (int)LTB_UI_TYPE.special_test_type:
						spriteName.spriteName = "Sale_ChestIcon";
						break;
					case (int)LTB_UI_TYPE.special_challenge_type:
						spriteName.spriteName = "Sale_EpicHolidayOffer_Rewardbg";
						break;
					case (int)LTB_UI_TYPE.normal_type_cash:
						spriteName.spriteName = "Sale_ChestIcon";
						break;
					case (int)LTB_UI_TYPE.normal_type_gem:
						break;
					default:
						spriteName.spriteName = "Sale_TopIcon_" + ui_type_id;
						break;
				}
				break;
			case NewPlayerIconType.MainMenuIcon:
				switch (ui_type_id)
				{
					case (int)LTB_UI_TYPE.special_equip_type:
						spriteName.spriteName = "Sale_MainMenuIcon_EpicBowOffer";
						break;
					case (int)LTB_UI_TYPE.special_equip2_type:
						spriteName.spriteName = "Sale_MainMenuIcon_EpicSightOffer";
						break;
					case (int)LTB_UI_TYPE.special_test_type:
						spriteName.spriteName = "Sale_MainMenuIcon_SpecialOffer";
						break;
					case (int)LTB_UI_TYPE.special_challenge_type:
						spriteName.spriteName = "Sale_MainMenuIcon_EpicHoliday";
						break;
					case (int)LTB_UI_TYPE.normal_type_cash:
						spriteName.spriteName = "Sale_MainMenuIcon_SpecialOffer";
						break;
					// In the main-menu kind, gem sales do get a sprite: the same special-offer
					// icon used for cash sales.
					case (int)LTB_UI_TYPE.normal_type_gem:
						spriteName.spriteName = "Sale_MainMenuIcon_SpecialOffer";
						break;
					default:
						spriteName.spriteName = "Sale_MainMenuIcon_" + ui_type_id;
						break;
				}
				break;
			// An unhandled icon kind leaves the sprite untouched.
			default:
				break;
		}



	}


}
