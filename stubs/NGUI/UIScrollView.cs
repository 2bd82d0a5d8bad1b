// NGUI stand-in: UIScrollView, UIDragScrollView, SpringPanel and UICenterOnChild. A scroll view is a
// panel whose content moves by moving the panel's transform and shifting its clip offset back, so
// the clip window stays put while the children slide under it.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
	public enum Movement { Horizontal, Vertical, Unrestricted, Custom }
	public enum DragEffect { None, Momentum, MomentumAndSpring }

	public Movement movement = Movement.Horizontal;
	public DragEffect dragEffect = DragEffect.MomentumAndSpring;
	public bool restrictWithinPanel = true;
	public bool disableDragIfFits = false;
	[HideInInspector] public UICenterOnChild centerOnChild;

	[System.NonSerialized] protected UIPanel mPanel;
	[System.NonSerialized] protected bool mPressed = false;
	[System.NonSerialized] protected bool mShouldMove = false;
	[System.NonSerialized] protected bool mDragStarted = false;

	public UIPanel panel
	{
		get
		{
			if (mPanel == null) mPanel = GetComponent<UIPanel>();
			return mPanel;
		}
	}

	public bool canMoveHorizontally
	{
		get { return movement == Movement.Horizontal || movement == Movement.Unrestricted; }
	}

	public bool canMoveVertically
	{
		get { return movement == Movement.Vertical || movement == Movement.Unrestricted; }
	}

	/// <summary>Bounds of the content widgets in the panel's local space.</summary>
	public Bounds bounds { get { return NGUIMath.CalculateRelativeWidgetBounds(transform, transform); } }

	/// <summary>Whether the content is larger than the view along a direction it may move in.</summary>
	protected virtual bool shouldMove
	{
		get
		{
			if (!disableDragIfFits) return true;
			if (panel == null) return false;
			Bounds b = bounds;
			Vector4 clip = panel.finalClipRegion;
			Vector2 size = panel.GetViewSize();
			float hx = size.x * 0.5f, hy = size.y * 0.5f;
			if (canMoveHorizontally && (b.min.x < clip.x - hx || b.max.x > clip.x + hx)) return true;
			if (canMoveVertically && (b.min.y < clip.y - hy || b.max.y > clip.y + hy)) return true;
			return false;
		}
	}

	/// <summary>Moves the content by the offset (panel-local units) while the clip window stays.</summary>
	public virtual void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
		if (panel != null)
		{
			Vector2 co = panel.clipOffset;
			co.x -= relative.x;
			co.y -= relative.y;
			panel.clipOffset = co;
		}
	}

	/// <summary>
	/// Scrolls so the view shows the part of the content given by x and y, 0 to 1 each:
	/// (0, 0) is the top-left end of the content, (1, 1) the bottom-right.
	/// </summary>
	public virtual void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		if (panel == null) return;
		DisableSpring();
		Bounds b = bounds;
		if (b.min.x == b.max.x || b.min.y == b.max.y) return;

		Vector4 clip = panel.finalClipRegion;
		Vector2 size = panel.GetViewSize();
		float hx = size.x * 0.5f, hy = size.y * 0.5f;
		float left = b.min.x + hx, right = b.max.x - hx;
		float bottom = b.min.y + hy, top = b.max.y - hy;
		if (right < left) right = left = (b.min.x + b.max.x) * 0.5f;
		if (top < bottom) top = bottom = (b.min.y + b.max.y) * 0.5f;

		float ox = Mathf.Lerp(left, right, x);
		float oy = Mathf.Lerp(top, bottom, y);
		Vector3 move = Vector3.zero;
		if (canMoveHorizontally) move.x = clip.x - ox;
		if (canMoveVertically) move.y = clip.y - oy;
		MoveRelative(move);
	}

	/// <summary>Back to the start of the content (its top-left end).</summary>
	public void ResetPosition()
	{
		if (!gameObject.activeInHierarchy) return;
		SetDragAmount(0f, 0f, false);
	}

	/// <summary>Stops a spring that is still moving the content.</summary>
	public void DisableSpring()
	{
		SpringPanel sp = GetComponent<SpringPanel>();
		if (sp != null) sp.enabled = false;
	}

	/// <summary>How far the content must move to lie within the view again (zero when it does).</summary>
	Vector3 ConstrainOffset()
	{
		if (panel == null) return Vector3.zero;
		Bounds b = bounds;
		Vector4 clip = panel.finalClipRegion;
		Vector2 size = panel.GetViewSize();
		float vx0 = clip.x - size.x * 0.5f, vx1 = clip.x + size.x * 0.5f;
		float vy0 = clip.y - size.y * 0.5f, vy1 = clip.y + size.y * 0.5f;
		Vector3 offset = Vector3.zero;
		// Content smaller than the view keeps to its top-left; larger content may not leave a gap.
		if (b.size.x <= size.x) offset.x = vx0 - b.min.x;
		else if (b.min.x > vx0) offset.x = vx0 - b.min.x;
		else if (b.max.x < vx1) offset.x = vx1 - b.max.x;
		if (b.size.y <= size.y) offset.y = vy1 - b.max.y;
		else if (b.max.y < vy1) offset.y = vy1 - b.max.y;
		else if (b.min.y > vy0) offset.y = vy0 - b.min.y;
		if (!canMoveHorizontally) offset.x = 0f;
		if (!canMoveVertically) offset.y = 0f;
		return offset;
	}

	/// <summary>Brings the content back within the view, at once or by a spring.</summary>
	public bool RestrictWithinBounds(bool instant)
	{
		if (panel == null || panel.clipping == UIPanel.Clipping.None) return false;
		Vector3 offset = ConstrainOffset();
		if (offset.sqrMagnitude <= 0.1f) return false;
		if (instant || dragEffect != DragEffect.MomentumAndSpring)
		{
			MoveRelative(offset);
		}
		else
		{
			SpringPanel.Begin(gameObject, transform.localPosition + offset, 13f);
		}
		return true;
	}

	/// <summary>A press on the content (through UIDragScrollView) starts or ends a drag.</summary>
	public virtual void Press(bool pressed)
	{
		if (!enabled || !gameObject.activeInHierarchy) return;
		if (pressed)
		{
			mPressed = true;
			mDragStarted = false;
			DisableSpring();
			mShouldMove = shouldMove;
		}
		else
		{
			mPressed = false;
			mDragStarted = false;
			if (!mShouldMove) return;
			if (centerOnChild != null) centerOnChild.Recenter();
			else if (restrictWithinPanel) RestrictWithinBounds(dragEffect == DragEffect.None);
		}
	}

	/// <summary>Moves the content by the current touch's drag delta along the allowed directions.</summary>
	public virtual void Drag()
	{
		if (!enabled || !gameObject.activeInHierarchy || !mShouldMove || !mPressed) return;
		if (!mDragStarted)
		{
			mDragStarted = true;
		}
		Vector2 d = UICamera.currentTouch.delta;
		Vector3 offset = new Vector3(d.x, d.y, 0f);
		if (movement == Movement.Horizontal) offset.y = 0f;
		else if (movement == Movement.Vertical) offset.x = 0f;
		MoveRelative(offset);
		if (restrictWithinPanel && dragEffect != DragEffect.MomentumAndSpring) RestrictWithinBounds(true);
	}
}

/// <summary>Passes presses and drags on a child to the scroll view above it.</summary>
public class UIDragScrollView : MonoBehaviour
{
	public UIScrollView scrollView;

	void OnEnable()
	{
		if (scrollView == null) scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
	}

	void OnPress(bool pressed)
	{
		if (scrollView == null) scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
		if (enabled && gameObject.activeInHierarchy && scrollView != null) scrollView.Press(pressed);
	}

	void OnDrag(Vector2 delta)
	{
		if (!enabled || !gameObject.activeInHierarchy || scrollView == null) return;
		// A drag sent straight to the object, not through UICamera.Notify, still moves by its delta.
		UICamera.MouseOrTouch touch = UICamera.currentTouch;
		if (touch.delta != delta)
		{
			touch.delta = delta;
			touch.totalDelta += delta;
		}
		scrollView.Drag();
	}
}

/// <summary>Moves a panel's content towards a target position frame by frame, like a spring.</summary>
public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();

	public static SpringPanel current;

	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public OnFinished onFinished;

	protected virtual void Update()
	{
		float delta = RealTime.deltaTime;
		Vector3 before = transform.localPosition;
		Vector3 after = NGUIMath.SpringLerp(before, target, strength, delta);
		bool trigger = false;
		if ((after - target).sqrMagnitude < 0.01f)
		{
			after = target;
			enabled = false;
			trigger = true;
		}
		transform.localPosition = after;
		Vector3 offset = after - before;
		UIPanel panel = GetComponent<UIPanel>();
		if (panel != null)
		{
			Vector2 co = panel.clipOffset;
			co.x -= offset.x;
			co.y -= offset.y;
			panel.clipOffset = co;
		}
		if (trigger && onFinished != null)
		{
			current = this;
			onFinished();
			current = null;
		}
	}

	/// <summary>Starts (or retargets) the spring on the panel object.</summary>
	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}
}

/// <summary>Centres the scroll view above on one of this object's children.</summary>
public class UICenterOnChild : MonoBehaviour
{
	public float springStrength = 8f;
	public SpringPanel.OnFinished onFinished;

	[System.NonSerialized] UIScrollView mScrollView;
	[System.NonSerialized] GameObject mCenteredObject;

	/// <summary>The child the view was last centred on.</summary>
	public GameObject centeredObject { get { return mCenteredObject; } }

	void Start() { Recenter(); }

	void OnEnable()
	{
		if (mScrollView != null)
		{
			mScrollView.centerOnChild = this;
			Recenter();
		}
	}

	void OnDisable()
	{
		if (mScrollView != null && mScrollView.centerOnChild == this) mScrollView.centerOnChild = null;
	}

	bool FindScrollView()
	{
		if (mScrollView == null)
		{
			mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
			if (mScrollView != null) mScrollView.centerOnChild = this;
		}
		return mScrollView != null && mScrollView.panel != null;
	}

	/// <summary>Centres on the active child nearest to the middle of the view.</summary>
	public void Recenter()
	{
		if (!FindScrollView()) return;
		Vector3[] corners = mScrollView.panel.worldCorners;
		Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;
		Transform closest = null;
		float min = float.MaxValue;
		Transform trans = transform;
		for (int i = 0, imax = trans.childCount; i < imax; ++i)
		{
			Transform t = trans.GetChild(i);
			if (!t.gameObject.activeInHierarchy) continue;
			float sqr = (t.position - panelCenter).sqrMagnitude;
			if (sqr < min) { min = sqr; closest = t; }
		}
		if (closest != null) CenterOn(closest, panelCenter);
	}

	/// <summary>Springs the view so the target lies in the middle of it.</summary>
	public void CenterOn(Transform target)
	{
		if (target == null || !FindScrollView()) return;
		Vector3[] corners = mScrollView.panel.worldCorners;
		CenterOn(target, (corners[2] + corners[0]) * 0.5f);
	}

	void CenterOn(Transform target, Vector3 panelCenter)
	{
		mCenteredObject = target.gameObject;
		Transform panelTrans = mScrollView.panel.cachedTransform;
		Vector3 cp = panelTrans.InverseTransformPoint(target.position);
		Vector3 cc = panelTrans.InverseTransformPoint(panelCenter);
		Vector3 localOffset = cp - cc;
		if (!mScrollView.canMoveHorizontally) localOffset.x = 0f;
		if (!mScrollView.canMoveVertically) localOffset.y = 0f;
		localOffset.z = 0f;
		SpringPanel.Begin(panelTrans.gameObject, panelTrans.localPosition - localOffset, springStrength).onFinished = onFinished;
	}
}
