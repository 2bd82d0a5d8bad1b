// Stand-in for DOTween (DG.Tweening, a Unity tweening library): the easing curves.
using System;

namespace DG.Tweening.Core.Easing
{
	/// <summary>Turns the time fraction of a tween into the value fraction for an ease.</summary>
	public static class EaseManager
	{
		/// <summary>Overshoot used by the Back eases.</summary>
		public const float BackOvershoot = 1.70158f;

		/// <summary>Default ease for tweens that set none, or set Ease.Unset.</summary>
		public const Ease DefaultEase = Ease.OutQuad;

		/// <summary>Eased fraction for elapsed time over duration (0 at start, 1 at the end; Back eases leave [0,1] on the way).</summary>
		public static float Evaluate(Ease ease, float time, float duration)
		{
			if (duration <= 0f) return 1f;
			float t = time / duration;
			if (t <= 0f) return 0f;
			if (t >= 1f) return 1f;
			if (ease == Ease.Unset) ease = DefaultEase;
			const float s = BackOvershoot;
			switch (ease)
			{
				case Ease.Linear:
					return t;
				case Ease.InQuad:
					return t * t;
				case Ease.OutQuad:
					return -t * (t - 2f);
				case Ease.InBack:
					return t * t * ((s + 1f) * t - s);
				case Ease.OutBack:
					t -= 1f;
					return t * t * ((s + 1f) * t + s) + 1f;
				default:
					throw new ArgumentOutOfRangeException(nameof(ease), ease, "ease not supported by the stand-in");
			}
		}
	}
}
