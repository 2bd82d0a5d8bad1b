/*
 * Pins a copy of the player's leaderboard row to an edge of the scroll view while the real row is
 * scrolled out of sight. Show resets the state and must come before UpdateState. UpdateState takes
 * the row position and size, copies the scroll panel's clip and position into uiMyPanel, and arms
 * two 0.02 second timers. Once both have ended, Update checks visibility through uiWrapContentEx
 * and repositions the copy only when the result changes. ScrollToMyItem starts a short linear
 * scroll to the real row, which Update advances until it arrives or the user touches the screen.
 */
using UnityEngine;

/// <summary>
/// MyCount is the 1-based row position, ItemSize the row size in the scroll direction, and isInRank
/// is false when the player is not in the list.
/// </summary>
public class MyRankItemParam
{
    public int MyCount;
    public int ItemSize;
    public bool isInRank;
    public MyRankItemParam(int _MyCount, int _ItemSize, bool _isInRank = false)
    {
        MyCount = _MyCount;
        ItemSize = _ItemSize;
        isInRank = _isInRank;
    }
}
public class UI_Rank_MyItem_Panel : MonoBehaviour
{
    private Vector2 _initPanelClipOffset = new Vector2();
    private Vector3 _initPanelLocalPos = new Vector3();

    public UIPanel uiMyPanel;
    public Transform MyItem;
    public UIWrapContentEx uiWrapContentEx;
    UIPanel uiScrollPanel;

    public UISprite sMyItemBg;
	private Color32 topColor = new Color32(74 , 144 , 192 , 255);
	private Color32 bottomColor = new Color32(40 , 88 , 128 , 255);

    MyRankItemParam myRankItemParam = null;

    ItemShowType MyItemShowType = ItemShowType.Center;

    Vector3 TargetPosition = Vector3.zero;
    Vector3 NowPosition = Vector3.zero;

    /// <summary>
    /// Scroll progress from 0 to 1; it rises by 2 per second, so a scroll takes at most about half
    /// a second.
    /// </summary>
    float t = 0;

    bool isUpToShow =false;

    //延时检测滑动更新我的项时的位置
    public FlexibleRealTimeRegulator m_tShowMyPanelRegulator = new FlexibleRealTimeRegulator();
    //延时设置窗口出现，以免出现位置闪烁
    public FlexibleRealTimeRegulator m_tShowStartRegulator = new FlexibleRealTimeRegulator();

    public void Show()
    {
        NGUITools.SetActive(this.gameObject, true);

        NGUITools.SetActive(uiMyPanel.gameObject, false);

        myRankItemParam = null;

        MyItemShowType = ItemShowType.Center;

        m_tShowStartRegulator.DisableRegulator();

        m_tShowMyPanelRegulator.DisableRegulator();
    }

    public void UpdateState(object param)
    {
        if (param != null)
            myRankItemParam = (MyRankItemParam)param;

        if (null == uiWrapContentEx)
            return;

        // Fills uiScrollPanel and its starting clip offset and position, which later positioning
        // is measured from.
        uiWrapContentEx.GetMyPanel(ref uiScrollPanel, ref _initPanelClipOffset, ref _initPanelLocalPos);
        
        uiMyPanel.clipOffset = _initPanelClipOffset;
        // Same clip as the scroll panel but 2 units taller.
        uiMyPanel.baseClipRegion = new Vector4(uiScrollPanel.baseClipRegion.x, uiScrollPanel.baseClipRegion.y, uiScrollPanel.baseClipRegion.z, uiScrollPanel.baseClipRegion.w + 2f);

        uiMyPanel.transform.localPosition = _initPanelLocalPos;

        MyItemShowType = ItemShowType.Center;

        // The short delay lets the wrap content settle first, so the pinned copy does not flash in
        // the wrong spot.
        m_tShowStartRegulator.ResetPeriodTime(0.02f);
        m_tShowMyPanelRegulator.ResetPeriodTime(0.02f);
    }

    void Update()
    {
        if (m_tShowStartRegulator.IsTimeEnd() && m_tShowMyPanelRegulator.IsTimeEnd())
        {
            m_tShowMyPanelRegulator.ReEnableRegulator();
			
			// Without a param there is no row position to test, so checking stops here.
			if(myRankItemParam == null)
				return;
            ItemShowType type = uiWrapContentEx.isMyItemInVisibleArea(myRankItemParam.MyCount, myRankItemParam.isInRank);
            // Repositions only on a change of result, not on every poll.
            if (MyItemShowType != type)
            {
                MyItemShowType = type;

                SetPosition(MyItemShowType);
            }
        }

        if (isUpToShow)
        {
            // A new click or touch ends the automatic scroll so the user's drag takes over.
            if (Input.GetMouseButtonDown(0) || (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began))
            {
                isUpToShow = false;
            }
            else
            {
                SetDrapPanelPosition();
            }
        }
    }

    public void ScrollToMyItem()
    {
        // Needs myRankItemParam from UpdateState; MyCount is converted to a zero-based index.
        TargetPosition = uiWrapContentEx.ScrollToMyItem(myRankItemParam.MyCount - 1);

        if (null != uiScrollPanel)
        {
            // Disables the scroll view's spring so it does not pull against the lerp below.
            uiScrollPanel.GetComponent<UIScrollView>().DisableSpring();
            t = 0;
            NowPosition = uiScrollPanel.transform.localPosition;
            isUpToShow = true;
        }
    }

    public void SetDrapPanelPosition()
    {
        t += Time.deltaTime * 2f;
        // The start point stays fixed while t grows, so the movement is linear. The clip offset
        // tracks the negated y so the content stays in place while the window moves.
        uiScrollPanel.transform.localPosition = Vector3.Lerp(NowPosition, TargetPosition, t);
        uiScrollPanel.clipOffset = new Vector2(NowPosition.x, -uiScrollPanel.transform.localPosition.y);

        // Snaps to the target once t reaches 1 or the panel is within 1 unit.
        if (t >= 1.0f || Mathf.Abs(uiScrollPanel.transform.localPosition.y - TargetPosition.y) < 1f)
        {
            t = 0;
            uiScrollPanel.transform.localPosition = TargetPosition;
            uiScrollPanel.clipOffset = new Vector2(NowPosition.x, -TargetPosition.y);
            isUpToShow = false;
	        TargetPosition = Vector3.zero;
        }
    }

    public void SetPosition(ItemShowType _MyItemShowType)
    {
        switch (_MyItemShowType)
        {
            case ItemShowType.Left:
                {
                    if (!uiMyPanel.gameObject.activeInHierarchy)
                        NGUITools.SetActive(uiMyPanel.gameObject, true);

                    // Left and Top pin the row to the near edge, at the starting clip offset.
                    MyItem.localPosition = new Vector3(0f + _initPanelClipOffset.x, MyItem.localPosition.y, MyItem.localPosition.z);
                }
                break;
            case ItemShowType.Right:
                {
                    if (!uiMyPanel.gameObject.activeInHierarchy)
                        NGUITools.SetActive(uiMyPanel.gameObject, true);

                    // Right and Bottom pin the row to the far edge. The offset is the view size
                    // minus the item size along that axis, negated for Bottom since y grows upward.
                    MyItem.localPosition = new Vector3(
                    uiWrapContentEx.MaxViewSize().x - myRankItemParam.ItemSize + _initPanelClipOffset.x,
                    MyItem.localPosition.y,
                    MyItem.localPosition.z);
                }
                break;
            case ItemShowType.Top:
                {
                    if (!uiMyPanel.gameObject.activeInHierarchy)
                        NGUITools.SetActive(uiMyPanel.gameObject, true);
                    
                    MyItem.localPosition = new Vector3(MyItem.localPosition.x, 0f + _initPanelClipOffset.y, MyItem.localPosition.z);
                }
                break;
            case ItemShowType.Bottom:
                {
                    if (!uiMyPanel.gameObject.activeInHierarchy)
                        NGUITools.SetActive(uiMyPanel.gameObject, true);

                    // For example, with a view height of 800, row size 100 and offset 0, the row
                    // sits at y -700.
                    MyItem.localPosition = new Vector3(
                    MyItem.localPosition.x,
                    myRankItemParam.ItemSize - uiWrapContentEx.MaxViewSize().y + _initPanelClipOffset.y,
                    MyItem.localPosition.z);
                }
                break;
            case ItemShowType.Center: 
            case ItemShowType.Null:
                {
                    // Center or Null means the real row is visible or absent, so the pinned copy
                    // is hidden.
                    if (uiMyPanel.gameObject.activeInHierarchy)
                        NGUITools.SetActive(uiMyPanel.gameObject, false);
                }
                break;
        }

        SetBgColor(_MyItemShowType);
    }

    /// <summary>
    /// Rows pinned at the top, left or right get the lighter colour and rows at the bottom the
    /// darker one; Center and Null leave the colour unchanged.
    /// </summary>
    public void SetBgColor(ItemShowType _MyItemShowType)
    {
        if (null == sMyItemBg)
            return;
        switch (_MyItemShowType)
        {
            case ItemShowType.Top:
            case ItemShowType.Left:
            case ItemShowType.Right:
                sMyItemBg.color = topColor;
                break;
            case ItemShowType.Bottom:
                sMyItemBg.color = bottomColor;
                break;
            case ItemShowType.Center:
            case ItemShowType.Null:
            default:
                break;
        }
    }
}
