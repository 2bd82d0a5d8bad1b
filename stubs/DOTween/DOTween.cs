// Stand-in for DOTween (DG.Tweening, a Unity tweening library): the entry points and the chained
// settings the game calls.
using DG.Tweening.Core;
using DG.Tweening.Plugins;
using UnityEngine;

namespace DG.Tweening
{
	/// <summary>Creates generic tweens and sequences, and kills tweens by target or id.</summary>
	public static class DOTween
	{
		public static Tweener To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration)
		{
			return Play(new TweenerCore<int>(getter, setter, endValue, duration, new IntPlugin()));
		}

		public static Tweener To(DOGetter<long> getter, DOSetter<long> setter, long endValue, float duration)
		{
			return Play(new TweenerCore<long>(getter, setter, endValue, duration, new LongPlugin()));
		}

		public static Tweener To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
		{
			return Play(new TweenerCore<Color>(getter, setter, endValue, duration, new ColorPlugin()));
		}

		/// <summary>Moves only the alpha of a colour; the RGB the getter reads are kept.</summary>
		public static Tweener ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration)
		{
			ColorPlugin plugin = new ColorPlugin();
			plugin.options.alphaOnly = true;
			return Play(new TweenerCore<Color>(getter, setter, new Color(0f, 0f, 0f, endValue), duration, plugin));
		}

		public static Sequence Sequence()
		{
			return Play(new Sequence());
		}

		/// <summary>Kills all tweens with this target or id; with complete, they jump to their end first.</summary>
		public static int Kill(object targetOrId, bool complete = false)
		{
			return TweenManager.Kill(targetOrId, complete);
		}

		internal static T Play<T>(T t) where T : Tween
		{
			TweenManager.Add(t);
			return t;
		}
	}

	/// <summary>Tweens that only wait.</summary>
	public static class DOVirtual
	{
		/// <summary>Calls back after delay seconds (real time when ignoreTimeScale).</summary>
		public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true)
		{
			IntervalTween t = new IntervalTween();
			t.duration = delay;
			t.onStepComplete = callback;
			t.ignoreTimeScale = ignoreTimeScale;
			return DOTween.Play(t);
		}
	}

	/// <summary>Tween shortcuts on engine components.</summary>
	public static class ShortcutExtensions
	{
		public static Tweener DOScale(this Transform target, float endValue, float duration)
		{
			return DOScale(target, new Vector3(endValue, endValue, endValue), duration);
		}

		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
		{
			return On(target, new TweenerCore<Vector3>(() => target.localScale, x => target.localScale = x, endValue, duration, new Vector3Plugin()));
		}

		public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return On(target, new TweenerCore<Vector3>(() => target.position, x => target.position = x, Snap(endValue, snapping), duration, new Vector3Plugin()));
		}

		public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return On(target, new TweenerCore<Vector3>(() => target.localPosition, x => target.localPosition = x, Snap(endValue, snapping), duration, new Vector3Plugin()));
		}

		/// <summary>Kills the tweens on this component; with complete, they jump to their end first.</summary>
		public static int DOKill(this Component target, bool complete = false)
		{
			return DOTween.Kill(target, complete);
		}

		private static Tweener On(Transform target, Tweener t)
		{
			t.target = target;
			return DOTween.Play(t);
		}

		private static Vector3 Snap(Vector3 v, bool snapping)
		{
			return snapping ? new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z)) : v;
		}
	}

	/// <summary>Chained settings; each returns the tween it was called on.</summary>
	public static class TweenSettingsExtensions
	{
		public static T SetEase<T>(this T t, Ease ease) where T : Tween
		{
			t.easeType = ease;
			return t;
		}

		public static T SetDelay<T>(this T t, float delay) where T : Tween
		{
			if (!t.started) t.delay = delay;
			return t;
		}

		/// <summary>Plays the tween this many times; -1 loops for ever.</summary>
		public static T SetLoops<T>(this T t, int loops) where T : Tween
		{
			if (!t.started) t.loops = loops == 0 ? 1 : (loops < 0 ? -1 : loops);
			return t;
		}

		public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion) where T : Tween
		{
			t.autoKill = autoKillOnCompletion;
			return t;
		}

		public static T SetId<T>(this T t, object id) where T : Tween
		{
			t.id = id;
			return t;
		}

		public static T SetTarget<T>(this T t, object target) where T : Tween
		{
			t.target = target;
			return t;
		}

		public static T OnStart<T>(this T t, TweenCallback action) where T : Tween
		{
			t.onStart = action;
			return t;
		}

		public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
		{
			t.onUpdate = action;
			return t;
		}

		public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween
		{
			t.onStepComplete = action;
			return t;
		}

		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
		{
			t.onComplete = action;
			return t;
		}

		/// <summary>Adds a tween at the end of the sequence.</summary>
		public static Sequence Append(this Sequence s, Tween t)
		{
			if (!s.started) s.AppendTween(t);
			return s;
		}
	}

	/// <summary>Control calls on a tween.</summary>
	public static class TweenExtensions
	{
		/// <summary>Puts the tween back to its start and plays it again (delay included unless told not to;
		/// changeDelayTo >= 0 replaces the delay).</summary>
		public static void Restart(this Tween t, bool includeDelay = true, float changeDelayTo = -1)
		{
			if (t == null || !t.active) return;
			if (changeDelayTo >= 0f) t.delay = changeDelayTo;
			t.Rewind();
			if (!includeDelay) t.position = t.delay;
			t.isPlaying = true;
		}
	}
}
