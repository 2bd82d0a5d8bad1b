using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Wrapping list for a scroll view with items of one fixed size: the few child slots are reused
/// as the panel scrolls, each slot reporting the data index it now shows through onInitializeItem.
/// A vertical list counts real indices downward from maxIndex (0, -1, -2, ...), a horizontal one
/// upward from minIndex, so callers pass a range such as -(count - 1)..0 and take the absolute value.
/// </summary>
[AddComponentMenu("NGUI/Interaction/Wrap Content Ex")]
public class UIWrapContentEx : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

    /// <summary>
    /// Width or height of one item, depending on the scroll direction.
    /// </summary>
    public int itemSize = 100;
    /// <summary>
    /// Slots scrolled out of the panel are deactivated.
    /// </summary>
    public bool cullContent = true;
    public int minIndex = 0;
    public int maxIndex = 0;

    public OnInitializeItem onInitializeItem;

    protected Transform mTrans;
    protected UIPanel mPanel;
    protected UIScrollView mScroll;
    protected bool mHorizontal = false;
    protected List<Transform> mChildren = new List<Transform>();

    private Vector2 _initPanelClipOffset;
    private Vector3 _initPanelLocalPos;
    private bool isFirstInit;

    protected virtual void Start()
    {
        if (CacheScrollView() && mChildren.Count > 0)
        {
            mPanel.onClipMove = OnMove;
        }
    }

    protected virtual void OnMove(UIPanel panel) { WrapContent(); }

    /// <summary>
    /// Number of data items in the range.
    /// </summary>
    private int ItemCount
    {
        get { return maxIndex - minIndex + 1; }
    }

    /// <summary>
    /// Real index of the item at position k of the list (0 is the first, top or left, item).
    /// </summary>
    private int RealIndexOf(int k)
    {
        return mHorizontal ? minIndex + k : maxIndex - k;
    }

    private int RealIndexAt(Vector3 localPos)
    {
        return mHorizontal ? Mathf.RoundToInt(localPos.x / itemSize) : Mathf.RoundToInt(localPos.y / itemSize);
    }

    private Vector3 PositionOf(int realIndex)
    {
        return mHorizontal ? new Vector3(realIndex * itemSize, 0f, 0f) : new Vector3(0f, realIndex * itemSize, 0f);
    }

    protected bool CacheScrollView()
    {
        mTrans = transform;
        mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        if (mPanel == null) return false;
        mScroll = mPanel.GetComponent<UIScrollView>();

        // The panel's first clip offset and position are the list's start; every Init goes back
        // there before laying the slots out.
        if (!isFirstInit)
        {
            _initPanelClipOffset = mPanel.clipOffset;
            _initPanelLocalPos = mPanel.cachedTransform.localPosition;
            isFirstInit = true;
        }

        if (mScroll == null) return false;
        if (mScroll.movement == UIScrollView.Movement.Horizontal) mHorizontal = true;
        else if (mScroll.movement == UIScrollView.Movement.Vertical) mHorizontal = false;
        else return false;
        return true;
    }

    /// <summary>
    /// Sets the data range and lays the list out from its first item, with the panel back at its
    /// start. Only as many slots as there are items stay active.
    /// </summary>
    public void Init(int minIndex, int maxIndex)
    {
        this.minIndex = minIndex;
        this.maxIndex = Mathf.Max(minIndex, maxIndex);
        if (!CacheScrollView()) return;

        mScroll.DisableSpring();
        mPanel.onClipMove = null;
        mPanel.clipOffset = _initPanelClipOffset;
        mPanel.cachedTransform.localPosition = _initPanelLocalPos;

        mChildren.Clear();
        int used = Mathf.Min(ItemCount, mTrans.childCount);
        for (int i = 0; i < mTrans.childCount; ++i)
        {
            Transform t = mTrans.GetChild(i);
            NGUITools.SetActive(t.gameObject, i < used);
            if (i < used) mChildren.Add(t);
        }
        LayoutFrom(0);
        mPanel.onClipMove = OnMove;
        WrapContent();
    }

    /// <summary>
    /// Places the slots on consecutive items starting with item `first` and fills each one.
    /// </summary>
    private void LayoutFrom(int first)
    {
        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            Transform t = mChildren[i];
            t.localPosition = PositionOf(RealIndexOf(first + i));
            UpdateItem(t, i);
        }
    }

    /// <summary>
    /// Fills every slot again for the item it shows, without moving anything.
    /// </summary>
    public void UpdareData()
    {
        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            UpdateItem(mChildren[i], i);
        }
    }

    /// <summary>
    /// How far the panel must scroll from its start to show item k first; the end of the list
    /// stops it, so the last items fill the view rather than leaving a gap.
    /// </summary>
    private float ScrollOffsetFor(int k)
    {
        float viewSize = mHorizontal ? mPanel.GetViewSize().x : mPanel.GetViewSize().y;
        float maxOffset = Mathf.Max(0f, ItemCount * itemSize - viewSize);
        return Mathf.Clamp(k * itemSize, 0f, maxOffset);
    }

    /// <summary>
    /// Panel position, from its start, that shows item k first.
    /// </summary>
    public Vector3 ScrollToMyItem(int k)
    {
        if (!CacheScrollView()) return Vector3.zero;
        float offset = ScrollOffsetFor(Mathf.Max(0, k));
        return mHorizontal ? _initPanelLocalPos - new Vector3(offset, 0f, 0f) : _initPanelLocalPos + new Vector3(0f, offset, 0f);
    }

    /// <summary>
    /// Jumps the list so item k (0 is the first item) is shown first, or as near as the end of
    /// the list allows.
    /// </summary>
    public void ShowElementByIndex(int k)
    {
        if (!CacheScrollView()) return;
        k = Mathf.Clamp(k, 0, Mathf.Max(0, ItemCount - 1));
        float offset = ScrollOffsetFor(k);

        mScroll.DisableSpring();
        mPanel.onClipMove = null;
        mPanel.clipOffset = _initPanelClipOffset;
        mPanel.cachedTransform.localPosition = _initPanelLocalPos;
        mScroll.MoveRelative(mHorizontal ? new Vector3(-offset, 0f, 0f) : new Vector3(0f, offset, 0f));

        int first = Mathf.Clamp(Mathf.FloorToInt(offset / itemSize), 0, Mathf.Max(0, ItemCount - mChildren.Count));
        LayoutFrom(first);
        mPanel.onClipMove = OnMove;
        WrapContent();
    }

    /// <summary>
    /// Panel of the list with the clip offset and position it started from.
    /// </summary>
    public void GetMyPanel(ref UIPanel panel, ref Vector2 clipOffset, ref Vector3 localPos)
    {
        CacheScrollView();
        panel = mPanel;
        clipOffset = _initPanelClipOffset;
        localPos = _initPanelLocalPos;
    }

    /// <summary>
    /// Size of the panel's visible area.
    /// </summary>
    public Vector2 MaxViewSize()
    {
        if (mPanel == null) CacheScrollView();
        return mPanel != null ? mPanel.GetViewSize() : Vector2.zero;
    }

    /// <summary>
    /// Where the player's own row (1-based myCount) lies against the visible area: Center when it
    /// is fully in view, otherwise the edge it has gone past; Null when the player has no row.
    /// </summary>
    public ItemShowType isMyItemInVisibleArea(int myCount, bool isInRank)
    {
        if (!isInRank || myCount <= 0 || myCount > ItemCount) return ItemShowType.Null;
        if (!CacheScrollView()) return ItemShowType.Null;

        Vector3[] corners = LocalCorners();
        Vector3 pos = PositionOf(RealIndexOf(myCount - 1));
        float half = itemSize * 0.5f;
        if (mHorizontal)
        {
            if (pos.x - half < corners[0].x - 0.5f) return ItemShowType.Left;
            if (pos.x + half > corners[2].x + 0.5f) return ItemShowType.Right;
        }
        else
        {
            if (pos.y + half > corners[2].y + 0.5f) return ItemShowType.Top;
            if (pos.y - half < corners[0].y - 0.5f) return ItemShowType.Bottom;
        }
        return ItemShowType.Center;
    }

    /// <summary>
    /// The panel's visible corners in this object's space (bottom-left first, top-right third).
    /// </summary>
    private Vector3[] LocalCorners()
    {
        Vector3[] corners = mPanel.worldCorners;
        for (int i = 0; i < 4; ++i)
        {
            corners[i] = mTrans.InverseTransformPoint(corners[i]);
        }
        return corners;
    }

    /// <summary>
    /// Moves each slot that has scrolled more than half the slots' span away from the panel
    /// centre to the other end, if the item there is within the range, and refills it.
    /// </summary>
    public virtual void WrapContent()
    {
        if (mChildren.Count == 0 || mPanel == null || itemSize <= 0) return;

        float extents = itemSize * mChildren.Count * 0.5f;
        Vector3[] corners = LocalCorners();
        Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
        bool allWithinRange = true;

        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            Transform t = mChildren[i];
            Vector3 pos = t.localPosition;
            bool moved = false;
            // A big jump of the panel can pass several spans at once, so wrap until the slot is
            // back near the centre or the range ends.
            while (true)
            {
                float distance = mHorizontal ? pos.x - center.x : pos.y - center.y;
                Vector3 next = pos;
                if (distance < -extents)
                {
                    if (mHorizontal) next.x += extents * 2f; else next.y += extents * 2f;
                }
                else if (distance > extents)
                {
                    if (mHorizontal) next.x -= extents * 2f; else next.y -= extents * 2f;
                }
                else break;

                int realIndex = RealIndexAt(next);
                if (minIndex <= realIndex && realIndex <= maxIndex)
                {
                    pos = next;
                    moved = true;
                }
                else
                {
                    allWithinRange = false;
                    break;
                }
            }
            if (moved)
            {
                t.localPosition = pos;
                UpdateItem(t, i);
            }

            if (cullContent && !UICamera.IsPressed(t.gameObject))
            {
                bool visible = mHorizontal
                    ? (pos.x > corners[0].x - itemSize && pos.x < corners[2].x + itemSize)
                    : (pos.y > corners[0].y - itemSize && pos.y < corners[2].y + itemSize);
                NGUITools.SetActive(t.gameObject, visible, false);
            }
        }
        if (mScroll != null) mScroll.restrictWithinPanel = !allWithinRange;
    }

    protected virtual void UpdateItem(Transform item, int index)
    {
        if (onInitializeItem != null)
        {
            onInitializeItem(item.gameObject, index, RealIndexAt(item.localPosition));
        }
    }
}
