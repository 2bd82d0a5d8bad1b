// Stand-in for DOTween (DG.Tweening, a Unity tweening library): how each kind of value is interpolated.
using UnityEngine;
using DG.Tweening.Plugins.Core;
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;

namespace DG.Tweening.Plugins.Options
{
	/// <summary>Colour tween options: alphaOnly moves only the alpha and keeps the current RGB.</summary>
	public struct ColorOptions
	{
		public bool alphaOnly;
	}
}

namespace DG.Tweening.Plugins.Core
{
	/// <summary>Interpolates one kind of value. k is the eased fraction (may leave [0,1] for Back eases);
	/// current is the value the getter reads now.</summary>
	public abstract class ABSTweenPlugin<T>
	{
		public abstract T Evaluate(T from, T to, float k, T current);
	}
}

namespace DG.Tweening.Plugins.Core.PathCore
{
	/// <summary>The straight path between two points that position tweens follow.</summary>
	public static class LinearPath
	{
		public static Vector3 PointAt(Vector3 start, Vector3 end, float k)
		{
			return new Vector3(start.x + (end.x - start.x) * k, start.y + (end.y - start.y) * k, start.z + (end.z - start.z) * k);
		}
	}
}

namespace DG.Tweening.Plugins
{
	public sealed class IntPlugin : ABSTweenPlugin<int>
	{
		public override int Evaluate(int from, int to, float k, int current)
		{
			return (int)System.Math.Round(from + (double)(to - from) * k);
		}
	}

	public sealed class LongPlugin : ABSTweenPlugin<long>
	{
		public override long Evaluate(long from, long to, float k, long current)
		{
			return (long)System.Math.Round(from + (double)(to - from) * k);
		}
	}

	public sealed class Vector3Plugin : ABSTweenPlugin<Vector3>
	{
		public override Vector3 Evaluate(Vector3 from, Vector3 to, float k, Vector3 current)
		{
			return LinearPath.PointAt(from, to, k);
		}
	}

	public sealed class ColorPlugin : ABSTweenPlugin<Color>
	{
		public ColorOptions options;

		public override Color Evaluate(Color from, Color to, float k, Color current)
		{
			float a = from.a + (to.a - from.a) * k;
			if (options.alphaOnly)
			{
				return new Color(current.r, current.g, current.b, a);
			}
			return new Color(from.r + (to.r - from.r) * k, from.g + (to.g - from.g) * k, from.b + (to.b - from.b) * k, a);
		}
	}
}
