// Stand-in for DOTween (DG.Tweening, a Unity tweening library): tweens, tweeners and sequences.
// Each tween moves its value from the value it reads when it starts (after its delay) to its target,
// over its duration, on the engine's frames (see TweenManager).
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Core.Easing;
using DG.Tweening.Core.Enums;
using DG.Tweening.Plugins.Core;

namespace DG.Tweening
{
	/// <summary>Anything that plays over time: a Tweener or a Sequence.</summary>
	public abstract class Tween
	{
		/// <summary>Id given with SetId; DOTween.Kill(id) finds the tween by it.</summary>
		public object id;
		/// <summary>What a shortcut tween moves (the Transform of DOScale...); DOKill/DOTween.Kill(target) find it by it.</summary>
		public object target;

		internal float delay;
		internal float duration;
		internal int loops = 1;
		internal Ease easeType = Ease.Unset;
		internal bool autoKill = true;
		internal bool ignoreTimeScale;
		internal TweenCallback onStart, onUpdate, onStepComplete, onComplete;

		internal bool active = true;
		internal bool isPlaying = true;
		internal bool started;
		internal bool isComplete;
		internal Sequence parent;
		/// <summary>Time played since the start, delay included.</summary>
		internal float position;
		internal int completedLoops;

		/// <summary>Length of the tween inside a sequence: delay plus all loops (an endless tween counts one loop).</summary>
		internal float Span { get { return delay + duration * (loops < 0 ? 1 : loops); } }

		/// <summary>Reads the start values; runs once, when the tween first starts.</summary>
		internal abstract void Startup();

		/// <summary>Sets the moved value(s) for a time inside the current loop (0..duration).</summary>
		internal abstract void Render(float loopTime, UpdateMode mode);

		/// <summary>Puts the moved value(s) back to their start.</summary>
		internal virtual void RewindContent()
		{
			Render(0f, UpdateMode.IgnoreOnUpdate);
		}

		/// <summary>Moves the tween to a time since its start (delay included), firing its callbacks on the way.</summary>
		internal void Goto(float to, UpdateMode mode)
		{
			if (!active || isComplete) return;
			position = to;
			if (position < delay) return;
			if (!started)
			{
				started = true;
				Startup();
				if (onStart != null) onStart();
				if (!active) return;
			}
			float t = position - delay;
			int reached;
			float loopTime;
			if (duration <= 0f)
			{
				reached = loops < 0 ? completedLoops + 1 : loops;
				loopTime = 0f;
			}
			else
			{
				reached = (int)(t / duration);
				loopTime = t - reached * duration;
			}
			if (loops >= 0 && reached >= loops)
			{
				reached = loops;
				loopTime = duration;
			}
			while (completedLoops < reached)
			{
				Render(duration, mode);
				completedLoops++;
				if (loops >= 0 && completedLoops >= loops)
				{
					if (mode != UpdateMode.IgnoreOnUpdate && onUpdate != null) onUpdate();
					if (onStepComplete != null) onStepComplete();
					isComplete = true;
					isPlaying = false;
					if (onComplete != null) onComplete();
					if (autoKill && parent == null && isComplete) Kill();
					return;
				}
				if (onStepComplete != null) onStepComplete();
				if (!active) return;
			}
			Render(loopTime, mode);
			if (mode != UpdateMode.IgnoreOnUpdate && onUpdate != null) onUpdate();
		}

		/// <summary>Jumps to the end, firing OnComplete; an endless tween is set to the end of its loop.</summary>
		internal void Complete()
		{
			if (!active || isComplete) return;
			if (loops < 0)
			{
				if (!started)
				{
					started = true;
					Startup();
					if (onStart != null) onStart();
				}
				Render(duration, UpdateMode.Goto);
				if (onUpdate != null) onUpdate();
				return;
			}
			Goto(Span, UpdateMode.Goto);
		}

		/// <summary>Puts the tween back to its start, not playing any time yet.</summary>
		internal void Rewind()
		{
			if (started) RewindContent();
			position = 0f;
			completedLoops = 0;
			isComplete = false;
		}

		/// <summary>Stops the tween for good.</summary>
		internal virtual void Kill()
		{
			if (!active) return;
			active = false;
			isPlaying = false;
			TweenManager.Remove(this);
		}
	}

	/// <summary>A tween that moves one value.</summary>
	public abstract class Tweener : Tween
	{
	}

	/// <summary>Tweens played one after another; the sequence owns and drives them.</summary>
	public sealed class Sequence : Tween
	{
		private readonly List<Tween> children = new List<Tween>();
		private readonly List<float> starts = new List<float>();
		private float lastTime;

		internal Sequence()
		{
		}

		internal void AppendTween(Tween t)
		{
			if (t == null || !t.active || t.parent != null) return;
			TweenManager.Remove(t);
			t.parent = this;
			starts.Add(duration);
			children.Add(t);
			duration += t.Span;
		}

		internal override void Startup()
		{
		}

		internal override void Render(float loopTime, UpdateMode mode)
		{
			if (loopTime < lastTime)
			{
				RewindChildren();
			}
			for (int i = 0; i < children.Count; i++)
			{
				float local = loopTime - starts[i];
				if (local < 0f) break;
				Tween c = children[i];
				c.Goto(local < c.Span ? local : c.Span, mode);
			}
			lastTime = loopTime;
		}

		internal override void RewindContent()
		{
			RewindChildren();
		}

		private void RewindChildren()
		{
			for (int i = children.Count - 1; i >= 0; i--)
			{
				children[i].Rewind();
			}
			lastTime = 0f;
		}

		internal override void Kill()
		{
			if (!active) return;
			base.Kill();
			foreach (Tween c in children)
			{
				c.parent = null;
				c.Kill();
			}
		}
	}

	/// <summary>A tween that only waits: DOVirtual.DelayedCall.</summary>
	internal sealed class IntervalTween : Tween
	{
		internal override void Startup()
		{
		}

		internal override void Render(float loopTime, UpdateMode mode)
		{
		}
	}
}

namespace DG.Tweening.Core
{
	/// <summary>A tween of one value of type T, read and written through a getter and a setter.</summary>
	public sealed class TweenerCore<T> : Tweener
	{
		private readonly DOGetter<T> getter;
		private readonly DOSetter<T> setter;
		private readonly ABSTweenPlugin<T> plugin;
		private readonly T endValue;
		private T startValue;

		internal TweenerCore(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, ABSTweenPlugin<T> plugin)
		{
			this.getter = getter;
			this.setter = setter;
			this.endValue = endValue;
			this.duration = duration;
			this.plugin = plugin;
		}

		internal override void Startup()
		{
			startValue = getter();
		}

		internal override void Render(float loopTime, UpdateMode mode)
		{
			float k = EaseManager.Evaluate(easeType, loopTime, duration);
			setter(plugin.Evaluate(startValue, endValue, k, getter()));
		}
	}
}
