// Engine stand-in (UnityEngine): legacy Animation/AnimationState/AnimationClip, AnimationCurve with keyframe
// (Hermite) interpolation, and Animator with its parameters. Nothing is posed or drawn.
// Prefabs are not written, so an Animation hands out a blank (zero-length) state for any clip name asked for.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }
	public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
	public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
	public enum AnimationBlendMode { Blend = 0, Additive = 1 }
	public enum AnimationCullingType { AlwaysAnimate = 0, BasedOnRenderers = 1, BasedOnClipBounds = 2, BasedOnUserBounds = 3 }

	public class AnimationEvent
	{
		public string functionName { get; set; } = "";
		public string stringParameter { get; set; } = "";
		public float floatParameter { get; set; }
		public int intParameter { get; set; }
		public Object objectReferenceParameter { get; set; }
		public float time { get; set; }
		public SendMessageOptions messageOptions { get; set; } = SendMessageOptions.RequireReceiver;
	}

	public class AnimationClip : Object
	{
		private readonly List<AnimationEvent> m_Events = new List<AnimationEvent>();
		public float length { get; set; }
		public float frameRate { get; set; } = 60f;
		public WrapMode wrapMode { get; set; }
		public bool legacy { get; set; } = true;
		/// <summary>
		/// Always true in this stub, whatever the clip holds, unlike Unity, which reports true only
		/// for a clip with no curves.
		/// </summary>
		public bool empty => true;
		public Bounds localBounds { get; set; }
		public AnimationEvent[] events
		{
			get => m_Events.ToArray();
			set { m_Events.Clear(); if (value != null) m_Events.AddRange(value); }
		}
	}

	public class AnimationState
	{
		private float m_Time;
		private float m_Anchor;
		private float m_Speed = 1f;
		private bool m_Enabled;

		internal Animation owner;

		public string name { get; set; }
		public AnimationClip clip { get; internal set; }
		public float weight { get; set; }
		public int layer { get; set; }
		public WrapMode wrapMode { get; set; }
		public AnimationBlendMode blendMode { get; set; }
		public float length => clip != null ? clip.length : 0f;

		private static float Now => Time.time;

		public bool enabled
		{
			get => m_Enabled;
			set
			{
				if (value == m_Enabled) return;
				m_Time = time;
				m_Anchor = Now;
				m_Enabled = value;
			}
		}

		public float time
		{
			get => m_Enabled ? m_Time + (Now - m_Anchor) * m_Speed : m_Time;
			set { m_Time = value; m_Anchor = Now; }
		}

		public float speed
		{
			get => m_Speed;
			set { m_Time = time; m_Anchor = Now; m_Speed = value; }
		}

		public float normalizedTime
		{
			get => length > 0f ? time / length : 0f;
			set => time = value * length;
		}

		public float normalizedSpeed
		{
			get => length > 0f ? speed / length : 0f;
			set => speed = value * length;
		}

		internal WrapMode EffectiveWrap => wrapMode != WrapMode.Default ? wrapMode : (owner != null && owner.wrapMode != WrapMode.Default ? owner.wrapMode : (clip != null ? clip.wrapMode : WrapMode.Once));

		// A state stops by itself once a play-once clip has run to its end.
		internal bool Running
		{
			get
			{
				if (!m_Enabled) return false;
				WrapMode w = EffectiveWrap;
				if (w == WrapMode.Loop || w == WrapMode.PingPong || w == WrapMode.ClampForever) return true;
				float t = time;
				if ((m_Speed >= 0f && t >= length) || (m_Speed < 0f && t <= 0f))
				{
					m_Enabled = false;
					m_Time = 0f;
					return false;
				}
				return true;
			}
		}
	}

	public class Animation : Behaviour, IEnumerable
	{
		// The clips are the component's saved state (copied by Instantiate); the states are built from them at run time.
		[Serializable]
		internal class ClipEntry
		{
			public string name;
			public AnimationClip clip;
		}

		private List<ClipEntry> m_Clips = new List<ClipEntry>();
		[NonSerialized] private List<AnimationState> m_States = new List<AnimationState>();
		private AnimationClip m_Clip;

		public bool playAutomatically { get; set; } = true;
		public WrapMode wrapMode { get; set; }
		public bool animatePhysics { get; set; }
		public AnimationCullingType cullingType { get; set; }
		public Bounds localBounds { get; set; }

		public AnimationClip clip
		{
			get => m_Clip;
			set { m_Clip = value; if (value != null && Find(value.name) == null) AddClip(value, value.name); }
		}

		public bool isPlaying
		{
			get
			{
				SyncStates();
				foreach (AnimationState s in m_States) if (s.Running) return true;
				return false;
			}
		}

		private AnimationState Find(string name)
		{
			SyncStates();
			foreach (AnimationState s in m_States) if (s.name == name) return s;
			return null;
		}

		// Prefabs are not written: a name with no clip gets a blank zero-length clip.
		private AnimationState Get(string name)
		{
			if (name == null) return null;
			AnimationState s = Find(name);
			if (s == null)
			{
				AnimationClip c = new AnimationClip();
				c.name = name;
				s = AddState(c, name);
			}
			return s;
		}

		private AnimationState AddState(AnimationClip c, string name)
		{
			ClipEntry e = m_Clips.Find(x => x != null && x.name == name);
			if (e == null) m_Clips.Add(new ClipEntry { name = name, clip = c });
			else e.clip = c;
			AnimationState s = Find(name);
			s.clip = c;
			return s;
		}

		// Brings the run-time states in line with the saved clips.
		private void SyncStates()
		{
			foreach (ClipEntry e in m_Clips)
			{
				if (e == null) continue;
				bool found = false;
				foreach (AnimationState st in m_States) if (st.name == e.name) { found = true; break; }
				if (!found) m_States.Add(new AnimationState { name = e.name, clip = e.clip, owner = this });
			}
		}

		/// <summary>
		/// Unlike Unity, which gives null for a name with no clip, this stub makes a blank
		/// zero-length state and returns it.
		/// </summary>
		public AnimationState this[string name] => Get(name);

		public void AddClip(AnimationClip clip, string newName) { if (clip != null) AddState(clip, newName); }
		/// <summary>
		/// The frame range is ignored here, so the whole clip is added under the new name, unlike
		/// Unity, which cuts the clip to those frames.
		/// </summary>
		public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame) => AddClip(clip, newName);
		public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame) => AddClip(clip, newName);

		public AnimationClip GetClip(string name) => Find(name)?.clip;

		public bool IsPlaying(string name)
		{
			AnimationState s = Find(name);
			return s != null && s.Running;
		}

		public bool Play() => Play(PlayMode.StopSameLayer);
		public bool Play(PlayMode mode)
		{
			if (m_Clip == null) return false;
			return Play(m_Clip.name, mode);
		}

		public bool Play(string animation) => Play(animation, PlayMode.StopSameLayer);
		/// <summary>
		/// Unlike Unity, which returns false when no clip has this name, this stub makes a blank
		/// zero-length state, plays it and returns true.
		/// </summary>
		public bool Play(string animation, PlayMode mode)
		{
			AnimationState s = Get(animation);
			if (s == null) return false;
			foreach (AnimationState o in m_States.ToArray())
				if (!ReferenceEquals(o, s) && (mode == PlayMode.StopAll || o.layer == s.layer)) StopState(o);
			s.time = 0f;
			s.weight = 1f;
			s.enabled = true;
			return true;
		}

		public void CrossFade(string animation) => CrossFade(animation, 0.3f, PlayMode.StopSameLayer);
		public void CrossFade(string animation, float fadeLength) => CrossFade(animation, fadeLength, PlayMode.StopSameLayer);
		public void CrossFade(string animation, float fadeLength, PlayMode mode)
		{
			AnimationState s = Get(animation);
			if (s == null) return;
			// the fade is not simulated: the others in the layer stop, the new one takes the full weight
			foreach (AnimationState o in m_States.ToArray())
				if (!ReferenceEquals(o, s) && (mode == PlayMode.StopAll || o.layer == s.layer)) StopState(o);
			if (!s.Running) s.time = 0f;
			s.weight = 1f;
			s.enabled = true;
		}

		private static void StopState(AnimationState s)
		{
			s.enabled = false;
			s.time = 0f;
			s.weight = 0f;
		}

		public void Stop() { SyncStates(); foreach (AnimationState s in m_States) StopState(s); }
		public void Stop(string name) { AnimationState s = Find(name); if (s != null) StopState(s); }
		public void Rewind() { SyncStates(); foreach (AnimationState s in m_States) s.time = 0f; }
		public void Rewind(string name) { AnimationState s = Find(name); if (s != null) s.time = 0f; }
		/// <summary>
		/// Empty in this stub: no pose is applied, unlike Unity, which samples the current state of
		/// every enabled animation.
		/// </summary>
		public void Sample() { }

		public IEnumerator GetEnumerator() { SyncStates(); return new List<AnimationState>(m_States).GetEnumerator(); }
	}

	public enum WeightedMode { None = 0, In = 1, Out = 2, Both = 3 }

	public struct Keyframe
	{
		public float time { get; set; }
		public float value { get; set; }
		public float inTangent { get; set; }
		public float outTangent { get; set; }
		public float inWeight { get; set; }
		public float outWeight { get; set; }
		public WeightedMode weightedMode { get; set; }
		public int tangentMode { get; set; }

		public Keyframe(float time, float value) : this(time, value, 0f, 0f) { }
		public Keyframe(float time, float value, float inTangent, float outTangent) : this()
		{
			this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent;
			inWeight = outWeight = 1f / 3f;
		}
	}

	public class AnimationCurve
	{
		private List<Keyframe> m_Keys = new List<Keyframe>();

		public AnimationCurve() { }
		public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }

		public WrapMode preWrapMode { get; set; } = WrapMode.ClampForever;
		public WrapMode postWrapMode { get; set; } = WrapMode.ClampForever;

		public Keyframe[] keys
		{
			get => m_Keys.ToArray();
			set
			{
				m_Keys = new List<Keyframe>(value ?? new Keyframe[0]);
				m_Keys.Sort((a, b) => a.time.CompareTo(b.time));
			}
		}

		public int length => m_Keys.Count;
		public Keyframe this[int index] => m_Keys[index];

		public float Evaluate(float time)
		{
			int n = m_Keys.Count;
			if (n == 0) return 0f;
			if (n == 1) return m_Keys[0].value;
			float t0 = m_Keys[0].time, t1 = m_Keys[n - 1].time, span = t1 - t0;
			if (time < t0) time = Wrap(time, t0, span, preWrapMode);
			else if (time > t1) time = Wrap(time, t0, span, postWrapMode);
			if (time <= t0) return m_Keys[0].value;
			if (time >= t1) return m_Keys[n - 1].value;
			int i = 0;
			while (i < n - 2 && m_Keys[i + 1].time <= time) i++;
			Keyframe a = m_Keys[i], b = m_Keys[i + 1];
			float dt = b.time - a.time;
			if (dt <= 0f) return b.value;
			// Only the in and out tangents shape the segment; inWeight, outWeight and weightedMode
			// are ignored, unlike Unity, which honours weighted tangents.
			if (float.IsInfinity(a.outTangent) || float.IsInfinity(b.inTangent)) return a.value;
			float s = (time - a.time) / dt, s2 = s * s, s3 = s2 * s;
			float h00 = 2f * s3 - 3f * s2 + 1f, h10 = s3 - 2f * s2 + s, h01 = -2f * s3 + 3f * s2, h11 = s3 - s2;
			return h00 * a.value + h10 * dt * a.outTangent + h01 * b.value + h11 * dt * b.inTangent;
		}

		private static float Wrap(float time, float start, float span, WrapMode mode)
		{
			if (span <= 0f) return start;
			if (mode == WrapMode.Loop) return start + Mathf.Repeat(time - start, span);
			if (mode == WrapMode.PingPong) return start + Mathf.PingPong(time - start, span);
			return time;
		}

		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			float slope = timeEnd != timeStart ? (valueEnd - valueStart) / (timeEnd - timeStart) : 0f;
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, slope), new Keyframe(timeEnd, valueEnd, slope, 0f));
		}

		public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
			=> new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f), new Keyframe(timeEnd, valueEnd, 0f, 0f));

		public static AnimationCurve Constant(float timeStart, float timeEnd, float value)
			=> new AnimationCurve(new Keyframe(timeStart, value, 0f, 0f), new Keyframe(timeEnd, value, 0f, 0f));
	}

	public class RuntimeAnimatorController : Object
	{
		public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
	}

	public class AnimatorOverrideController : RuntimeAnimatorController
	{
		public RuntimeAnimatorController runtimeAnimatorController { get; set; }
	}

	public struct AnimatorStateInfo
	{
		internal int m_Hash;
		public int fullPathHash => m_Hash;
		public int nameHash => m_Hash;
		public int shortNameHash => m_Hash;
		public float normalizedTime { get; internal set; }
		public float length { get; internal set; }
		public float speed { get; internal set; }
		public float speedMultiplier => 1f;
		public int tagHash => 0;
		public bool loop { get; internal set; }
	}

	public enum AnimatorCullingMode { AlwaysAnimate = 0, CullUpdateTransforms = 1, CullCompletely = 2 }
	public enum AnimatorUpdateMode { Normal = 0, AnimatePhysics = 1, UnscaledTime = 2 }

	public class Animator : Behaviour
	{
		private readonly Dictionary<int, float> m_Floats = new Dictionary<int, float>();
		private readonly Dictionary<int, int> m_Ints = new Dictionary<int, int>();
		private readonly Dictionary<int, bool> m_Bools = new Dictionary<int, bool>();
		private readonly Dictionary<int, float> m_LayerWeights = new Dictionary<int, float>();
		private readonly Dictionary<int, int> m_LayerState = new Dictionary<int, int>();
		private readonly Dictionary<int, float> m_LayerStart = new Dictionary<int, float>();

		public RuntimeAnimatorController runtimeAnimatorController { get; set; }
		public Avatar avatar { get; set; }
		public float speed { get; set; } = 1f;
		public bool applyRootMotion { get; set; }
		public AnimatorCullingMode cullingMode { get; set; }
		public AnimatorUpdateMode updateMode { get; set; }
		public bool isInitialized => true;
		/// <summary>
		/// Fixed at one here, unlike Unity, which gives the layer count of the assigned controller.
		/// </summary>
		public int layerCount => 1;
		public bool hasBoundPlayables => runtimeAnimatorController != null;

		// CRC-32 of the name, so equal names give equal ids.
		public static int StringToHash(string name)
		{
			uint crc = 0xFFFFFFFFu;
			foreach (byte b in System.Text.Encoding.UTF8.GetBytes(name ?? ""))
			{
				crc ^= b;
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
			}
			return (int)(crc ^ 0xFFFFFFFFu);
		}

		public void SetFloat(string name, float value) => SetFloat(StringToHash(name), value);
		public void SetFloat(int id, float value) { m_Floats[id] = value; }
		/// <summary>
		/// The damp time is ignored and the value is set at once, unlike Unity, which moves the
		/// parameter toward the value over the damp time.
		/// </summary>
		public void SetFloat(string name, float value, float dampTime, float deltaTime) => SetFloat(name, value);
		public void SetBool(string name, bool value) => SetBool(StringToHash(name), value);
		public void SetBool(int id, bool value) { m_Bools[id] = value; }
		public bool GetBool(string name) => GetBool(StringToHash(name));
		public bool GetBool(int id) => m_Bools.TryGetValue(id, out bool v) && v;

		public void Play(string stateName) => Play(StringToHash(stateName), -1, 0f);
		public void Play(string stateName, int layer) => Play(StringToHash(stateName), layer, 0f);
		public void Play(string stateName, int layer, float normalizedTime) => Play(StringToHash(stateName), layer, normalizedTime);
		public void Play(int stateNameHash) => Play(stateNameHash, -1, 0f);
		public void Play(int stateNameHash, int layer) => Play(stateNameHash, layer, 0f);
		public void Play(int stateNameHash, int layer, float normalizedTime)
		{
			int l = layer < 0 ? 0 : layer;
			m_LayerState[l] = stateNameHash;
			m_LayerStart[l] = Time.time;
		}

		/// <summary>
		/// No blend is made: the state starts at once, as with Play, unlike Unity, which fades in
		/// over the transition duration.
		/// </summary>
		public void CrossFade(string stateName, float transitionDuration) => Play(stateName);
		public void CrossFade(string stateName, float transitionDuration, int layer) => Play(stateName, layer);
		public void CrossFade(int stateNameHash, float transitionDuration) => Play(stateNameHash);
		public void CrossFade(int stateNameHash, float transitionDuration, int layer) => Play(stateNameHash, layer);

		/// <summary>
		/// Empty in this stub, so stepping the animator by hand changes nothing, unlike Unity,
		/// which evaluates the controller for the given time.
		/// </summary>
		public void Update(float deltaTime) { }
	}

	public class Avatar : Object
	{
		/// <summary>
		/// Both values are fixed here, unlike Unity, which reports them for the actual avatar.
		/// </summary>
		public bool isValid => true;
		public bool isHuman => false;
	}
}
