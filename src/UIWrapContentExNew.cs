/*
 * Recycles a fixed pool of child transforms across a longer list of items of varying size inside
 * an NGUI scroll view. The class only reads the public tables AllChildItemArea (item size),
 * ChildRealPosition (start position per slot) and ChildRealIndex (exact position to item index),
 * so they must be filled before Init. Init caches the panel, activates up to maxIndex-minIndex+1
 * children, places them, and hooks WrapContent to the panel's onClipMove. On each clip move,
 * WrapContent moves children that drift too far from the view centre to the other end, looks up
 * their item by the new position, reports it through onInitializeItem, and culls children outside
 * the clip area.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Attach this script as a parent of a scroll view to create a seamlessly wrapping list of items.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Wrap Content Ex New")]
public class UIWrapContentExNew : MonoBehaviour
{
    /// <summary>
    /// Inclusive item range; maxIndex-minIndex+1 is the item count that Init compares with the
    /// child count.
    /// </summary>
    public int minIndex = 0;
    public int maxIndex = 0;
    private int TotalScrollView = 0;
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

    /// <summary>
    /// cull content out of panel.
    /// </summary>
    public bool cullContent = true;
    /// <summary>
    /// wrap in circle.
    /// </summary>
    public bool wrapInCircle = false;

    /// <summary>
    /// Callback that will be called every time an item needs to have its content updated.
    /// The 'wrapIndex' is the index within the child list, and 'realIndex' is the index using position logic.
    /// In some cases you will need to use 'realIndex', while in others 'wrapIndex' will work better.
    /// </summary>
    public OnInitializeItem onInitializeItem;

    /// <summary>
    /// Filled by CacheScrollView; mHorizontal picks whether x or y is the scroll axis throughout.
    /// </summary>
    protected Transform mTrans;
    protected UIPanel mPanel;
    protected UIScrollView mScroll;
    protected bool mHorizontal = false;
    /// <summary>
    /// Item index to size, with x used for horizontal scrolling and y for vertical.
    /// GetTotalScrollView casts the size to int, so fractions are dropped from its totals.
    /// </summary>
    public Dictionary<int, Vector2> AllChildItemArea = new Dictionary<int, Vector2>();
    /// <summary>
    /// Keyed by exact float position, so a child is matched only when it sits exactly at a stored
    /// coordinate.
    /// </summary>
    public Dictionary<float, int> ChildRealIndex = new Dictionary<float, int>();
    public List<float> ChildRealPosition = new List<float>();
    private List<int> ScrollItemView = new List<int>();

    protected bool mFirstTime = true;
    /// <summary>
    /// The active pool after sorting by position; a child's slot here is the wrapIndex passed to
    /// the callback.
    /// </summary>
    protected List<Transform> mChildren = new List<Transform>();

    /// <summary>
    /// Captured only on the first CacheScrollView call, then restored by SortBasedOnScrollMovement
    /// so each Init starts from the panel's original scroll.
    /// </summary>
    private Vector2 _initPanelClipOffset; //面板偏移量
    private Vector3 _initPanelLocalPos; //面板相对父节点的位置
    private Vector2 GetPanelClipOffset;
    private Vector3 GetPanelLocalPos;
    private bool isStart;
    private bool isFirstInit;
    private Dictionary<GameObject, int> CacheObject2Index = new Dictionary<GameObject, int>();


    /// <summary>
    /// Sums the sizes of the items under each child whose position is in ChildRealIndex. With
    /// isDown false it uses each child's previous item instead. For example, children on items 2, 3
    /// and 4 of sizes 100, 120 and 80 give 300.
    /// </summary>
    private int GetTotalScrollView(bool isDown = true)
    {
        // ScrollItemView is reused between calls and emptied first, so only this call's matches
        // count toward the total.
        TotalScrollView = 0;
        ScrollItemView.Clear();
        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            Transform t = mChildren[i];
            int tag = -1;
            if (mScroll.movement == UIScrollView.Movement.Horizontal)
            {
                if (ChildRealIndex.ContainsKey(t.localPosition.x))
                {
                    tag = ChildRealIndex[t.localPosition.x];
                    if (!isDown)
                    {
                        tag--;
                        if (tag < 0)
                        {
                            // Item 0 has no previous item, so the sum stops here and children
                            // later in the list add nothing.
                            break;
                        }
                    }
                    if (AllChildItemArea.ContainsKey(tag))
                    {
                        if (ScrollItemView.Count > i)
                        {
                            ScrollItemView[i] = (int)AllChildItemArea[tag].x;
                        }
                        else
                        {
                            ScrollItemView.Add((int)AllChildItemArea[tag].x);
                        }
                    }
                }
            }
            else
            {
                if (ChildRealIndex.ContainsKey(t.localPosition.y))
                {
                    tag = ChildRealIndex[t.localPosition.y];
                    if (!isDown)
                    {
                        tag--;
                        if (tag < 0)
                        {
                            break;
                        }
                    }
                    if (AllChildItemArea.ContainsKey(tag))
                    {
                        if (ScrollItemView.Count > i)
                        {
                            ScrollItemView[i] = (int)AllChildItemArea[tag].y;
                        }
                        else
                        {
                            ScrollItemView.Add((int)AllChildItemArea[tag].y);
                        }
                    }
                }
            }
        }

        for (int i = 0; i < ScrollItemView.Count; i++)
        {
            TotalScrollView = TotalScrollView + ScrollItemView[i];
        }
        return TotalScrollView;
    }

    public float itemSize(int index)
    {
        if (AllChildItemArea.ContainsKey(index))
        {
            if (mScroll.movement == UIScrollView.Movement.Horizontal)
            {
                return AllChildItemArea[index].x;
            }
            else
            {
                return AllChildItemArea[index].y;
            }
        }
        return 0;
    }

    /// <summary>
    /// Returns the stored index negated, so stored 3 gives -3, and returns 1 for an unknown
    /// position. Callers that need the index negate the result again.
    /// </summary>
    public int itemRealIndex(float Position)
    {
        if (ChildRealIndex.ContainsKey(Position))
        {
            return -ChildRealIndex[Position];
        }
        return 1;
    }

    /// <summary>
    /// Slots beyond the list are placed at 0.
    /// </summary>
    public float GetItemRealPosition(int index)
    {
        if (ChildRealPosition.Count > index)
        {
            return ChildRealPosition[index];
        }
        return 0;
    }

    protected virtual void Start() {
    }

    /// <summary>
    /// The order matters: sorting caches the scroll view and places the children before ResetScroll
    /// and WrapContent read them. With items 0..4 and 8 children, 5 &lt; 8, so wrapping is switched
    /// off and the 3 surplus children stay hidden.
    /// </summary>
    public void Init(int minIndex, int maxIndex)
    {
        this.minIndex = minIndex;
        this.maxIndex = maxIndex;
        SortBasedOnScrollMovement();
        ResetScroll();
        if ((maxIndex - minIndex + 1) < mTrans.childCount)
        {
            mScroll.GetComponent<UIPanel>().onClipMove = null;
        }
        else
        {
            mFirstTime = true;
            WrapContent();
            mFirstTime = false;
            mScroll.GetComponent<UIPanel>().onClipMove = OnMove;
        }
    }

    /// <summary>
    /// Records the clip offset and panel position that result right after the scroll view is reset.
    /// </summary>
    public void ResetScroll()
    {
        mScroll.ResetPosition();
        GetPanelClipOffset = mPanel.clipOffset;
        GetPanelLocalPos = mPanel.cachedTransform.localPosition;
    }

    protected virtual void OnMove(UIPanel panel) { WrapContent(); }

    public virtual void SortBasedOnScrollMovement()
    {
        if (!CacheScrollView())
        {
            return;
        }
        mPanel.clipOffset = _initPanelClipOffset;
        mPanel.cachedTransform.localPosition = _initPanelLocalPos;
        mChildren.Clear();
        // The first children in sibling order are the ones activated, before sorting. For example,
        // range 0..9 with 6 children gives min(10, 6) = 6.
        int offset = (maxIndex - minIndex + 1);
        offset = Mathf.Min(offset, mTrans.childCount);
        for (int i = 0; i < offset; ++i)
        {
            Transform t = mTrans.GetChild(i);
            NGUITools.SetActive(t.gameObject, true);
            mChildren.Add(t);
        }

        for (int i = offset, imax = mTrans.childCount; i < imax; ++i)
        {
            Transform t = mTrans.GetChild(i);
            NGUITools.SetActive(t.gameObject, false);
        }
        // Sort the list of children so that they are in order
        if (mHorizontal) { mChildren.Sort(UIGrid.SortHorizontal); }
        else { mChildren.Sort(UIGrid.SortVertical); }

        ResetChildPositions();
    }

    [ContextMenu("Sort Based on Scroll Movement")]
    public virtual void SortBasedOnScrollMovementEdit()
    {
        if (!CacheScrollView())
        {
            return;
        }

        // Cache all children and place them in order
        mChildren.Clear();
        for (int i = 0; i < mTrans.childCount; ++i) mChildren.Add(mTrans.GetChild(i));

        // Sort the list of children so that they are in order
        if (mHorizontal) { mChildren.Sort(UIGrid.SortHorizontal); }
        else { mChildren.Sort(UIGrid.SortVertical); }
        ResetChildPositions();
    }

    public virtual void SortAlphabetically()
    {
        if (!CacheScrollView())
        {
            return;
        }

        mChildren.Clear();
        for (int i = 0, imax = mTrans.childCount; i < imax; ++i) mChildren.Add(mTrans.GetChild(i));
        mChildren.Sort(UIGrid.SortByName);
        ResetChildPositions();
    }

    /// <summary>
    /// Returns false when no scroll view is found or its movement is neither Horizontal nor
    /// Vertical. isFirstInit is set even then, so the initial panel state is still captured only
    /// once.
    /// </summary>
    protected bool CacheScrollView()
    {
        mTrans = transform;
        mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        mScroll = mPanel.GetComponent<UIScrollView>();

        if (!isFirstInit)
        {
            _initPanelClipOffset = mPanel.clipOffset;
            _initPanelLocalPos = mPanel.cachedTransform.localPosition;
        }
        isFirstInit = true;

        if (mScroll == null) return false;
        if (mScroll.movement == UIScrollView.Movement.Horizontal)
        {
            mHorizontal = true;
        }
        else if (mScroll.movement == UIScrollView.Movement.Vertical)
        {
            mHorizontal = false;
        }
        else
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Puts slot i at ChildRealPosition[i] on the scroll axis with the other axes at zero, then
    /// reports it through UpdateItem.
    /// </summary>
    protected virtual void ResetChildPositions()
    {
        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            Transform t = mChildren[i];
            t.localPosition = mHorizontal ? new Vector3(GetItemRealPosition(i), 0f, 0f) : new Vector3(0f, GetItemRealPosition(i), 0f);
            UpdateItem(t, i);
        }
    }

    protected virtual void ResetChildPositions(int Count)
    {
        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            Transform t = mChildren[i];
            t.localPosition = mHorizontal ? new Vector3(GetItemRealPosition(i), 0f, 0f) : new Vector3(0f, GetItemRealPosition(i), 0f);
            UpdateItem(t, i);
        }
    }

    private void UpdateContent()
    {
        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            onInitializeItem(mChildren[i].gameObject, i, i);
        }
    }

    /// <summary>
    /// Wrap all content, repositioning all children as needed.
    /// </summary>
    public virtual void WrapContent()
    {
        // extents is half the summed size of the items under the children. totalScrollView sums
        // each child's previous item. Traced: items 2..4 of sizes 100, 120 and 80 give extents
        // 150, and items 1..3 of sizes 90, 100 and 120 give 310.
        float extents = GetTotalScrollView(true) * 0.5f;
        float totalScrollView = GetTotalScrollView(false);
        Vector3[] corners = mPanel.worldCorners;

        // The corners are converted into this transform's local space so they compare directly
        // with the children's localPosition values.
        for (int i = 0; i < 4; ++i)
        {
            Vector3 v = corners[i];
            v = mTrans.InverseTransformPoint(v);
            corners[i] = v;
        }

        Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
        // The full current span is used to move a child back when it has passed ahead of the
        // centre.
        float itemDirIsHeight = extents * 2;
        bool allWithinRange = true;

        if (mHorizontal)
        {
            for (int i = 0, imax = mChildren.Count; i < imax; ++i)
            {
                Transform t = mChildren[i];
                float distance = t.localPosition.x - center.x;

                // A child more than extents behind the centre moves forward by totalScrollView,
                // but only when the range holds more than one index. The move is kept only if the
                // item found at the new position passes the range test; otherwise the child stays
                // put.
                if (distance < -extents)
                {
                    Vector3 pos = t.localPosition;
                    if (minIndex < maxIndex)
                    {
                        pos.x += totalScrollView;
                    }
                    distance = pos.x - center.x;
                    // This compares itemRealIndex's value as returned, so it is the negated index,
                    // or 1 for an unknown position.
                    int tag = itemRealIndex(pos.x);

                    if (minIndex == maxIndex || (minIndex <= tag && tag <= maxIndex))
                    {
                        t.localPosition = pos;
                        UpdateItem(t, i);
                        // With minIndex 0, any accepted move also clears allWithinRange.
                        if (minIndex == 0)
                        {
                            allWithinRange = false;
                        }

                    }
                    else
                    {
                        allWithinRange = false;
                    }
                }
                else if (distance > extents)
                {
                    Vector3 pos = t.localPosition;
                    if (minIndex < maxIndex)
                    {
                        pos.x -= itemDirIsHeight;
                    }

                    distance = pos.x - center.x;
                    int tag = itemRealIndex(pos.x);

                    if (minIndex == maxIndex || (minIndex <= tag && tag <= maxIndex))
                    {
                        t.localPosition = pos;
                        UpdateItem(t, i);
                        if (minIndex == 0)
                        {
                            allWithinRange = false;
                        }

                    }
                    else
                    {
                        allWithinRange = false;
                    }
                }

                // The cull window is the clip area widened on both sides by the size of the item
                // now under this child.
                int tagIndex = -itemRealIndex(t.localPosition.x);
                float totalClipY = corners[0].x - itemSize(tagIndex);
                float totalClipX = corners[2].x + itemSize(tagIndex);

                if (cullContent)
                {
                    distance += mPanel.clipOffset.x - mTrans.localPosition.x;
                    // A child that is currently pressed keeps its active state.
                    if (!UICamera.IsPressed(t.gameObject))
                    {
                        NGUITools.SetActive(t.gameObject, (distance > totalClipY && distance < totalClipX), false);
                    }
                }
            }
        }
        else
        {
            // The vertical branch repeats the horizontal logic on the y axis.
            for (int i = 0, imax = mChildren.Count; i < imax; ++i)
            {
                Transform t = mChildren[i];
                float distance = t.localPosition.y - center.y;

                if (distance < -extents)
                {
                    Vector3 pos = t.localPosition;
                    if (minIndex < maxIndex)
                    {
                        pos.y += totalScrollView;
                    }

                    distance = pos.y - center.y;
                    int tag = itemRealIndex(pos.y);

                    if (minIndex == maxIndex || (minIndex <= tag && tag <= maxIndex))
                    {
                        t.localPosition = pos;
                        UpdateItem(t, i);
                        if (minIndex == 0)
                        {
                            allWithinRange = false;
                        }

                    }
                    else
                    {
                        allWithinRange = false;
                    }
                }
                else if (distance > extents)
                {
                    Vector3 pos = t.localPosition;
                    if (minIndex < maxIndex)
                    {
                        pos.y -= itemDirIsHeight;
                    }

                    distance = pos.y - center.y;
                    int tag = itemRealIndex(pos.y);

                    if (minIndex == maxIndex || (minIndex <= tag && tag <= maxIndex))
                    {
                        t.localPosition = pos;
                        UpdateItem(t, i);
                        if (minIndex == 0)
                        {
                            allWithinRange = false;
                        }

                    }
                    else
                    {
                        allWithinRange = false;
                    }
                }
                int tagIndex = -itemRealIndex(t.localPosition.y);
                float totalClipY = corners[0].y - itemSize(tagIndex);
                float totalClipX = corners[2].y + itemSize(tagIndex);

                if (cullContent)
                {
                    distance += mPanel.clipOffset.y - mTrans.localPosition.y;
                    if (!UICamera.IsPressed(t.gameObject))
                    {
                        NGUITools.SetActive(t.gameObject, (distance > totalClipY && distance < totalClipX), false);
                    }
                }
            }
        }
        // The scroll view is held inside the panel whenever any move was rejected, or any move
        // happened while minIndex is 0.
        mScroll.restrictWithinPanel = !allWithinRange;
    }

    private void OnValidate()
    {
        // Keeps maxIndex from staying below minIndex; for example, min 5 with max 3 becomes max 5.
        if (maxIndex < minIndex)
        {
            maxIndex = minIndex;
        }

        if (minIndex > maxIndex)
        {
            maxIndex = minIndex;
        }
    }

    /// <summary>
    /// This function should swap the data belonging to the object.
    /// </summary>

    protected virtual void UpdateItem(Transform item, int index)
    {
        if (onInitializeItem != null)
        {
            int tag = mHorizontal ? itemRealIndex(item.localPosition.x) : itemRealIndex(item.localPosition.y);
            onInitializeItem(item.gameObject, index, tag);
        }
    }

    public int GetCount()
    {
        return mChildren.Count;
    }

    /// <summary>
    /// Indexes the sorted pool directly, so an index outside it throws.
    /// </summary>
    public Transform GetItemTf(int index)
    {
        return mChildren[index];
    }

    [ContextMenu("adjustWrapPos")]
    public void adjustWrapPos()
    {
        if (mScroll == null)
        {
            CacheScrollView();
        }
        if (mScroll == null || mChildren == null || mChildren.Count < 1)
        {
            return;
        }
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(mScroll.transform,
            mChildren[0], true);
        Vector2 pos = transform.localPosition;
        if (mHorizontal)
        {
            pos.x = -(mPanel.GetViewSize().x / 2 - mPanel.baseClipRegion.x -
                bounds.extents.x - mPanel.clipSoftness.x);
        }
        else
        {
            pos.y = mPanel.GetViewSize().y / 2 + mPanel.baseClipRegion.y -
                bounds.extents.y - mPanel.clipSoftness.y;
        }
        transform.localPosition = pos;
    }
}
