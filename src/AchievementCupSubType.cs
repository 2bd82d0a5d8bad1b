/*
 * Trophy achievement subtypes keyed by fixed ids in the 200s. The hundreds digit matches
 * AchievementType.CUP's value 2, just as the other achievement subtype enums match theirs. The
 * total trophy count is 201, and each mode owns a block of ten grades, each placed at the block's
 * base plus the grade number.
 */
using UnityEngine;

/// <summary>
/// Grade n sits at 210+n for classic, 230+n for rush and 250+n for bingo, so rush grade 7 is 237;
/// ids 202–210, 221–230 and 241–250 are left unused.
/// </summary>
public enum AchievementCupSubType
{
	//トロフィー数
	GetTrophyCount = 201,
	//クラシックモードレート１でトロフィー取得回数
	GetTrophyInClassModeGrade1 = 211,
	//クラシックモードレート２でトロフィー取得回数 
	GetTrophyInClassModeGrade2 = 212,
	//クラシックモードレート３でトロフィー取得回数
	GetTrophyInClassModeGrade3 = 213,
	//クラシックモードレート４でトロフィー取得回数 
	GetTrophyInClassModeGrade4 = 214,
	//クラシックモードレート５でトロフィー取得回数 
	GetTrophyInClassModeGrade5 = 215,
	//クラシックモードレート６でトロフィー取得回数 
	GetTrophyInClassModeGrade6 = 216,
	//クラシックモードレート７でトロフィー取得回数 
	GetTrophyInClassModeGrade7 = 217,
	//クラシックモードレート８でトロフィー取得回数 
	GetTrophyInClassModeGrade8 = 218,
	//クラシックモードレート９でトロフィー取得回数 
	GetTrophyInClassModeGrade9 = 219,
	//クラシックモードレート１０でトロフィー取得回数 
	GetTrophyInClassModeGrade10 = 220,
	//ラッシュモードレート１でトロフィー取得回数 
	GetTrophyInRushModeGrade1 = 231,
	//ラッシュモードレート２でトロフィー取得回数 
	GetTrophyInRushModeGrade2 = 232,
	//ラッシュモードレート３でトロフィー取得回数 
	GetTrophyInRushModeGrade3 = 233,
	//ラッシュモードレート４でトロフィー取得回数 
	GetTrophyInRushModeGrade4 = 234,
	//ラッシュモードレート５でトロフィー取得回数 
	GetTrophyInRushModeGrade5 = 235,
	//ラッシュモードレート６でトロフィー取得回数 
	GetTrophyInRushModeGrade6 = 236,
	//ラッシュモードレート７でトロフィー取得回数 
	GetTrophyInRushModeGrade7 = 237,
	//ラッシュモードレート８でトロフィー取得回数 
	GetTrophyInRushModeGrade8 = 238,
	//ラッシュモードレート９でトロフィー取得回数 
	GetTrophyInRushModeGrade9 = 239,
	//ラッシュモードレート１０でトロフィー取得回数 
	GetTrophyInRushModeGrade10 = 240,
	//ビンゴモードレート１でトロフィー取得回数 
	GetTrophyInBingoModeGrade1 = 251,
	//ビンゴモードレート２でトロフィー取得回数 
	GetTrophyInBingoModeGrade2 = 252,
	//ビンゴモードレート３でトロフィー取得回数 
	GetTrophyInBingoModeGrade3 = 253,
	//ビンゴモードレート４でトロフィー取得回数 
	GetTrophyInBingoModeGrade4 = 254,
	//ビンゴモードレート５でトロフィー取得回数 
	GetTrophyInBingoModeGrade5 = 255,
	//ビンゴモードレート６でトロフィー取得回数 
	GetTrophyInBingoModeGrade6 = 256,
	//ビンゴモードレート７でトロフィー取得回数 
	GetTrophyInBingoModeGrade7 = 257,
	//ビンゴモードレート８でトロフィー取得回数 
	GetTrophyInBingoModeGrade8 = 258,
	//ビンゴモードレート９でトロフィー取得回数 
	GetTrophyInBingoModeGrade9 = 259,
	//ビンゴモードレート１０でトロフィー取得回数 
	GetTrophyInBingoModeGrade10 = 260
}
