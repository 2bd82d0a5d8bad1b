// Stand-in for DOTween (DG.Tweening, a Unity tweening library): the list of playing tweens and the
// hidden behaviour that advances them on every engine frame.
using System.Collections.Generic;
using DG.Tweening.Core.Enums;
using UnityEngine;

namespace DG.Tweening.Core
{
	/// <summary>Holds the top-level tweens and advances them by the frame time.</summary>
	internal static class TweenManager
	{
		private static readonly List<Tween> tweens = new List<Tween>();
		private static DOTweenComponent driver;

		internal static void Add(Tween t)
		{
			tweens.Add(t);
			EnsureDriver();
		}

		internal static void Remove(Tween t)
		{
			tweens.Remove(t);
		}

		/// <summary>Advances every playing top-level tween; tweens added while this runs start on the next frame.</summary>
		internal static void Update(float deltaTime, float unscaledDeltaTime)
		{
			Tween[] now = tweens.ToArray();
			foreach (Tween t in now)
			{
				if (!t.active || !t.isPlaying || t.isComplete || t.parent != null) continue;
				t.Goto(t.position + (t.ignoreTimeScale ? unscaledDeltaTime : deltaTime), UpdateMode.Update);
			}
		}

		/// <summary>Kills the top-level tweens whose id or target is the given object, completing them first if asked.</summary>
		internal static int Kill(object targetOrId, bool complete)
		{
			if (targetOrId == null) return 0;
			List<Tween> found = new List<Tween>();
			foreach (Tween t in tweens)
			{
				if (t.active && (Equals(t.id, targetOrId) || Equals(t.target, targetOrId))) found.Add(t);
			}
			foreach (Tween t in found)
			{
				if (complete) t.Complete();
				t.Kill();
			}
			return found.Count;
		}

		private static void EnsureDriver()
		{
			if (driver != null) return;
			GameObject go = new GameObject("[DOTween]");
			Object.DontDestroyOnLoad(go);
			driver = go.AddComponent<DOTweenComponent>();
		}
	}

	/// <summary>The hidden behaviour whose Update drives all tweens (Update order and time come from the engine).</summary>
	public sealed class DOTweenComponent : MonoBehaviour
	{
		private void Update()
		{
			TweenManager.Update(Time.deltaTime, Time.unscaledDeltaTime);
		}
	}
}
