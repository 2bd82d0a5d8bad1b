// Engine stand-in (UnityEngine): audio sources, clips and the listener. Nothing is heard; a source keeps its
// state and counts as playing until its clip's length has passed (or while it loops).
using System;

namespace UnityEngine
{
	public enum AudioRolloffMode { Logarithmic, Linear, Custom }
	public enum AudioDataLoadState { Unloaded, Loading, Loaded, Failed }
	public enum AudioType { UNKNOWN = 0, ACC = 1, AIFF = 2, IT = 10, MOD = 12, MPEG = 13, OGGVORBIS = 14, S3M = 17, WAV = 20, XM = 21, XMA = 22, VAG = 23, AUDIOQUEUE = 24 }

	public class AudioClip : Object
	{
		private float[] m_Data = new float[0];

		public int samples { get; private set; }
		public int channels { get; private set; } = 1;
		public int frequency { get; private set; } = 44100;
		public float length => frequency > 0 ? (float)samples / frequency : 0f;
		public AudioDataLoadState loadState => AudioDataLoadState.Loaded;
		public bool preloadAudioData => true;

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			AudioClip c = new AudioClip { samples = lengthSamples, channels = channels, frequency = frequency };
			c.name = name;
			c.m_Data = new float[lengthSamples * channels];
			return c;
		}
	}

	public class AudioSource : Behaviour
	{
		[NonSerialized] private bool m_Playing;
		[NonSerialized] private bool m_Paused;
		[NonSerialized] private float m_StartTime;
		[NonSerialized] private float m_PausedAt;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }
		public bool mute { get; set; }
		public bool playOnAwake { get; set; } = true;
		public int priority { get; set; } = 128;
		public float spatialBlend { get; set; }
		public float panStereo { get; set; }
		public float minDistance { get; set; } = 1f;
		public float maxDistance { get; set; } = 500f;
		public float dopplerLevel { get; set; } = 1f;
		public AudioRolloffMode rolloffMode { get; set; }
		public bool ignoreListenerPause { get; set; }
		public bool ignoreListenerVolume { get; set; }
		public bool bypassEffects { get; set; }

		private float Now => Time.unscaledTime;
		private float ClipLength => clip != null ? clip.length : 0f;

		private float Elapsed => (m_Paused ? m_PausedAt : Now - m_StartTime) * Math.Abs(pitch);

		public bool isPlaying
		{
			get
			{
				if (!m_Playing || m_Paused || clip == null) return false;
				if (loop) return true;
				return Elapsed < ClipLength;
			}
		}

		public float time
		{
			get
			{
				if (!m_Playing || clip == null) return 0f;
				float e = Elapsed;
				float len = ClipLength;
				if (len <= 0f) return 0f;
				return loop ? e % len : Math.Min(e, len);
			}
			set
			{
				float p = Math.Abs(pitch) > 0f ? value / Math.Abs(pitch) : value;
				if (m_Paused) m_PausedAt = p;
				else m_StartTime = Now - p;
			}
		}

		public void Play()
		{
			m_Playing = true;
			m_Paused = false;
			m_StartTime = Now;
		}

		/// <summary>
		/// The delay is ignored and play starts at once, where Unity waits that many samples at a
		/// 44.1 kHz rate.
		/// </summary>
		public void Play(ulong delay) => Play();

		public void Stop()
		{
			m_Playing = false;
			m_Paused = false;
		}

		public void Pause()
		{
			if (!m_Playing || m_Paused) return;
			m_PausedAt = Now - m_StartTime;
			m_Paused = true;
		}
	}

	public class AudioListener : Behaviour
	{
		public static float volume { get; set; } = 1f;
		public static bool pause { get; set; }
	}
}
