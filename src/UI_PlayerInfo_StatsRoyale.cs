/*
 * Fills five labels from a PlayerInfoStatsRoyale passed in as an object. The first four labels
 * show wins over total plus a percentage from getPercent, and the last shows the average ring
 * value as plain text.
 */
using UnityEngine;

public class UI_PlayerInfo_StatsRoyale : MonoBehaviour {

	public UILabel lClassicModeWon;
	public UILabel lRushModeWon;
	public UILabel lBinggoModeWon;
	public UILabel lBullEyeTimes;
	public UILabel lAverageRing;

	public PlayerInfoStatsRoyale StatsRoyale;
	
	/// <summary>
	/// param must be a PlayerInfoStatsRoyale; any other type makes the cast throw before a label is
	/// touched.
	/// </summary>
	public void ShowInfo(object param){
		StatsRoyale = (PlayerInfoStatsRoyale)param;
		lClassicModeWon.text = StatsRoyale.ClassicModeWon + "/" + StatsRoyale.ClassicMode + "(" + getPercent(StatsRoyale.ClassicModeWon, StatsRoyale.ClassicMode) + ")";
		lRushModeWon.text =  StatsRoyale.RushModeWon + "/" + StatsRoyale.RushMode + "(" +  getPercent(StatsRoyale.RushModeWon, StatsRoyale.RushMode) + ")";
		lBinggoModeWon.text = StatsRoyale.BinggoModeWon + "/" + StatsRoyale.BinggoMode + "(" + getPercent(StatsRoyale.BinggoModeWon, StatsRoyale.BinggoMode) + ")";
		lBullEyeTimes.text = StatsRoyale.BullEyeTimes + "/" + StatsRoyale.TotalBullTimes + "(" +  getPercent(StatsRoyale.BullEyeTimes, StatsRoyale.TotalBullTimes) + ")";
		lAverageRing.text =  StatsRoyale.AverageRing.ToString();
	}

	/// <summary>
	/// A total of zero or less gives "0.00%", which avoids a divide by zero. Otherwise the rate is
	/// capped at 1. For example, 3 of 4 gives "75.00%", and 5 of 4 gives "100.00%".
	/// </summary>
	public string getPercent(long winCount, long totalCount){
		if(totalCount <= 0)
			return string.Format("{0:0.00%}", 0f);
		
		float Rate = (float)winCount / totalCount;
		if (Rate > 1)
			Rate = 1;
		
		return string.Format("{0:0.00%}", Rate);
	}
}
