// NGUI stand-in: NGUITools, NGUIMath, NGUIText and RealTime, written from the game's calls.
// They act on the engine stand-in's hierarchy; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public static class NGUITools
{
	/// <summary>Activates (with compatibilityMode, see below) or deactivates the object.</summary>
	public static void SetActive(GameObject go, bool state) { SetActive(go, state, true); }

	/// <summary>
	/// With compatibilityMode, activating an object whose children are all inactive activates the
	/// children too (the older nested-activation scheme NGUI keeps for such hierarchies).
	/// </summary>
	public static void SetActive(GameObject go, bool state, bool compatibilityMode)
	{
		if (go == null) return;
		if (state)
		{
			Activate(go.transform, compatibilityMode);
			// A widget that becomes visible again re-reads its panel, as NGUI does after activation.
			foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>(true)) w.ParentHasChanged();
		}
		else go.SetActive(false);
	}

	static void Activate(Transform t, bool compatibilityMode)
	{
		SetActiveSelf(t.gameObject, true);
		if (!compatibilityMode) return;
		for (int i = 0, imax = t.childCount; i < imax; ++i)
		{
			if (t.GetChild(i).gameObject.activeSelf) return;
		}
		for (int i = 0, imax = t.childCount; i < imax; ++i) Activate(t.GetChild(i), true);
	}

	public static void SetActiveSelf(GameObject go, bool state)
	{
		if (go != null && go.activeSelf != state) go.SetActive(state);
	}

	/// <summary>Sets the active state of every direct child of the object.</summary>
	public static void SetActiveChildren(GameObject go, bool state)
	{
		if (go == null) return;
		Transform t = go.transform;
		for (int i = 0, imax = t.childCount; i < imax; ++i) SetActive(t.GetChild(i).gameObject, state);
	}

	/// <summary>Destroys the object at once in the editor; in a player, at the end of the frame (Object.Destroy).</summary>
	public static void DestroyImmediate(Object obj)
	{
		if (obj == null) return;
		if (Application.isEditor) Object.DestroyImmediate(obj);
		else Object.Destroy(obj);
	}

	/// <summary>Moves the object and all of its descendants to the layer.</summary>
	public static void SetLayer(GameObject go, int layer)
	{
		if (go == null) return;
		go.layer = layer;
		Transform t = go.transform;
		for (int i = 0, imax = t.childCount; i < imax; ++i) SetLayer(t.GetChild(i).gameObject, layer);
	}

	/// <summary>The first component of type T on the object or one of its parents.</summary>
	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if (go == null) return null;
		return FindInParents<T>(go.transform);
	}

	public static T FindInParents<T>(Transform trans) where T : Component
	{
		for (Transform t = trans; t != null; t = t.parent)
		{
			T comp = t.GetComponent<T>();
			if (comp != null) return comp;
		}
		return null;
	}
}

public static class NGUIMath
{
	/// <summary>Bounds of the widgets under content, in the space of relativeTo.</summary>
	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool considerInactive)
	{
		if (content == null || relativeTo == null) return new Bounds(Vector3.zero, Vector3.zero);
		bool found = false;
		Vector3 min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
		Vector3 max = new Vector3(float.MinValue, float.MinValue, float.MinValue);
		foreach (UIWidget w in content.GetComponentsInChildren<UIWidget>(considerInactive))
		{
			if (!considerInactive && !w.enabled) continue;
			Vector3[] corners = w.worldCorners;
			for (int j = 0; j < 4; ++j)
			{
				Vector3 v = relativeTo.InverseTransformPoint(corners[j]);
				min = Vector3.Min(min, v);
				max = Vector3.Max(max, v);
			}
			found = true;
		}
		if (!found) return new Bounds(relativeTo.InverseTransformPoint(content.position), Vector3.zero);
		Bounds b = new Bounds(min, Vector3.zero);
		b.Encapsulate(max);
		return b;
	}

	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
	{
		return CalculateRelativeWidgetBounds(relativeTo, content, false);
	}

	/// <summary>Frame-rate independent approach of from towards to (strength per second).</summary>
	public static Vector3 SpringLerp(Vector3 from, Vector3 to, float strength, float deltaTime)
	{
		return Vector3.Lerp(from, to, SpringLerp(strength, deltaTime));
	}

	public static float SpringLerp(float strength, float deltaTime)
	{
		if (deltaTime > 1f) deltaTime = 1f;
		int ms = Mathf.RoundToInt(deltaTime * 1000f);
		deltaTime = 0.001f * strength;
		float cumulative = 0f;
		for (int i = 0; i < ms; ++i) cumulative = Mathf.Lerp(cumulative, 1f, deltaTime);
		return cumulative;
	}
}

public static class NGUIText
{
	public enum Alignment { Automatic, Left, Center, Right, Justified }
}

/// <summary>Time that ignores Time.timeScale.</summary>
public static class RealTime
{
	public static float time { get { return Time.realtimeSinceStartup; } }
	public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}
