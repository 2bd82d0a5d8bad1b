/*
 * Holds three arena figures, total games, win count and average wins, and shows each as text.
 * ShowInfo casts its argument, keeps it in a field and writes each value to its label.
 */
using UnityEngine;
using Google.ProtocolBuffers;
using com.simple.proto;

public class PlayerInfoArenaStats {
	public long TotalGameNum;
	public long WinTimes;
	public float AverageWins;

	public PlayerInfoArenaStats() {

	}

	public PlayerInfoArenaStats(long totalGameNum, long winTimes, float averageWins) {
		this.TotalGameNum = totalGameNum;
		// The achievement panel passes the value of sub-item type 110 here rather than a field of
		// the arena data.
		this.WinTimes = winTimes;
		this.AverageWins = averageWins;
	}
}

public class UI_PlayerInfo_ArenaStats : MonoBehaviour {

	public UILabel lTotalGameNum;
	public UILabel lWinTimes;
	public UILabel lAverageWins;


	public PlayerInfoArenaStats playerInfoArenaStats;

	public void ShowInfo(object param) {
		playerInfoArenaStats = (PlayerInfoArenaStats)param;
		lTotalGameNum.text = playerInfoArenaStats.TotalGameNum.ToString();
		lWinTimes.text = playerInfoArenaStats.WinTimes.ToString();
		lAverageWins.text = playerInfoArenaStats.AverageWins.ToString();
	}
}
