// Engine stand-in (UnityEngine): ParticleSystem with the old flat properties and the module views.
// Nothing is emitted or drawn; the system keeps its settings and play state.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ParticleSystemSimulationSpace { Local = 0, World = 1, Custom = 2 }
	public enum ParticleSystemScalingMode { Hierarchy, Local, Shape }
	public enum ParticleSystemStopBehavior { StopEmittingAndClear, StopEmitting }
	public enum ParticleSystemCurveMode { Constant, Curve, TwoCurves, TwoConstants }
	public enum ParticleSystemGradientMode { Color, Gradient, TwoColors, TwoGradients, RandomColor }
	public enum ParticleSystemRenderMode { Billboard, Stretch, HorizontalBillboard, VerticalBillboard, Mesh, None }

	public struct MinMaxCurve
	{
		public ParticleSystemCurveMode mode { get; set; }
		public float constant { get; set; }
		public float constantMin { get; set; }
		public float constantMax { get; set; }
		public AnimationCurve curve { get; set; }
		public float curveMultiplier { get; set; }
		public MinMaxCurve(float constant) : this() { mode = ParticleSystemCurveMode.Constant; this.constant = constant; constantMax = constant; }
		public MinMaxCurve(float min, float max) : this() { mode = ParticleSystemCurveMode.TwoConstants; constantMin = min; constantMax = max; }
		public float Evaluate(float time) => mode == ParticleSystemCurveMode.TwoConstants ? (constantMin + constantMax) * 0.5f
			: mode == ParticleSystemCurveMode.Curve && curve != null ? curve.Evaluate(time) * curveMultiplier : constant;
		public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
	}

	public struct MinMaxGradient
	{
		public ParticleSystemGradientMode mode { get; set; }
		public Color color { get; set; }
		public Color colorMin { get; set; }
		public Color colorMax { get; set; }
		public MinMaxGradient(Color color) : this() { mode = ParticleSystemGradientMode.Color; this.color = color; colorMax = color; }
		public MinMaxGradient(Color min, Color max) : this() { mode = ParticleSystemGradientMode.TwoColors; colorMin = min; colorMax = max; }
		public static implicit operator MinMaxGradient(Color color) => new MinMaxGradient(color);
	}

	public class ParticleSystemRenderer : Renderer
	{
		public ParticleSystemRenderMode renderMode { get; set; }
		public float lengthScale { get; set; } = 2f;
		public float velocityScale { get; set; }
		public float maxParticleSize { get; set; } = 0.5f;
		public Mesh mesh { get; set; }
	}

	public class ParticleSystem : Component
	{
		[NonSerialized] private bool m_Playing;
		[NonSerialized] private bool m_Paused;
		[NonSerialized] private bool m_Emitting;
		[NonSerialized] private float m_StartTime;
		[NonSerialized] private float m_PausedAt;
		[NonSerialized] private int m_Count;

		// the old flat settings (kept as the engine's main module)
		public float duration { get; set; } = 5f;
		public bool loop { get; set; } = true;
		public bool playOnAwake { get; set; } = true;
		public float startDelay { get; set; }
		public float startLifetime { get; set; } = 5f;
		public float startSpeed { get; set; } = 5f;
		public float startSize { get; set; } = 1f;
		public float startRotation { get; set; }
		public Color startColor { get; set; } = Color.white;
		public float gravityModifier { get; set; }
		public float playbackSpeed { get; set; } = 1f;
		public int maxParticles { get; set; } = 1000;
		public ParticleSystemSimulationSpace simulationSpace { get; set; }
		public ParticleSystemScalingMode scalingMode { get; set; } = ParticleSystemScalingMode.Local;
		public bool enableEmission { get; set; } = true;
		public float emissionRate { get; set; } = 10f;
		public uint randomSeed { get; set; }
		public bool useAutoRandomSeed { get; set; } = true;

		/// <summary>
		/// Nothing in this stub ever raises the count. It stays 0 and can only be reset to 0,
		/// unlike Unity, which counts the live particles.
		/// </summary>
		public int particleCount => m_Count;

		private float Now => Time.time;

		public float time
		{
			get
			{
				if (!m_Playing) return 0f;
				float e = (m_Paused ? m_PausedAt : Now - m_StartTime) * playbackSpeed;
				if (e < 0f) return 0f;
				return loop && duration > 0f ? e % duration : Math.Min(e, duration);
			}
			set
			{
				float p = playbackSpeed != 0f ? value / playbackSpeed : value;
				if (m_Paused) m_PausedAt = p;
				else m_StartTime = Now - p;
			}
		}

		// Playing until the duration and the last particle's lifetime have passed (or while it loops).
		public bool isPlaying
		{
			get
			{
				if (!m_Playing || m_Paused) return false;
				if (loop && m_Emitting) return true;
				return (Now - m_StartTime) * playbackSpeed < startDelay + duration + startLifetime;
			}
		}

		public bool isEmitting => isPlaying && m_Emitting;
		public bool isStopped => !m_Playing;
		public bool isPaused => m_Playing && m_Paused;
		public bool IsAlive() => IsAlive(true);
		public bool IsAlive(bool withChildren)
		{
			if (isPlaying || m_Count > 0) return true;
			if (!withChildren) return false;
			foreach (ParticleSystem p in Children()) if (p.isPlaying || p.m_Count > 0) return true;
			return false;
		}

		private IEnumerable<ParticleSystem> Children()
		{
			if (gameObject == null) yield break;
			foreach (ParticleSystem p in gameObject.GetComponentsInChildren<ParticleSystem>(true))
				if (!ReferenceEquals(p, this)) yield return p;
		}

		public void Play() => Play(true);
		public void Play(bool withChildren)
		{
			if (m_Paused) { m_StartTime = Now - m_PausedAt; m_Paused = false; }
			else if (!isPlaying) m_StartTime = Now;
			m_Playing = true;
			m_Emitting = true;
			if (withChildren) foreach (ParticleSystem p in Children()) p.Play(false);
		}

		public void Stop() => Stop(true);
		public void Stop(bool withChildren) => Stop(withChildren, ParticleSystemStopBehavior.StopEmitting);
		public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior)
		{
			m_Playing = false;
			m_Paused = false;
			m_Emitting = false;
			if (stopBehavior == ParticleSystemStopBehavior.StopEmittingAndClear) m_Count = 0;
			if (withChildren) foreach (ParticleSystem p in Children()) p.Stop(false, stopBehavior);
		}

		public void Pause() => Pause(true);
		public void Pause(bool withChildren)
		{
			if (m_Playing && !m_Paused) { m_PausedAt = Now - m_StartTime; m_Paused = true; }
			if (withChildren) foreach (ParticleSystem p in Children()) p.Pause(false);
		}

		public void Clear() => Clear(true);
		public void Clear(bool withChildren)
		{
			m_Count = 0;
			if (withChildren) foreach (ParticleSystem p in Children()) p.Clear(false);
		}

		public MainModule main => new MainModule(this);
		public EmissionModule emission => new EmissionModule(this);

		public struct MainModule
		{
			private readonly ParticleSystem ps;
			internal MainModule(ParticleSystem ps) { this.ps = ps; }
			public float duration { get => ps.duration; set => ps.duration = value; }
			public bool loop { get => ps.loop; set => ps.loop = value; }
			public bool playOnAwake { get => ps.playOnAwake; set => ps.playOnAwake = value; }
			/// <summary>
			/// Each setter here stores one number: the value of a curve at time 0, or the midpoint
			/// of a two-constant range. The getter then hands back a constant. Unity keeps the full
			/// curve or range and samples it per particle. For example, setting a range of 1 to 3
			/// stores 2.
			/// </summary>
			public MinMaxCurve startDelay { get => ps.startDelay; set => ps.startDelay = value.Evaluate(0f); }
			public MinMaxCurve startLifetime { get => ps.startLifetime; set => ps.startLifetime = value.Evaluate(0f); }
			public MinMaxCurve startSpeed { get => ps.startSpeed; set => ps.startSpeed = value.Evaluate(0f); }
			public MinMaxCurve startSize { get => ps.startSize; set => ps.startSize = value.Evaluate(0f); }
			public MinMaxCurve startRotation { get => ps.startRotation; set => ps.startRotation = value.Evaluate(0f); }
			/// <summary>
			/// A two-colour gradient keeps only its max colour, unlike Unity, which picks between
			/// the two for each particle.
			/// </summary>
			public MinMaxGradient startColor { get => ps.startColor; set => ps.startColor = value.mode == ParticleSystemGradientMode.TwoColors ? value.colorMax : value.color; }
			public MinMaxCurve gravityModifier { get => ps.gravityModifier; set => ps.gravityModifier = value.Evaluate(0f); }
			public float simulationSpeed { get => ps.playbackSpeed; set => ps.playbackSpeed = value; }
			public int maxParticles { get => ps.maxParticles; set => ps.maxParticles = value; }
			public ParticleSystemSimulationSpace simulationSpace { get => ps.simulationSpace; set => ps.simulationSpace = value; }
			public ParticleSystemScalingMode scalingMode { get => ps.scalingMode; set => ps.scalingMode = value; }
		}

		public struct EmissionModule
		{
			private readonly ParticleSystem ps;
			internal EmissionModule(ParticleSystem ps) { this.ps = ps; }
			public bool enabled { get => ps.enableEmission; set => ps.enableEmission = value; }
			/// <summary>
			/// A range or curve collapses to one rate, as in the main module above.
			/// </summary>
			public MinMaxCurve rateOverTime { get => ps.emissionRate; set => ps.emissionRate = value.Evaluate(0f); }
		}
	}
}
