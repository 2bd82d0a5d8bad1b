// Stand-in for Master Audio (DarkTonic.MasterAudio, a Unity audio manager plugin): it keeps the list of
// sounds asked to play and plays nothing.
using System.Collections.Generic;

namespace DarkTonic.MasterAudio
{
	/// <summary>Records the sound groups asked to play; no audio is produced.</summary>
	public static class MasterAudio
	{
		private static readonly List<string> playing = new List<string>();

		/// <summary>Sound groups started and not stopped, in the order they were started.</summary>
		public static IList<string> PlayingSounds { get { return playing.AsReadOnly(); } }
	}
}
