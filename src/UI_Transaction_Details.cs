/*
 * Shows the player's trade history as a scrolling list of grouped records. Show registers network
 * and escape callbacks, sends the history request and shows a spinner. GetTradeResponse then
 * merges the raw rows into keyed groups. ShowAllItems measures each group through AddItems and
 * ShowGoodsItem, and reSetPosition gives those heights to the wrap content, which fills rows
 * through OnInitializeItem. Update moves the scroll bar to follow the view, and ButtonOnDrag moves
 * the view to follow the bar; isDragScrollBar decides which one leads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using com.simple.proto;

public class UI_Transaction_Details : MonoInstance<UI_Transaction_Details> , UIBase {
    /// <summary>
    /// Last successful list from the server; it is kept when a response carries no item list.
    /// </summary>
    public IList<CCTradeTable> AllTradeList;
    public List<UI_TradeItem> AllShowItem = new List<UI_TradeItem>();
    public UIButton btnClose;            // close the panel;
    public Transform Parent;
    public UI_TradeItem uiTradeItem_First;
    // for scrollview
    public UIPanel uiScrollView;
    /// <summary>
    /// Resting local Y of the scroll view; drag offsets and resets are measured from this value.
    /// </summary>
    private float uiScrollViewStartY = -30f;
    public UIScrollBar uiScrollBar;
    private float firstHeight;
    /// <summary>
    /// True while the user drags the scroll bar, which stops Update from overwriting the bar value;
    /// SetValueFinish clears it when the drag ends.
    /// </summary>
    private bool isDragScrollBar;

    public UIWrapContentExNew uiWrapContentExNew;
    public UI_WaitLoading uiWaitLoading;

    private bool hasSetScale = false;
    /// <summary>
    /// Content height laid out by reSetPosition, never less than the view height; zero means
    /// nothing has been laid out yet, and both the drag handler and Update skip their work then.
    /// </summary>
    private float TotalPanelHeight;
    // button control
    private bool buttonEnable = true;

    /// <summary>
    /// Grouped records keyed as "time_event"; a row index of the wrap content is a position in this
    /// dictionary's key list.
    /// </summary>
    private Dictionary<string, ShowTradeTable> AllShowTradeTable = new Dictionary<string, ShowTradeTable>();

    public UI_AnimationCtrl uiAnimCtrl;

    private int BgAddGetIconheight = 60;        // 当获取新物品提示时 增加的图片高度
    private int BgStartheight = 70;             // 背景图片的初始化高度
    private int AddY = 50;                      // 每一个物品增加的高度
    private int ShowLineDistance = 10;          //  分割线和描述的高度
    private int STitleheight = 70;              // 物品的距离

    // Initialize
    private void Awake() {
        // Set in Awake so the wrap content can fill rows as soon as it initialises, before Start
        // runs.
        uiWrapContentExNew.onInitializeItem = OnInitializeItem;
    }
    private void Start() {
        uiScrollBar.onChange.Clear();
        UIEventListener.Get(btnClose.gameObject).onClick += ButtonOnClicked;
        UIEventListener.Get(uiScrollBar.gameObject).onDrag += ButtonOnDrag;


        // NGUI finds the "SetValue" method by name, so renaming SetValue loses this binding
        // without any compile error.
        EventDelegate scrollBarDelegate = new EventDelegate(this, "SetValue");
        uiScrollBar.onChange.Add(scrollBarDelegate);
        // Ending a drag clears isDragScrollBar so Update resumes moving the bar to match the view.
        uiScrollBar.onDragFinished += SetValueFinish;
    }

    #region public func
    public void Show(object param) {
        // Scale is forced to one only on the first Show.
        if (!hasSetScale) {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        EnableButtons();
        // Callbacks are registered before the request is sent so the response has a listener; Hide
        // removes the same three.
        UI_Manage.Instance.RegisteredTradeList(GetTradeResponse);
        UI_Manage.Instance.RegisteredLogin(ReconnectLoginSuccess);
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        AllShowTradeTable.Clear();

        SendRequest();
        uiWaitLoading.Show();
        NGUITools.SetActive(gameObject, true);
        resetScrollPosition();
        isDragScrollBar = false;
        uiAnimCtrl.Show(UIAnimationType.All);
        // The list stays hidden until ShowAllItems reactivates it with fresh data.
        NGUITools.SetActive(uiScrollView.gameObject, false);
    }
    public void Hide(object param) {
        DisableButtons();
        AllShowTradeTable.Clear();
        UI_Manage.Instance.UnregisteredTradeList(GetTradeResponse);
        UI_Manage.Instance.UnregisteredLogin(ReconnectLoginSuccess);
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);

    }
    public void EnableButtons() {



        buttonEnable = true;
        btnClose.isEnabled = true;

    }
    public void DisableButtons() {


        buttonEnable = false;
        btnClose.isEnabled = false;
    }
    public void KeyEscapeClicked() {
        // Escape closes the panel only while it is visible and its buttons are enabled, matching
        // what a click could do.
        if (gameObject.activeInHierarchy && buttonEnable) {
            ButtonOnClicked(btnClose.gameObject);
        }
    }

    #endregion
    #region button function
    private void ButtonOnClicked(GameObject button) {
        if (button == btnClose.gameObject) {       // close the panel
            // play music
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1, 1f, false);
            Hide(null);
            return;
        }

    }
    // drag scroller bar and sie the bar move
    private void ButtonOnDrag(GameObject button, Vector2 moveDistance) {
        if (button == uiScrollBar.gameObject) {
            isDragScrollBar = true;

            if(TotalPanelHeight == 0)
            {
                return;
            }
            if (!isDragScrollBar)
            {
                return;
            }

            // Maps bar value 0..1 onto the scrollable range. Example: total 1000, view 400 and
            // value 0.5 give 300, so the panel moves to y -30+300=270 and the clip offset to -300;
            // the two cancel on screen, keeping the clip window in place while the content
            // scrolls.
            float Height = uiScrollBar.value * Mathf.Abs(TotalPanelHeight - uiScrollView.GetViewSize().y);
            uiScrollView.transform.localPosition = new Vector3(0, uiScrollViewStartY + Height, 0);
            uiScrollView.clipOffset = new Vector2(0, -Height);
        }
    }

    #endregion

    #region data
    // callback to get the transaction message
    public bool GetTradeResponse() {
        // Returns false when the panel is closed, so a late response changes nothing.
        if (!IsShowing()) {
            return false;
        }
        CCTradeReponse response = OnlineData.ccTradeReponse;
        uiWaitLoading.Hide();
        if (response.HasIsSuccess && response.IsSuccess) {
            if (response.ItemsList != null) {
                AllTradeList = response.ItemsList;
            }


            // 判断交易记录是否为空
            if (AllTradeList == null || AllTradeList.Count < 0)
            {
                return false;
            }
            // 清空上次数据
            AllShowTradeTable.Clear();

            // 重新设置数据
            AllShowTradeTable = ResetTradeTableData(AllTradeList);
            ShowAllItems(AllShowTradeTable);
            // 初始化wrapexcontent
            uiWrapContentExNew.Init(-(AllShowTradeTable.Count - 1), 0);

            return true;
        }
        return false;
    }
    private void OnInitializeItem(GameObject go, int wrapIndex, int realIndex) {
        // Example: realIndex -3 gives index 3, the fourth key.
        int index = Mathf.Abs(realIndex);
        go.name = index.ToString();

        UI_TradeItem Item_Trade = go.transform.GetComponent<UI_TradeItem>();
        if (index >= 0 && index < AllShowTradeTable.Count) {
            // Uses the same key order that ShowAllItems used for heights, so row content and row
            // height line up.
            List<string> AllKeys = new List<string>(AllShowTradeTable.Keys);
            string key = AllKeys[index];
            Item_Trade.Show(AllShowTradeTable[key]);
        }
    }
    // 重置数据 按时间顺序保存 
    public Dictionary<string, ShowTradeTable> ResetTradeTableData(IList<CCTradeTable> allTradeList) {
        Dictionary<string, ShowTradeTable> ShowTable = new Dictionary<string, ShowTradeTable>();
        string key = string.Empty;

        for (int i = 0; i < allTradeList.Count; i++) {
            // 时间相差小于700000毫秒且事件相同 则合并为同一条记录
            if (i > 0 && Mathf.Abs(allTradeList[i].TimeMil - allTradeList[i - 1].TimeMil) < 700000 && allTradeList[i].TradeEvent == allTradeList[i - 1].TradeEvent&&!string.IsNullOrEmpty(key)) {
                // Rows with BigType 7 add no big item, but their sub-items are still added below.
                if (allTradeList[i].BigType != 7) {
                    ShowTable[key].sub_items.Add(new ShowTradeItem(allTradeList[i].TradeCostGet, allTradeList[i].BigType, allTradeList[i].BigId, allTradeList[i].BigNum, true));
                }
                if (allTradeList[i].SubItemsList != null && allTradeList[i].SubItemsCount > 0)
                {
                    for (int k = 0; k < allTradeList[i].SubItemsCount; k++)
                    {
                        ShowTable[key].sub_items.Add(new ShowTradeItem(allTradeList[i].TradeCostGet, allTradeList[i].SubItemsList[k].SubType, allTradeList[i].SubItemsList[k].SubId, allTradeList[i].SubItemsList[k].SubNum, false));
                    }
                }
                
            } else {
                List<ShowTradeItem> sub_items = new List<ShowTradeItem>();
                if (allTradeList[i].BigType != 7) {
                    sub_items.Add(new ShowTradeItem(allTradeList[i].TradeCostGet, allTradeList[i].BigType, allTradeList[i].BigId, allTradeList[i].BigNum, true));
                }

                if (allTradeList[i].SubItemsList != null && allTradeList[i].SubItemsCount > 0)
                {
                    for (int k = 0; k < allTradeList[i].SubItemsCount; k++)
                    {
                        sub_items.Add(new ShowTradeItem(allTradeList[i].TradeCostGet, allTradeList[i].SubItemsList[k].SubType, allTradeList[i].SubItemsList[k].SubId, allTradeList[i].SubItemsList[k].SubNum, false));
                    }
                }

                // Dictionary.Add throws if this key already exists, for example when two
                // non-adjacent groups share the same time and event.
                key = allTradeList[i].TimeMil + "_" + allTradeList[i].TradeEvent.ToString();
                ShowTable.Add(key, new ShowTradeTable(allTradeList[i].TimeMil, allTradeList[i].TradeEvent,0, sub_items));
            }
        }
        return ShowTable;
    }


    /// <summary>
    /// Computes each group's row height with AddItems in key order, then activates the list and
    /// lays out the rows.
    /// </summary>
    public void ShowAllItems(Dictionary<string, ShowTradeTable> allShowTradeTable) {
        List<int> allHeight = new List<int>();
        List<string> AllKeys = new List<string>(allShowTradeTable.Keys);
        for (int i = 0; i < allShowTradeTable.Count; i++) {

            // ShowGoodsItem leaves this untouched when a group has no ordinary items, so it must
            // start at 0.
            int totalHight = 0;
            AddItems(allShowTradeTable[AllKeys[i]],ref totalHight);

            allHeight.Add(totalHight);
        }

        NGUITools.SetActive(uiScrollView.gameObject, true);
        reSetPosition(allShowTradeTable, allHeight);

    }
    #endregion

    #region scrollview
    /// <summary>
    /// Builds the lookup tables of the wrap content from the heights. ChildRealIndex maps each
    /// row's top offset, the negative running height, to its index. Example: heights 120, 170 and
    /// 140 give keys 0, -120 and -290 for rows 0, 1 and 2, and totalHeight ends at 430. Each row's
    /// area is 620 wide by its own height.
    /// </summary>
    public void reSetPosition(Dictionary<string, ShowTradeTable> allShowTables, List<int> Position) {
        uiWrapContentExNew.AllChildItemArea.Clear();
        uiWrapContentExNew.ChildRealIndex.Clear();
        uiWrapContentExNew.ChildRealPosition.Clear();
        float y = firstHeight;
        float totalHeight = 0;

        for (int i = 0; i < allShowTables.Count; i++) {
            if (i > 0) {
                y -= Position[i - 1];
            }
            uiWrapContentExNew.ChildRealIndex.Add(-totalHeight, i);
            totalHeight += Position[i];
            uiWrapContentExNew.AllChildItemArea.Add(i, new Vector2(620, Position[i]));
        }
        // The offset list is rebuilt from the keys just added, so it matches ChildRealIndex.
        uiWrapContentExNew.ChildRealPosition = new List<float>(uiWrapContentExNew.ChildRealIndex.Keys);
        resetScrollPosition();
        
        // Raised to at least the view height, so a short list gets a scroll range of zero rather
        // than a negative one.
        TotalPanelHeight = Mathf.Max(uiScrollView.GetViewSize().y, totalHeight);

        UpdateState(uiScrollView.GetViewSize().y, TotalPanelHeight);
    }
    public void resetScrollPosition() {
        uiScrollView.transform.localPosition = new Vector3(0f, uiScrollViewStartY, 0f);
        uiScrollView.clipOffset = Vector2.zero;
    }
    public void UpdateState(float onePanelHeight, float totalHeight) {
        if(totalHeight == 0)
        {
            return;
        }
        // The bar size is the visible fraction: a 400 view over 1000 of content gives 0.4.
        uiScrollBar.barSize = onePanelHeight / totalHeight;
        uiScrollBar.value = uiScrollView.clipOffset.y / Mathf.Max(uiScrollView.clipOffset.y, Mathf.Abs(TotalPanelHeight - uiScrollView.GetViewSize().y));
        
    }

    //  keep the scroll bar in sync with the scroll view
    void Update() {
        // Skipped while the user drags, so the drag handler alone moves the view.
        if (null != uiScrollBar && null != uiScrollView && TotalPanelHeight != 0 && !isDragScrollBar) {
            // Scroll range of the content; it is set to 1 when zero so the division below stays
            // finite.
            float Height = Mathf.Max(uiScrollView.clipOffset.y, Mathf.Abs(TotalPanelHeight - uiScrollView.GetViewSize().y));
            if (Height == 0) {
                Height = 1;
            }
            // The clip offset turns negative as the content scrolls, hence the sign flip. Example:
            // range 600 and clip offset -300 give 0.5.
            uiScrollBar.value = -uiScrollView.clipOffset.y / Height;
        }
    }
    void SetValue() {
    }

    void SetValueFinish() {
        isDragScrollBar = false;
    }
    #endregion


    public bool IsShowing() {
        return gameObject.activeInHierarchy;
    }
    public void SendRequest() {
        NetMgr.Instance.TradeRequest();
    }

    /// <summary>
    /// After a reconnect the history is requested again, but only while the panel is open.
    /// </summary>
    public void ReconnectLoginSuccess() {
        if (!IsShowing()) {
            return;
        }
        SendRequest();
    }


    /// <summary>
    /// 设置某个记录下所有的图标
    /// </summary>
    /// <param name="showTradeTable">交易记录</param>
    /// <param name="totalHight">图标对应的总高度</param>
    public void AddItems(ShowTradeTable showTradeTable, ref int totalHight){

        List<ShowTradeItem> item_upongiveneed = new List<ShowTradeItem>();
        List<ShowTradeItem> showTradeTableItem = new List<ShowTradeItem>();
        // 交易数据归类
        showTradeTableItem.Clear();
        if (showTradeTable.sub_items != null)
        {
            // Works on a copy, so removing the picked items leaves sub_items intact.
            showTradeTableItem = new List<ShowTradeItem>(showTradeTable.sub_items);
            // 先取出需要单独显示的获得物品
            for (int i = 0; i < showTradeTableItem.Count; i++)
            {
                ShowTradeItem item = showTradeTableItem[i];

                if (isShowGetLeftObj(item))
                {
                    item_upongiveneed.Add(showTradeTableItem[i]);
                }
            }

            if (item_upongiveneed != null)
            {
                for (int i = 0; i < item_upongiveneed.Count; i++)
                {
                    // List.Remove drops the first equal entry, so each picked item is removed
                    // once.
                    showTradeTableItem.Remove(item_upongiveneed[i]);
                }
            }
        }
        ShowGoodsItem(showTradeTableItem, item_upongiveneed, ref totalHight);
        int s = totalHight;
        showTradeTable.ItemBgHeight = s;
        totalHight = s + STitleheight;
    }

    // 显示获得或消耗的物品 
    public void ShowGoodsItem(List<ShowTradeItem> showTradeTableItem,List<ShowTradeItem> removeItem, ref int totalHight){

        int p = 0;
        int q = 0;

        bool money_lose = false;
        bool money_get = false;
        for (int i = 0; i < showTradeTableItem.Count; i++)
        {
            if (i < showTradeTableItem.Count)
            {
                if (showTradeTableItem[i].trade_cost_get == -1)
                { money_lose = true; q++; }
                else
                { money_get = true; p++; }
            }
        }
        if(money_lose && !money_get)
        {
            // Example: q = 2 gives 70 + 10 + 50 = 130.
            totalHight = BgStartheight + ShowLineDistance + (q - 1) * AddY;
        }
        else if(!money_lose && money_get)
        {
            if (removeItem != null && removeItem.Count > 0)
            {
                // Picked-out items need room even when only one ordinary item remains: p = 1 gives
                // 70 + 50 = 120 instead of 70.
                if (p < 2)
                {
                    totalHight = BgStartheight + AddY;
                }
                else
                {
                    totalHight = BgStartheight + (p - 1) * AddY;
                }
            }
            else
            {
                // Example: p = 3 gives 70 + 2 * 50 = 170.
                totalHight = BgStartheight + (p - 1) * AddY;
            }
        }
        else if(money_lose&& money_get)
        {
            if (removeItem != null && removeItem.Count > 0)
            {
                if (p < 2)
                {
                    // Example: q = 1 and p = 1 with picked items give 70 + 10 + 50 + 60 = 190.
                    totalHight = BgStartheight + ShowLineDistance + (q + p - 1) * AddY + BgAddGetIconheight;
                }
                else
                {
                    totalHight = BgStartheight + ShowLineDistance + (q + p - 1) * AddY;
                }
            }
            else
            {
                totalHight = BgStartheight + ShowLineDistance + (q + p - 1) * AddY;
            }
        }
    }
    /// <summary>
    /// /判断该物品显示在什么位置
    /// </summary>
    /// <param name="item">当前特殊物品</param>
    public bool isShowGetLeftObj(ShowTradeItem item){

        if (item.isBigType == true &&  item.trade_cost_get == 1)
        {
            switch((TradeGoodsBigType)item.sub_type)
            {
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_GUIDE:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_CLASSIC:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_CHALLENGE:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_LEAGUE:
                case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CARD_GROUP:
                return true;
                default:
                return false;
            }

        }
        return false;

    }
}
