using UnityEngine;
/// <summary>
/// チャレンジ達成を表示
/// </summary>
public enum AcheivementChallengeSubType
{
	//チャレンジ中にユーザが発射した回数
	ShootTimes = 401,
	//1点以内に勝ち
	WinRushBy1Points = 402,
	//50点以内に勝ち
	WinCountUpBy50Points = 403,
	//連勝し、12回に獲得
	Get12WinsInAArena = 404,
	//一回プレーしたチャレンジに、完全無欠クリアしたチャレンジの数
	Get25PerfectInAChallenge = 405
}
