/*
 * Fills one row of a trade record list from a ShowTradeTable. Show stores the table and hides both
 * item containers, then UpdateInfo writes the date, time and event name and calls AddItems.
 * AddItems takes out reward items of chest or card-group type and grows a pool of cloned goods
 * widgets, and ShowGoodsItem stacks the remaining items under the cost or get container. The first
 * removed reward is drawn as a single icon on objGetIcon, with the sprite chosen by showGetIcon.
 * The widget pool lives as long as the row, so the row can be shown again with other data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class UI_TradeItem : MonoBehaviour
{
    public UILabel lDay;
    public UILabel lTime;
    public UILabel lEventName;
    //变动事件
    TradeEvent tradeEvent;
    //交易
    private TradeGoodsBigType tradeGoodsBigType;
    public UISprite SItemBg;//总体底图
    /// <summary>
    /// Pool of cloned goods widgets. It only grows; entries beyond the current item count are
    /// hidden rather than destroyed.
    /// </summary>
    List<UI_TradeItem_Goods> AllgoodsItems = new List<UI_TradeItem_Goods>();
    /// <summary>
    /// Template that AddItems clones for each new pool entry.
    /// </summary>
    public UI_TradeItem_Goods goodsItem;
    public Transform objCost;//消耗
    public Transform objGet;//获得
    public UISprite objGetIcon;//获得图片。1个的时候
    public UISprite sline;

    public UISprite stitle;
    [HideInInspector]                                                                                                          
    public ShowTradeTable showTradeTable;

    /// <summary>
    /// Local y offsets used by ShowGoodsItem's layout; CostStartY is never assigned here, so it
    /// keeps its default of 0.
    /// </summary>
    float GetStartY = -5f;
    float CostStartY;
    int objCostStartY = -45;
    float objGetStartY = -40f;
    float objLineStartY = -25;//显示在几个消耗的时候 


    /// <summary>
    /// Vertical step between stacked rows, and the extra drop of the get block for each cost row.
    /// </summary>
    int AddY = 50; //消耗和奖励增加高度
    int ShowLineDistance = 10;
    //显示
  IList<com.simple.proto.CCTradeItem> AllTradeItems;

    /// <summary>
    /// 记录商品信息
    /// </summary>
    private List<TradeItemGoodsData> AllTradeItemGoodsData = new List<TradeItemGoodsData>();

    /// <summary>
    /// Makes Show reset the scale to one only on its first call.
    /// </summary>
    private bool hasSetScale = false;
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();



    public UI_TradeItem() { 
    }

    /// <summary>
    /// A null Param leaves the row untouched. Both containers are hidden here so that ShowGoodsItem
    /// alone decides which ones to reveal.
    /// </summary>
    public void Show(object Param)
    {
        if (Param == null)
            return;
        showTradeTable = (ShowTradeTable)Param;
        // A fresh regulator with a 0.2 period replaces the previous one on every Show.
        m_tTimeRegulator = new FlexibleRealTimeRegulator();
        m_tTimeRegulator.ResetPeriodTime(0.2f);

        if (!hasSetScale) {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(this.gameObject, true);

        NGUITools.SetActive(objCost.gameObject, false);
        NGUITools.SetActive(objGet.gameObject, false);

        UpdateInfo();
    }

    public void UpdateInfo()
    {
        // Both labels come from the same time_mil value, formatted differently.
        lDay.text = TimeUtil.GetTimeByFormat(showTradeTable.time_mil, "dd/MM/yyyy");
        lTime.text = TimeUtil.GetTimeByFormat(showTradeTable.time_mil, "HH:mm:ss");
        tradeEvent = (TradeEvent)showTradeTable.trade_event;
        lEventName.text = TradeDataCtrl.getTradeEventName(tradeEvent);
        AddItems();
    }

    /// <summary>
    /// 是否需要左侧显示额外物体
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    public bool isShowGetLeftObj(ShowTradeItem item) {
        // True only for reward items (trade_cost_get 1) of big type whose sub_type is one of the
        // four chest types or the card group; cost items and every other sub_type give false.
        if (item.isBigType) {
            if (item.trade_cost_get == 1) {//奖励
                switch ((TradeGoodsBigType)item.sub_type) {
                    case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_GUIDE:
                    case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_CLASSIC:
                    case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_CHALLENGE:
                    case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_LEAGUE:
                    case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CARD_GROUP://卡包
                        return true;
                }
            }
        }

        return false;
    }

    //生成物品
    public void AddItems()
    {
        UI_TradeItem_Goods tradeItemGoods = null;

        // Collects the items shown as an icon instead of a row; ShowGoodsItem receives it for
        // showGetIcon.
        List<ShowTradeItem> removeItem = new List<ShowTradeItem>();
        List<ShowTradeItem> li = new List<ShowTradeItem>();
       
        // With null sub_items, li stays empty, so ShowGoodsItem hides every pooled widget and both
        // containers stay hidden.
        if(showTradeTable.sub_items != null)
        {
            // Works on a copy so removals do not change showTradeTable.sub_items.
            li = new List<ShowTradeItem>(showTradeTable.sub_items);
            for (int i = 0; i < li.Count; i++) {
                ShowTradeItem showItem = li[i];
                if (isShowGetLeftObj(showItem)) {
                    removeItem.Add(li[i]);//移除左侧显示的
                }
            }
            if (removeItem != null)
            {
                for (int i = 0; i < removeItem.Count; i++)
                {
                    li.Remove(removeItem[i]);//移除
                }
            }

            // Clones only the shortfall. For example, a pool of 2 and 5 items creates clones 2, 3
            // and 4, named after the template plus the index.
            if (AllgoodsItems.Count < li.Count)
            {
                for (int i = AllgoodsItems.Count; i < li.Count; i++)
                {
                    // The clone gets its parent later, in ShowGoodsItem, through SetParent with
                    // worldPositionStays false.
                    tradeItemGoods = (Instantiate(goodsItem.gameObject) as GameObject).GetComponent<UI_TradeItem_Goods>();
                    tradeItemGoods.name = goodsItem.name + i;
                    AllgoodsItems.Add(tradeItemGoods);
                }
            }
        }
        ShowGoodsItem(li,removeItem);
    }

    //显示物品

    public void ShowGoodsItem(List<ShowTradeItem> showTradeTableItem, List<ShowTradeItem> removeItem)
    {
        if (AllgoodsItems == null)
            return;

        int costNum = 0;
        int getNum = 0;

        bool isCost = false;
        bool isGet = false;

        // Icon and divider start hidden; only the branches below show them again.
        NGUITools.SetActive(objGetIcon.gameObject, false);
        NGUITools.SetActive(sline.gameObject, false);
        
        // Pool widget i shows item i; pool widgets past the item count are hidden.
        for (int i = 0; i < AllgoodsItems.Count; i++)
        {
            if (i < showTradeTableItem.Count)
            {
                NGUITools.SetActive(AllgoodsItems[i].gameObject, true);
                // Only -1 counts as a cost; any other value, including 1, puts the item on the get
                // side.
                if (showTradeTableItem[i].trade_cost_get == -1)//消耗
                {
                    isCost = true;
                    AllgoodsItems[i].transform.SetParent(objCost, false);
                    // Cost rows step down from CostStartY: with 0 and AddY 50 they sit at 0, -50
                    // and -100.
                    AllgoodsItems[i].transform.localPosition = new Vector3(0, CostStartY - (costNum) * AddY, 0);
                    costNum++;
                    AllgoodsItems[i].Show(showTradeTableItem[i]);
                }
                else
                {
                    isGet = true;
                    AllgoodsItems[i].transform.SetParent(objGet, false);
                    // Get rows step down from -5: -5, -55, -105.
                    AllgoodsItems[i].transform.localPosition = new Vector3(0, GetStartY - (getNum) * AddY, 0);
                    getNum++;
                    AllgoodsItems[i].Show(showTradeTableItem[i]);
                }

            }
            else//多余的物品不显示
            {
                NGUITools.SetActive(AllgoodsItems[i].gameObject, false);
            }
        }
        //only Cost
        if (isCost && !isGet)
        {
            NGUITools.SetActive(objCost.gameObject, true);
            objCost.transform.localPosition = new Vector3(0, objCostStartY, 0);
        }
        else if(isGet && !isCost)
        {
            NGUITools.SetActive(objGet.gameObject, true);
            objGet.transform.localPosition = new Vector3(0, objGetStartY, 0);
            // The icon appears only when some get row is visible. If every reward was removed into
            // removeItem, li is empty, isGet stays false and no branch shows the icon. Only the
            // first removed item is drawn.
            if ((removeItem != null) && (removeItem.Count > 0))
            {
                NGUITools.SetActive(objGetIcon.gameObject, true);
                showGetIcon(removeItem[0]);
            }
        }

        //make cost and get 

        if (isCost && isGet)
        {
            NGUITools.SetActive(objCost.gameObject, true);
            NGUITools.SetActive(objGet.gameObject, true);
            NGUITools.SetActive(sline.gameObject, true);
            // The divider goes just below the last cost row. With costNum 2, it sits at -25 - 50 =
            // -75 and the get block at (-45 - 10) - 100 = -155.
            sline.transform.localPosition = new Vector3(0, objLineStartY - ((costNum-1) * AddY), 0);
            objGet.transform.localPosition = new Vector3(0, (objCostStartY - ShowLineDistance) - ((costNum) * AddY), 0);
            if ((removeItem != null) && (removeItem.Count > 0))
            {
                NGUITools.SetActive(objGetIcon.gameObject, true);
                showGetIcon(removeItem[0]);
            }
        }

        // The background height comes from the table; this layout does not compute it.
        SItemBg.height = showTradeTable.ItemBgHeight;
    }


    /// <summary>
    /// For any other sub_type the icon stays active with its previous sprite.
    /// </summary>
    public void showGetIcon(ShowTradeItem removeItem0) {
        if (removeItem0 == null)
            return;
        switch ((TradeGoodsBigType)removeItem0.sub_type)
        {
            case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_CHALLENGE:
                UpdateState_Challenge(removeItem0);
                break;
            case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_CLASSIC:
                UpdateState_Classic(removeItem0);
                break;
            case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_GUIDE:
                UpdateState_Guide(removeItem0);
                break;
            case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CHEST_LEAGUE:
                UpdateState_League(removeItem0);
                break;
            case TradeGoodsBigType.TRADE_GOODS_BIG_TYPE_CARD_GROUP:
                ShowCardGroupReward(removeItem0);
                break;
            default:
                break;
        }
    }

    //宝箱显示
    private void UpdateState_Guide(ShowTradeItem removeItem0)
    {
        if (removeItem0 == null)
            return;

        // A missing chest entry returns early, so the icon keeps whatever sprite it had before.
        GuideChestOriData gcori = GuideChestLoader.GetGuideChestOriData(removeItem0.sub_id);
        if (gcori == null)
            return;

        // Chest sprites come from UIAtlas7, sized through SetIconBestPixel with 60, the same as
        // the other three chest methods.
        objGetIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
        objGetIcon.spriteName = UISpriteName.GetChestBackBigIcon(gcori.chest_kind);
        UISpriteName.SetIconBestPixel(objGetIcon, 60);
    }


    //宝箱显示
    private void UpdateState_Classic(ShowTradeItem removeItem0)
    {
        if (removeItem0 == null)
            return;

        ClassicChestOriData gcori = ClassicChestLoader.GetClassicChestOriData(removeItem0.sub_id);
        if (gcori == null)
            return;

        objGetIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
        objGetIcon.spriteName = UISpriteName.GetChestBackBigIcon(gcori.chest_kind);
        UISpriteName.SetIconBestPixel(objGetIcon, 60);
    }

    //宝箱显示
    private void UpdateState_League(ShowTradeItem removeItem0)
    {
        if (removeItem0 == null)
            return;

        LeagueChestOriData gcori = LeagueChestLoader.GetLeagueChestOriData(removeItem0.sub_id);
        if (gcori == null)
            return;

        objGetIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
        objGetIcon.spriteName = UISpriteName.GetChestBackBigIcon(gcori.chest_kind);
        UISpriteName.SetIconBestPixel(objGetIcon, 60);
    }

    //宝箱显示
    private void UpdateState_Challenge(ShowTradeItem removeItem0)
    {
        if (removeItem0 == null)
            return;

        ChallengeChestOriData gcori = ChallengeChestLoader.GetChallengeChestOriData(removeItem0.sub_id);
        if (gcori == null)
            return;

        objGetIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
        objGetIcon.spriteName = UISpriteName.GetChestBackBigIcon(gcori.chest_kind);
        UISpriteName.SetIconBestPixel(objGetIcon, 60);
    }

    //卡包图片
    public void ShowCardGroupReward(ShowTradeItem removeItem0)
    {
        if (removeItem0 == null)
            return;
        // The atlas is switched before the lookup, so a missing card group still changes the atlas
        // but not the sprite.
        objGetIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
        CardGroupOriData cardGroupdata = CardGroupLoader.GetCardGroupOriData(removeItem0.sub_id);
        if (cardGroupdata != null)
        {
            // card_kind 1 to 4 picks Cards[0] to Cards[3], sized with 50; any other kind leaves
            // the sprite unchanged.
            switch (cardGroupdata.card_kind)
            {
                case 1:
                    objGetIcon.spriteName = UISpriteName.Cards[0];
                    UISpriteName.SetIconBestPixel(objGetIcon, 50);
                    break;
                case 2:
                    objGetIcon.spriteName = UISpriteName.Cards[1];
                    UISpriteName.SetIconBestPixel(objGetIcon, 50);
                    break;
                case 3:
                    objGetIcon.spriteName = UISpriteName.Cards[2];
                    UISpriteName.SetIconBestPixel(objGetIcon, 50);
                    break;
                case 4:
                    objGetIcon.spriteName = UISpriteName.Cards[3];
                    UISpriteName.SetIconBestPixel(objGetIcon, 50);
                    break;
            }
        }

    }

    public void DestroyThis()
    {
        // Destroys the row's GameObject at once rather than at frame end, with
        // allowDestroyingAssets set to true.
        DestroyImmediate(this.gameObject, true);
    }

    public void ResetPosition()
    {

    }
    
}
/// <summary>
/// Holds one goods entry: big type, id, count and an optional proto trade item.
/// </summary>
public class TradeItemGoodsData {
    public TradeGoodsBigType tradeGoodsBigType;
    public int subId;
    public int subNum;
    public com.simple.proto.CCTradeItem cctradetaTame;
    /// <summary>
    /// The constructor takes the id before the count; the proto item defaults to null.
    /// </summary>
    public TradeItemGoodsData(TradeGoodsBigType _tradeGoodsBigType, int sub_id, int sub_num,com.simple.proto.CCTradeItem _cctradetaTame = null) {
        tradeGoodsBigType = _tradeGoodsBigType;
        subNum = sub_num;
        subId = sub_id;
        cctradetaTame = _cctradetaTame;
    }
}
