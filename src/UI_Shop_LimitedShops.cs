/*
 * Runs a horizontal carousel of limited-time offer items that advances by itself after a quiet
 * period and can be stepped with two arrow buttons. Show hands in the item list and clamps the
 * current index. Each Update first sets the move state from the outer double scroll view, then
 * either counts idle time or resets it. When the idle time runs out it asks the UICenterOnChild to
 * center a neighbour, reads back which item is centered into NowCount, and for the limited-time
 * package list redraws the "OFFER n/m" labels and the arrow states. Button clicks feed the same
 * timer path rather than moving the carousel directly.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class UI_Shop_LimitedShops : MonoBehaviour
{
    /// <summary>
    /// Update acts only on Left and Right; Up and Down fall through its direction switch with no
    /// move.
    /// </summary>
    public enum MoveDirection
    {
        Right,
        Left,
        Up,
        Down,
    }
    /// <summary>
    /// Update overwrites moveState every frame from uiScrollViewDouble.state, so values set
    /// elsewhere last only until the next frame, and only AutoMove and OnDrap are acted on.
    /// </summary>
    public enum MoveState
    {
        Null,
        OnPress,
        OnDrap,
        AutoMove,
        ClickMove,
    }
    /// <summary>
    /// GetUIDragScorllView gives this tag to every descendant it walks.
    /// </summary>
    public const string tag = "ShopLimitenTimeBuy";
    public UIScrollView ScrollViewParent;
    public UIScrollView ScrollViewself;
    public Transform ItemParent;
    public UILabel AccountNum;
    public UILabel AccountNumBg;
    public UISprite LeftArrows;
    public UISprite RightArrows;
    public UIButton btnLeft;
    public UIButton btnright;
    int MaxChildCount;
    public BoxCollider rightCollider;
    public BoxCollider leftCollider;

    public MoveState moveState = MoveState.AutoMove;
    /// <summary>
    /// GetUIDragScorllView only ever appends to this list, so walking the same hierarchy twice
    /// stores each component twice.
    /// </summary>
    public List<UIDragScrollView> AllChildDragScrollView = new List<UIDragScrollView>();
    public UIDragScrollView DrapPanel;
    public UI_Shop_List_Others uiShopListOthers;
    public UIScrollViewDouble uiScrollViewDouble;
    public UICenterOnChild uiCenterOnChild;

    UI_Shop_List_Others uiShopOthers;
    public MoveDirection moveDirecti;
    /// <summary>
    /// Items in display order; NowCount indexes into this list and CenterOn targets the items'
    /// transforms.
    /// </summary>
    public List<UI_OnSale_Common_Item> allLimitedItem = new List<UI_OnSale_Common_Item>();

    // 等待自动滚动时间间隔
    private float waitingAutoTime = 15f;

    /// <summary>
    /// Both arrows share one handler, which tells them apart by comparing the clicked GameObject.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(btnLeft.gameObject).onClick = OnButtonClick;
        UIEventListener.Get(btnright.gameObject).onClick = OnButtonClick;
    }

    public bool InputButton = false;

    /// <summary>
    /// Keeps NowCount from the previous list but clamps it into range for the new one, e.g.
    /// NowCount 4 with 3 new items becomes 2; an empty list leaves it at -1. The recenter coroutine
    /// is started only while the object is active, because Unity cannot start a coroutine on an
    /// inactive object.
    /// </summary>
    public void Show(List<UI_OnSale_Common_Item> _allLimitedItem)
    {
        allLimitedItem = _allLimitedItem;
        MaxChildCount = _allLimitedItem.Count;
        if (NowCount < 0)
        {
            NowCount = 0;
        }
        if (NowCount >= MaxChildCount)
        {
            NowCount = MaxChildCount - 1;
        }
        if (gameObject.activeInHierarchy == true)
            StartCoroutine(WaitingRecenter());
    }

    private IEnumerator WaitingRecenter()
    {
        // Waiting 1 frame
        yield return null;

        // Turning the component off and on again re-runs its enable handling one frame after the
        // list is assigned.
        uiCenterOnChild.enabled = false;
        uiCenterOnChild.enabled = true;
    }

    /// <summary>
    /// Recurses depth-first, so it reaches every descendant of Parent, not just the direct
    /// children.
    /// </summary>
    public void GetUIDragScorllView(Transform Parent)
    {
        foreach (Transform childTransform in Parent)
        {
            if (childTransform.GetComponent<UIDragScrollView>() != null)
            {
                AllChildDragScrollView.Add(childTransform.GetComponent<UIDragScrollView>());
            }
            childTransform.tag = tag;
            GetUIDragScorllView(childTransform);
        }
    }
    /// <summary>
    /// Resets only the state; the next Update sets it again from the double scroll view.
    /// </summary>
    public void Hide()
    { moveState = MoveState.AutoMove; }
    void Update()
    {
        {
            // HopHor on the double scroll view counts as dragging this carousel; every other state
            // lets the idle timer run.
            if (uiScrollViewDouble.state == UIScrollViewDouble.State.HopHor)
            {
                moveState = MoveState.OnDrap;
            }
            else
            {
                moveState = MoveState.AutoMove;
            }

        }
        switch (moveState)
        {
            case MoveState.AutoMove:
                {
                    time += Time.deltaTime;
                    ScrollViewParent.enabled = true;
                    ScrollViewself.enabled = true;
                    // The test is strictly greater than, so a click that sets time to exactly
                    // waitingAutoTime moves on the next frame once deltaTime is added, e.g. 15 +
                    // 0.016 > 15.
                    if (time > waitingAutoTime)
                    {
                        if (MaxChildCount > 1)
                        {
                            switch (moveDirecti)
                            {
                                case MoveDirection.Left:
                                    // At the first item a leftward auto move turns rightward and
                                    // returns, skipping the rest of this Update; time is still
                                    // over the limit, so the right move happens on a later frame.
                                    if (NowCount - 1 < 0)
                                    {
                                        moveDirecti = MoveDirection.Right;
                                        return;
                                    }
                                    else
                                    {
                                        uiCenterOnChild.CenterOn(allLimitedItem[NowCount - 1].transform);
                                    }

                                    break;
                                case MoveDirection.Right:
                                    // Moving right from the last item wraps to the first, so with
                                    // 3 items the order is 0, 1, 2, 0.
                                    if (NowCount + 1 >= MaxChildCount)
                                    {


                                        uiCenterOnChild.CenterOn(allLimitedItem[0].transform);
                                    }
                                    else
                                    {
                                        uiCenterOnChild.CenterOn(allLimitedItem[NowCount + 1].transform);
                                    }
                                    break;
                            }
                        }
                    }
                }
                break;
            case MoveState.OnDrap:
                {
                    time = 0;
                }
                break;

        }
        // A centered object that no longer matches NowCount means the carousel has moved, by drag
        // or by CenterOn. The idle timer then restarts and NowCount becomes the centered item's
        // index. Until this happens, time stays over the limit and the auto move above repeats its
        // CenterOn call each frame.
        if (NowCount >= 0 && NowCount <= allLimitedItem.Count - 1 && uiCenterOnChild.centeredObject != allLimitedItem[NowCount].gameObject)
        {
            time = 0;

            for (int i = 0; i < allLimitedItem.Count; i++)
            {

                if (uiCenterOnChild.centeredObject == allLimitedItem[i].gameObject)
                {
                    NowCount = i;
                }
            }
        }


        // The counter labels and arrows are driven only for the limited-time package list; counts
        // are shown 1-based, e.g. NowCount 0 of 3 reads OFFER 1/3.
        if (uiShopListOthers.shopBuyType == ShopBuyType.MoneyBuyLimitedTimePackage)
        {
            AccountNum.text = "OFFER  " + (NowCount + 1) + "/" + MaxChildCount.ToString();
            AccountNumBg.text = "OFFER  " + (NowCount + 1) + "/" + MaxChildCount.ToString();
            // With a single item both arrows are grayed and their colliders disabled. On the first
            // item only left is grayed. The last and middle items keep both arrows active, and
            // right wraps back to the first item.
            if (NowCount == 0 && MaxChildCount == 1)
            {
                btnright.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGray);
                btnLeft.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGray);
                rightCollider.enabled = false;
                leftCollider.enabled = false;
            }
            else if (NowCount == 0)
            {
                btnright.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGreen);
                btnLeft.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGray);
                rightCollider.enabled = true;
                leftCollider.enabled = false;
            }

            else if (NowCount == MaxChildCount - 1)
            {
                btnright.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGreen);
                btnLeft.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGreen);
                rightCollider.enabled = true;
                leftCollider.enabled = true;
            }
            else if (NowCount < MaxChildCount - 1)
            {
                btnright.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGreen);
                btnLeft.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.ButtonGreen);
                rightCollider.enabled = true;
                leftCollider.enabled = true;
            }
        }

    }
    /// <summary>
    /// Clicks do not call CenterOn themselves; they prime the timer and direction so the next
    /// AutoMove frame performs the step.
    /// </summary>
    public void OnButtonClick(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
        if (button == btnLeft.gameObject)
        {
            time = waitingAutoTime;
            moveDirecti = MoveDirection.Left;
            moveState = MoveState.AutoMove;
        }
        if (button == btnright.gameObject)
        {
            time = waitingAutoTime;
            moveDirecti = MoveDirection.Right;
            moveState = MoveState.AutoMove;
        }
    }

    /// <summary>
    /// Index into allLimitedItem of the item currently centered.
    /// </summary>
    int NowCount;
    /// <summary>
    /// Seconds of idle time since the carousel last moved or was dragged.
    /// </summary>
    public float time;

}
