using UnityEngine;

/// <summary>
/// Codes 301 to 312 sit in the 3xx block, in line with RICH = 3 in AchievementType.
/// </summary>
public enum AchievementRichSubType
{
	//チェストを開けた回数	
	OpenChestTimes = 301,
	//動画を見た回数	
	WatchAdsVideoTimes = 302,
	//ユーザが獲得したコイン数	
	GetCoinCount = 303,
	//ユーザが獲得したジェム数	
	GetGemCount = 304,
	//ユーザが獲得したカード数	
	GetCardCount = 305,
	//消費したコイン数	
	SpendCoinCount = 306,
	//消費したジェム数	
	SpendGemCount = 307,
	//オフラインモードの中で購入したオフハート数	
	BuyHeartCountInOffline = 308,
	//オフラインモード中、チャレンジしたレベルがクリア済みになり、再度クリアに
	//挑戦した回数を記録する	
	RetryChallengePassedLevelTimes = 309,
	//コインでカードが購入された回数	
	BuyCardCount = 310,
	//コインでチェストが購入された回数	
	BuyChestCount = 311,
	//コインで矢が購入された回数
	BuyArrowCount = 312
}
