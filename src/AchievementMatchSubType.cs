/// <summary>
/// Codes 101 to 112 sit in the 1xx block, in line with MATCH = 1 in AchievementType.
/// </summary>
public enum AchievementMatchSubType
{
	// 1.下記モードに参加した回数
	// 1-1.クラッシックモードに参加
	JoinClassicTimes = 101,
	// 1-2.スピードモードに参加	
	JoinRushTimes = 102,
	// 1-3.ビンゴモードに参加	
	JoinBingoTimes = 103,
	//2.下記モードで勝った回数
	// 2-1.クラッシックモード中に勝ち	
	WinClassicTimes = 104,
	// 2-2.スピードモード中に勝ち	
	WinRushTimes = 105,
	// 2-3.ビンゴモード中に勝ち	
	WinBingoTimes = 106,
	//ゲーム内
	//3.矢が的の中心に浸透	
	HitBullEyeTimes = 107,
	//4.ビンゴ枠でビンゴ作成に成功（横、縦、対角）	
	FinishBingoLineTimes = 108,
	//5.連勝ゲーム参加	
	FinishArenaMode = 109,
	//6.連勝ゲーム中、12回を獲得	
	Win12GamesInArenaTimes = 110,
	//7.チャレンジモードに参加	
	FinishChallegeMode = 111,
	//8.1V1決勝に参加	
	ReachFinalTimesIn1V1 = 112
}
