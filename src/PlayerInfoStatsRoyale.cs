/*
 * Holds one player's per-mode game counts, bull's-eye count, shot count and average rounds as
 * plain fields. The full constructor copies them in and clamps each won count to its games count,
 * and the bull's-eye count to the shot count.
 */
using UnityEngine;
using Google.ProtocolBuffers;
using com.simple.proto;

public class PlayerInfoStatsRoyale {

	public long ClassicMode;
	public long ClassicModeWon;
	public long RushMode;
	public long RushModeWon;
	public long BinggoMode;
	public long BinggoModeWon;
	public long BullEyeTimes;
    public float AverageRing;			// average round

    public long TotalBullTimes;		// shoot number except binggo mode
	public long TotalRing;


	public PlayerInfoStatsRoyale() {

	}

	public PlayerInfoStatsRoyale(long classicMode, long classicModeWon, long rushMode, long rushModeWon, long binggoMode, long binggoModeWon, long bullEyeTimes, long totalBullTimes, float averageRing) {

		this.ClassicMode = classicMode;
		// A won count above its total is cut down to the total. For example, classicMode 5 with
		// classicModeWon 7 stores ClassicModeWon as 5.
		if (classicModeWon > classicMode) {
			classicModeWon = classicMode;
		}
		this.ClassicModeWon = classicModeWon;

		this.RushMode = rushMode;
		if (rushModeWon > rushMode) {
			rushModeWon = rushMode;
		}
		this.RushModeWon = rushModeWon;

		this.BinggoMode = binggoMode;
		if (binggoModeWon > binggoMode) {
			binggoModeWon = binggoMode;
		}
		this.BinggoModeWon = binggoModeWon;

		this.TotalBullTimes = totalBullTimes;
		// Here the clamp runs against totalBullTimes, which is the shot count excluding bingo
		// mode.
		if (bullEyeTimes > totalBullTimes) {
			bullEyeTimes = totalBullTimes;
		}
		this.BullEyeTimes = bullEyeTimes;

		this.AverageRing = averageRing;
	}
}
