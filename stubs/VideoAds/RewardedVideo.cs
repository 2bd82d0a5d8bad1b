// Stand-in for the rewarded video ad service: a video is always available, and playing one reports it
// as watched to the end; nothing is shown.
using System;

namespace VideoAds
{
	public static class RewardedVideo
	{
		/// <summary>Number of videos played so far.</summary>
		public static int Played { get; private set; }

		/// <summary>Whether a video can be shown now (rewarded placement or not).</summary>
		public static bool IsAvailable(bool rewarded)
		{
			return true;
		}

		/// <summary>Plays a video and reports whether it was watched to the end.</summary>
		public static void Show(Action<bool> done)
		{
			Played++;
			if (done != null) done(true);
		}
	}
}
