/*
 * Shows a reward popup after a purchase or grant, fills up to four reward slots, and runs the
 * follow-up step when the player collects. Show must come first: it stores the UI parameter, sets
 * the title and button labels, registers the Escape handler and plays the open animation. ShowData
 * then stores the reward result, fills the slots from config tables or raw values, lays them out
 * and fires the reward effects. The collect button, or Escape while the popup is visible and the
 * button is enabled, hides the popup and then, depending on the reward type, opens the chest
 * screen, flies coins or gems to a target, or refreshes the top money bar. ButtonOnClicked,
 * PurchaseLTBFinished and OpenCoinGemAnim read the fields set by both Show and ShowData, so both
 * must have run before the button is used.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.simple.proto;

public class UI_Tips_GetBuyReward : MonoBehaviour
{
    public UI_AnimationCtrl uiAnimationCtrl;

    public UIButton btCollect;

    public UISprite sBoard;

    public UISprite sAllItemBg;

    public Transform tTopTitle;

    public Transform tBtn;


    // UI 文本L
    public UILabel lTitle1;

    public UILabel lTitle2;

    public UILabel lButton1;

    public UILabel lButton2;

    // 奖励按钮
    public List<UI_Tips_GetReward_Item> AllRewardItems;

    // 开包按钮
    public UI_AnimationCtrl ResultEffectAnimCtrl;

    public GameObject ResultEffect;

    /// <summary>
    /// Reward result stored by ShowData and read again when collecting; it stays null until
    /// ShowData has been called.
    /// </summary>
    private TipsGetBuyRewardData res;

    /// <summary>
    /// Makes Show reset the scale to one only the first time, so later scale changes made elsewhere
    /// are not overwritten by later Shows.
    /// </summary>
    private bool hasSetScale;

    /// <summary>
    /// Set on every Show; it stays null if Show got a null parameter. The Gold and Gem branches of
    /// ButtonOnClicked and OpenCoinGemAnim read it.
    /// </summary>
    private UITipParam uiParam;

    /// <summary>
    /// Runs on collect before the popup hides. UpdateState clears it on each Show with a parameter,
    /// so set it through SetButtonCloseAction after Show.
    /// </summary>
    private Action BtCloseAction;

    /// <summary>
    /// The sizes and positions on this line and the next three are used when four rewards are
    /// shown; every other count subtracts 240 from the heights and moves the title and button 120
    /// each toward the centre, e.g. board 860 to 620, item background 540 to 300, title y 384 to
    /// 264, button y -340 to -220.
    /// </summary>
    private int BoardMaxHeight=860;
    private int AllItemBgMaxHeight = 540;
    private int tTopTitleMaxY=384;
    private int tBtnMinY=-340;

    private int ItemHeight=220;
    /// <summary>
    /// Horizontal step between slots in the three-reward layout, giving x = -188, 0 and 188.
    /// </summary>
    private int ItemWight = 188;

    /// <summary>
    /// Deactivated on each Show and activated again by GetRewardEffect, so particles from a
    /// previous popup don't linger.
    /// </summary>
    public List<ParticleSystem> EffectGetSpinReward = new List<ParticleSystem>();

    /// <summary>
    /// 按钮是否可用
    /// </summary>
    bool buttonEnable = true;

    void Start()
    {
        // Assigning onClick replaces any handler already on the listener instead of adding to it.
        UIEventListener.Get(btCollect.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// With a null parameter the popup still becomes active and registers Escape, but it skips the
    /// label update and the open animation.
    /// </summary>
    public void Show(object param)
    {
        uiParam = (UITipParam)param;

        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(gameObject, true);
        for (int i = 0; i < EffectGetSpinReward.Count; i++)
        {
            NGUITools.SetActive(EffectGetSpinReward[i].gameObject, false);
        }
        NGUITools.SetActive(ResultEffect, false);
        EnableButtons();

        // Hide pops this same delegate, so each Show should be matched by one Hide to keep the
        // Escape stack balanced.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        if (param == null)
        {
            return;
        }

        UpdateState(uiParam);
        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
    }

    /// <summary>
    /// Nothing happens when IsSuccess is false, except that res is stored. The slots then keep
    /// whatever layout they had before. RewardCount stays 1 for every type except the limited-time
    /// package, which counts its usable columns.
    /// </summary>
    public void ShowData(object param)
    {
        res = (TipsGetBuyRewardData)param;
        if (res.IsSuccess)
        {
            int RewardCount = 1;
            PlayerData playerData = PlayerDataLoader.GetPlayerData();
            switch ((TipsRewardType)res.ShopBuyType)
            {
                case TipsRewardType.Arrow:
                    if (res.IsShopBuy)
                    {
                        ShopArrowOriData shopData = ShopArrowLoader.GetShopArrowOriData(res.ShopBuyId);
                        // Maps a 1-based index to a buy_num column and clamps it to the three that
                        // exist: index 1 gives buy_num_1, index 3 gives buy_num_3, index 0 becomes
                        // buy_num_1 and index 5 becomes buy_num_3.
                        int offset= res.ShopBuyIndex - 1;
                        offset = Mathf.Clamp(offset, 0, 2);
                        int arrowCount = shopData.buy_num_1;
                        switch (offset)
                        {
                            case 0:
                                arrowCount = shopData.buy_num_1;
                                break;
                            case 1:
                                arrowCount = shopData.buy_num_2;
                                break;
                            case 2:
                                arrowCount = shopData.buy_num_3;
                                break;
                        }
                        AllRewardItems[0].Show(new TipRewardData(RewardType.Arrows, arrowCount, res.ShopBuyId, RewardCount, res.IsShopBuy,res.chestKind));
                    }
                    else
                    {
                        // When the reward is not a shop purchase, ShopBuyIndex is shown directly
                        // as the amount instead of a table index; the Gold, Gem and ticket
                        // branches follow the same rule.
                        AllRewardItems[0].Show(new TipRewardData(RewardType.Arrows, res.ShopBuyIndex, res.ShopBuyId, RewardCount, res.IsShopBuy, res.chestKind));
                    }
                    break;
                case TipsRewardType.Card:
                    if (res.IsShopBuy)
                    {
                        // A card bought in the shop is always shown with a count of 1.
                        AllRewardItems[0].Show(new TipRewardData(RewardType.Card, 1, res.ShopBuyId, RewardCount, res.IsShopBuy, res.chestKind));
                    }
                    else
                    {
                        AllRewardItems[0].Show(new TipRewardData(RewardType.Card, res.ShopBuyIndex, res.ShopBuyId, RewardCount, res.IsShopBuy, res.chestKind));
                    }
                    break;
                case TipsRewardType.ShopBuyFreeCard:
                    {
                        // No slot is refilled here, but SetPosition(1) below still activates slot
                        // 0 with whatever it showed last.
                        break;
                    }
                case TipsRewardType.ArenaTicketLow:
                    AllRewardItems[0].Show(new TipRewardData(RewardType.ArenaTicketLow, res.ShopBuyIndex, res.ShopBuyId, RewardCount, res.IsShopBuy, res.chestKind));
                    break;
                case TipsRewardType.ArenaTicketHigh:
                    AllRewardItems[0].Show(new TipRewardData(RewardType.ArenaTicketHigh, res.ShopBuyIndex, res.ShopBuyId, RewardCount, res.IsShopBuy, res.chestKind));
                    break;
                case TipsRewardType.Chest:
                    // One chest plus each extra reward in the list, e.g. two extra entries give a
                    // count of 3.
                    int chestCount = 1;
                    if (res.ListChestReward != null)
                    {
                        chestCount += res.ListChestReward.Count;
                    }
                    AllRewardItems[0].Show(new TipRewardData(RewardType.Chest, chestCount, res.ShopBuyId, RewardCount, res.IsShopBuy, res.chestKind));
                    break;
                case TipsRewardType.Gold:
                    if (res.IsShopBuy)
                    {
                        int gold = ShopGoldLoader.GetShopGoldOriData(res.ShopBuyId).gold_num;
                        AllRewardItems[0].Show(new TipRewardData(RewardType.Gold, gold, res.ShopBuyId, RewardCount, res.IsShopBuy, res.chestKind));
                    }
                    else
                    {
                        AllRewardItems[0].Show(new TipRewardData(RewardType.Gold, res.ShopBuyIndex, res.ShopBuyId, RewardCount, res.IsShopBuy, res.chestKind));
                    }
                    break;
                case TipsRewardType.Gem:
                    if (res.IsShopBuy)
                    {
                        int Gem = ShopGemLoader.GetShopGemOriData(res.ShopBuyId).gem_num;
                        AllRewardItems[0].Show(new TipRewardData(RewardType.Diamond, Gem, res.ShopBuyId, RewardCount, res.IsShopBuy, res.chestKind));
                    }
                    else
                    {
                        AllRewardItems[0].Show(new TipRewardData(RewardType.Diamond, res.ShopBuyIndex, res.ShopBuyId, RewardCount, res.IsShopBuy, res.chestKind));
                    }
                    break;
                case TipsRewardType.MoneyBuyGamblingTimes:
                    // The amount always comes from the roulette table by ShopBuyId, whatever
                    // IsShopBuy is, and the slot is marked RewardType.Null.
                    int count = RouletteShopLoader.GetRouletteShopOriData(res.ShopBuyId).roulette_num;
                    AllRewardItems[0].Show(new TipRewardData(RewardType.Null, count, res.ShopBuyId, RewardCount, res.IsShopBuy, res.chestKind));
                    break;

                case TipsRewardType.MoneyBuyLimitedTimePackage:
                    // The same config row drives the slot contents here and the chest or card
                    // choice in PurchaseLTBFinished.
                    LimitedTimeBuyOriData limitedTimeBuyOriData = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(res.ShopBuyId);
                    RewardCount = LoadItem(limitedTimeBuyOriData);
                    // Reward types are usable only when in the range 1 to 7; LoadItem applies the
                    // same test, so the count it returns matches the number of slots filled here.
                    // Usable columns fill the slots in order, so the slots SetPosition shows are
                    // the ones filled here.
                    int slotIndex = 0;
                    if (limitedTimeBuyOriData.reward_type1 > 0 && limitedTimeBuyOriData.reward_type1 < 8)
                    {
                        // The column's reward_number is passed as the slot's reward id, and every
                        // slot gets the same total count so each slot can see how many rewards
                        // share the panel.
                        AllRewardItems[slotIndex++].Show(new TipRewardData((RewardType)limitedTimeBuyOriData.reward_type1, limitedTimeBuyOriData.reward_count1, limitedTimeBuyOriData.reward_number1, RewardCount, false, res.chestKind));
                    }
                    if (limitedTimeBuyOriData.reward_type2 > 0 && limitedTimeBuyOriData.reward_type2 < 8)
                    {
                        AllRewardItems[slotIndex++].Show(new TipRewardData((RewardType)limitedTimeBuyOriData.reward_type2, limitedTimeBuyOriData.reward_count2, limitedTimeBuyOriData.reward_number2, RewardCount, false, res.chestKind));
                    }
                    if (limitedTimeBuyOriData.reward_type3 > 0 && limitedTimeBuyOriData.reward_type3 < 8)
                    {
                        AllRewardItems[slotIndex++].Show(new TipRewardData((RewardType)limitedTimeBuyOriData.reward_type3, limitedTimeBuyOriData.reward_count3, limitedTimeBuyOriData.reward_number3, RewardCount, false, res.chestKind));
                    }
                    if (limitedTimeBuyOriData.reward_type4 > 0 && limitedTimeBuyOriData.reward_type4 < 8)
                    {
                        AllRewardItems[slotIndex++].Show(new TipRewardData((RewardType)limitedTimeBuyOriData.reward_type4, limitedTimeBuyOriData.reward_count4, limitedTimeBuyOriData.reward_number4, RewardCount, false, res.chestKind));
                    }
                    break;
            }

            // With zero usable package columns the count is 0: the shrunken layout is applied, no
            // slot is positioned for a specific count, and all slots are hidden.
            SetPosition(RewardCount);
            GetRewardEffect(true);
        }
    }


    /// <summary>
    /// Counts the reward columns whose type is from 1 to 7, e.g. types 2, 0, 9 and 5 give 2.
    /// </summary>
    public int LoadItem(LimitedTimeBuyOriData limitedTimeBuyOriData)
    {
        int RewardCount = 0;
        if (limitedTimeBuyOriData.reward_type1 > 0 && limitedTimeBuyOriData.reward_type1 < 8)
        {
            RewardCount++;
        }
        if (limitedTimeBuyOriData.reward_type2 > 0 && limitedTimeBuyOriData.reward_type2 < 8)
        {
            RewardCount++;
        }
        if (limitedTimeBuyOriData.reward_type3 > 0 && limitedTimeBuyOriData.reward_type3 < 8)
        {
            RewardCount++;
        }
        if (limitedTimeBuyOriData.reward_type4 > 0 && limitedTimeBuyOriData.reward_type4 < 8)
        {
            RewardCount++;
        }

        return RewardCount;
    }



    /// <summary>
    /// Clears the close action and then sets both labels of each pair to the same string. Title or
    /// button types that no case matches leave the labels with their previous text.
    /// </summary>
    private void UpdateState(UITipParam uiParam)
    {
        this.BtCloseAction = null;
        switch (uiParam.titleType)
        {
            case TipTitleType.Congratulations:
                this.lTitle1.text = CommonTips.TitleCongratulations;
                this.lTitle2.text = this.lTitle1.text;
                break;
            
            case TipTitleType.Mail:
                this.lTitle1.text = CommonTips.TitleMailsReward;
                this.lTitle2.text = this.lTitle1.text;
                break;
            case TipTitleType.Achievement:
                this.lTitle1.text = CommonTips.TitleAchieveReward;
                this.lTitle2.text = this.lTitle1.text;
                break;
            case TipTitleType.Quest:
                this.lTitle1.text = CommonTips.TitleQuestReward;
                this.lTitle2.text = this.lTitle1.text;
                break;
        }
        switch (uiParam.buttonType)
        {
            case TipButtonType.Cancel:
                this.lButton1.text = CommonTips.BtCancel;
                this.lButton2.text = this.lButton1.text;
                break;
            case TipButtonType.Ok:
                this.lButton1.text = CommonTips.BtOk;
                this.lButton2.text = this.lButton1.text;
                break;
            case TipButtonType.Shop:
                this.lButton1.text = CommonTips.BtShop;
                this.lButton2.text = this.lButton1.text;
                break;
            case TipButtonType.Collect:
                this.lButton1.text = CommonTips.BtCollect;
                this.lButton2.text = this.lButton1.text;
                break;
        }
    }

    /// <summary>
    /// The parameter is ignored. Disabling the button first means a queued Escape press finds
    /// buttonEnable false and does nothing.
    /// </summary>
    public void Hide(object param)
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btCollect.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btCollect.isEnabled = false;
    }

    /// <summary>
    /// Escape counts as pressing collect only while the popup is active in the hierarchy and the
    /// button is enabled.
    /// </summary>
    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btCollect.gameObject);
        }
    }

    /// <summary>
    /// The order is sound, close action, Hide, then the hide message, so the popup is already gone
    /// before any follow-up screen opens. The type switch reads res and, for Gold and Gem, uiParam.
    /// </summary>
    private void ButtonOnClicked(GameObject button)
    {
        if (button == btCollect.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
            if (BtCloseAction != null)
            {
                BtCloseAction();
            }
            Hide(null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Hide);

            switch ((TipsRewardType)res.ShopBuyType)
            {
                case TipsRewardType.Arrow:
                case TipsRewardType.MoneyBuyGamblingTimes:
                case TipsRewardType.ArenaTicketLow:
                case TipsRewardType.ArenaTicketHigh:
                    if (res.HidePlayAction != null)
                        res.HidePlayAction();
                    break;
                case TipsRewardType.Card:
                    // Only a card that was not bought in the shop opens the chest screen, always
                    // as the challenge chest kind. A shop-bought card triggers nothing more, not
                    // even HidePlayAction.
                    if (!res.IsShopBuy)
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.GetCard, ChestOpenType.shop_buy, res.ChestReward, (int)ChestKind.chest_challenge, 0, res.ListChestReward, res.HidePlayAction));
                    break;
                case TipsRewardType.Chest:
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.shop_buy, res.ChestReward, (int)res.chestKind, res.ShopBuyId, res.ListChestReward, res.HidePlayAction));
                    break;

                case TipsRewardType.Gold:
                    // If a move target is given but its animation is switched off, the method
                    // returns here: no flying coins and no HidePlayAction. With no move target at
                    // all, the coins fly to the top bar gold icon.
                    if (uiParam.moveToPosition != null)
                        if (!uiParam.moveToPosition.isShowMoveToAnim)
                            return;

                    if (res.IsShopBuy)
                    {
                        int gold = ShopGoldLoader.GetShopGoldOriData(res.ShopBuyId).gold_num;

                        OpenCoinGemAnim(ChestRewardType.Gold, gold);
                    }
                    else
                    {
                        OpenCoinGemAnim(ChestRewardType.Gold, res.ShopBuyIndex);
                    }
                    if (res.HidePlayAction != null)
                        res.HidePlayAction();
                    break;

                case TipsRewardType.Gem:
                    // Same early return as Gold: a move target with its animation switched off
                    // skips the gem animation and HidePlayAction.
                    if (uiParam.moveToPosition != null)
                        if (!uiParam.moveToPosition.isShowMoveToAnim)
                            return;

                    if (res.IsShopBuy)
                    {
                        int gem = ShopGemLoader.GetShopGemOriData(res.ShopBuyId).gem_num;

                        OpenCoinGemAnim(ChestRewardType.Gem, gem);
                    }
                    else
                    {
                        OpenCoinGemAnim(ChestRewardType.Gem, res.ShopBuyIndex);
                    }
                    if (res.HidePlayAction != null)
                        res.HidePlayAction();
                    break;

                case TipsRewardType.MoneyBuyLimitedTimePackage:
                    PurchaseLTBFinished();
                    break;
                default:
                    // Also covers ShopBuyFreeCard and any type not listed above.
                    UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
                    break;
            }
        }
    }

    /// <summary>
    /// Refreshes the top money bar first, then stops if there is no chest reward. Otherwise it
    /// opens the chest screen as a chest when the package row contains one, as a card when it
    /// contains a card, and else as a chest with the default icon. In every case it passes the
    /// received reward and closes the chest info panel.
    /// </summary>
    void PurchaseLTBFinished()
    {
        UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
        if (res == null || res.ChestReward == null)
            return;
        CCChestReward chestReward = res.ChestReward;
        int id = res.ShopBuyId;
        LimitedTimeBuyOriData data = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(id);
        if (data.ContainChest())
        {
            int _chestId = data.GetChestId();
            CCChestReward tarReward = data.GetChestReward(chestReward);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.shop_buy, chestReward, (int)ChestKind.chest_limitedtimetreasure, _chestId, null, res.HidePlayAction));
        }
        else if (data.ContainCard())
        {
            CCChestReward tarReward = data.GetCardReward(chestReward);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.GetCard, ChestOpenType.shop_buy, chestReward, (int)ChestKind.chest_limitedtimetreasure, 0, null, res.HidePlayAction));
        }
        else
        {
            int _chestId = GameParam.DEFAULT_LIMITBUY_CHEST_ICON;
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.shop_buy, chestReward, (int)ChestKind.chest_limitedtimetreasure, _chestId, null, res.HidePlayAction));
        }
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Hide);
    }


    /// <summary>
    /// Four rewards use the full board as a 2x2 grid. Any other count shrinks the board by 240 and
    /// places the slots in one row at y = 0. The last loop shows the first _rewardCount slots and
    /// hides the rest, but positions are set on all of them.
    /// </summary>
    public void SetPosition(int _rewardCount)
    {
        if (_rewardCount == 4)
        {
            sBoard.height = BoardMaxHeight;
            sAllItemBg.height = AllItemBgMaxHeight;
            tTopTitle.transform.localPosition = new Vector3(0, tTopTitleMaxY, 0);
            tBtn.transform.localPosition = new Vector3(0, tBtnMinY, 0);

            // Both halvings are integer divisions of widget sizes. With a background height of
            // 540, HighY is 270 and the rows sit at y = 135 and -135. With a board width of 600,
            // ItemX is 300 and the columns sit at x = -150 and 150.
            float HighY = sAllItemBg.height / 2;
            float ItemX = sBoard.width / 2;

            for (int i = 0; i < AllRewardItems.Count; i++)
            {
                float itemY = 0;
                float itemX = 0;
                if (i < 2)
                {
                    itemY = HighY / 2;
                }
                else
                {
                    itemY = -HighY / 2;
                }

                // (2 * (i % 2) - 1) gives -1 for even i and +1 for odd i, so slots 0 and 2 go left
                // and slots 1 and 3 go right.
                itemX = (2 * (i % 2) - 1) * ItemX / 2;

                AllRewardItems[i].transform.localPosition = new Vector3(itemX, itemY, 0);
            }
        }
        else
        {
            int childHight = 240;
            sBoard.height = BoardMaxHeight - childHight;
            sAllItemBg.height = AllItemBgMaxHeight - childHight;
            tTopTitle.transform.localPosition = new Vector3(0, tTopTitleMaxY - childHight / 2, 0);
            tBtn.transform.localPosition = new Vector3(0, tBtnMinY + childHight / 2, 0);

            float HighY = 0;

            if (_rewardCount == 1)
            {
                float ItemX = 0;
                for (int i = 0; i < AllRewardItems.Count; i++)
                {
                    AllRewardItems[i].transform.localPosition = new Vector3(ItemX, HighY, 0);
                }
            }

            if (_rewardCount == 2)
            {
                // Splits the board width evenly: for width 600 the two slots land at x = -150 and
                // 150.
                float ItemX = sBoard.width / (float)_rewardCount;
                for (int i = 0; i < AllRewardItems.Count; i++)
                {
                    float itemX = (2 * (i % 2) - 1) * ItemX / 2;
                    AllRewardItems[i].transform.localPosition = new Vector3(itemX, HighY, 0);
                }
            }

            if (_rewardCount == 3)
            {
                float ItemX = sBoard.width / (float)_rewardCount;
                for (int i = 0; i < AllRewardItems.Count; i++)
                {
                    // Centres three slots on slot 1 with a fixed step instead of the board width.
                    float itemX = (i - 1) * ItemWight;
                    AllRewardItems[i].transform.localPosition = new Vector3(itemX, HighY, 0);
                }
            }
        }

        for (int i = 0; i < AllRewardItems.Count; i++)
        {
            if (i < _rewardCount)
            {
                NGUITools.SetActive(AllRewardItems[i].gameObject, true);
            }
            else
            {
                NGUITools.SetActive(AllRewardItems[i].gameObject, false);
            }
        }
    }


    /// <summary>
    /// Builds a fly-to-counter animation: three path points (button position, a random point in a
    /// box above it, the target icon), three fixed scales, and three rotations with a random
    /// middle. It then hands the result to CoinAndGemSetMoveValue. The target is the custom move
    /// position when one is given and enabled, otherwise the top bar icon.
    /// </summary>
    public void OpenCoinGemAnim(ChestRewardType rewardType, int ShowObjCount)
    {
        CoinGem coingem = new CoinGem();

        // MoveCount is set to 2 before the path is filled in.
        coingem.MoveCount = 2;
        coingem.showAnimType = rewardType;

        coingem.SetCoinGemNum(ShowObjCount);

        coingem.callCoinGemMoveAnimFrom = CallCoinGemMoveAnimFrom.OtherUIParam;

        Vector3 endPosition = Vector3.zero;

        if (rewardType == ChestRewardType.Gem)
        {
            if (uiParam.moveToPosition != null && uiParam.moveToPosition.isShowMoveToAnim)
            {
                endPosition = coingem.GetWorldPosByUI3DCamera(uiParam.moveToPosition.endGemPosition);
            }
            else
            {
                endPosition = coingem.GetWorldPosByUI3DCamera(UI_TopMoneyButtons.tDiamondIcon.position);
            }
        }
        else if (rewardType == ChestRewardType.Gold)
        {
            if (uiParam.moveToPosition != null && uiParam.moveToPosition.isShowMoveToAnim)
            {
                endPosition = coingem.GetWorldPosByUI3DCamera(uiParam.moveToPosition.endGoldPosition);
            }
            else
            {
                endPosition = coingem.GetWorldPosByUI3DCamera(UI_TopMoneyButtons.tGoldIcon.position);
            }
        }

        coingem.MovePosition = new List<Dictionary<movePositionValue, MovePositionValue>>();
        // All points are converted with GetWorldPosByUI3DCamera, starting from the collect button.
        Vector3 btPosi = coingem.GetWorldPosByUI3DCamera(tBtn.position);
        coingem.MovePosition.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(btPosi)));                                                         //整体的入口
        coingem.MovePosition.Add(coingem.SetCoinGemValue(movePositionValue.RangeValue, new MovePositionValue(new Vector3(btPosi.x - Coin_MoveTimeCtrl.instance.MoveX, btPosi.y + Coin_MoveTimeCtrl.instance.minY, btPosi.z + Coin_MoveTimeCtrl.instance.MoveZ), new Vector3(btPosi.x + Coin_MoveTimeCtrl.instance.MoveX, btPosi.y + Coin_MoveTimeCtrl.instance.maxY, btPosi.z - Coin_MoveTimeCtrl.instance.MoveZ))));                     //各个点的范围，点位的范围
        coingem.MovePosition.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(endPosition)));

        // The centre sits three fifths of the way from minY to maxY above the button, e.g. minY
        // 100 and maxY 300 give y + 220.
        coingem.RangePositionCenter = new Vector3(btPosi.x, btPosi.y + Coin_MoveTimeCtrl.instance.minY + (Coin_MoveTimeCtrl.instance.maxY - Coin_MoveTimeCtrl.instance.minY) * 3 / 5, btPosi.z);

        coingem.MoveScale = new List<Dictionary<movePositionValue, MovePositionValue>>();
        coingem.MoveScale.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * Coin_MoveTimeCtrl.instance.StartScale)));           //整体的入口
        coingem.MoveScale.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * Coin_MoveTimeCtrl.instance.MiddleScale)));           //整体的入口
        coingem.MoveScale.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * Coin_MoveTimeCtrl.instance.EndScale)));             //整体的入口

        coingem.MoveRotation = new List<Dictionary<movePositionValue, MovePositionValue>>();
        coingem.MoveRotation.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.zero)));           //整体的入口
        // The middle rotation is chosen anywhere within ±720 degrees on each axis.
        coingem.MoveRotation.Add(coingem.SetCoinGemValue(movePositionValue.RangeValue, new MovePositionValue(new Vector3(-720, -720, -720), new Vector3(720, 720, 720))));            //各个点的范围
        if (rewardType == ChestRewardType.Gem)
        {
            coingem.MoveRotation.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Coin_MoveTimeCtrl.instance.DiamEndRotation)));          //整体的固定角度设置 终点位置的角度;如果有人方向
        }
        else
        {
            coingem.MoveRotation.Add(coingem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Coin_MoveTimeCtrl.instance.GoldEndRotation)));           //整体的固定角度设置 终点位置的角度
        }

        // Copies into a fresh list so a null result from GetShowAnimList becomes an empty list.
        List<ChestOpen_CoinGemMoveAnim> coinGemMoveAnim = coingem.GetShowAnimList();
        List<ChestOpen_CoinGemMoveAnim> ListAnim = new List<ChestOpen_CoinGemMoveAnim>();
        ListAnim.Clear();
        if (coinGemMoveAnim != null)
            for (int i = 0; i < coinGemMoveAnim.Count; i++)
            {
                ListAnim.Add(coinGemMoveAnim[i]);
            }
        CoinAndGemSetMoveValue.OpenCoinGemAnim(coingem, ListAnim);
    }


    /// <summary>
    /// Call this after Show, because UpdateState clears the action when Show runs with a parameter.
    /// </summary>
    public void SetButtonCloseAction(Action action)
    {
        BtCloseAction = action;
    }

    /// <summary>
    /// The sound plays and the particle objects are activated whatever isShow is; only isShow =
    /// true plays the particles and opens the result effect animation. ShowData always passes true.
    /// </summary>
    public void GetRewardEffect(bool isShow)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.reward_bomb);

        for (int i = 0; i < EffectGetSpinReward.Count; i++)
        {
            //灿烂星光
            NGUITools.SetActive(EffectGetSpinReward[i].gameObject, true);
            if (isShow)
                EffectGetSpinReward[i].Play();
        }

        if (isShow)
        {
            NGUITools.SetActive(ResultEffect, true);
            NGUITools.SetActive(ResultEffectAnimCtrl.gameObject, true);
            ResultEffectAnimCtrl.Show(UIAnimationType.All);
        }
    }

    /// <summary>
    /// Uses activeInHierarchy, so it is false while any parent is inactive, even if this object is
    /// active.
    /// </summary>
    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Needs res to be set whenever the popup is visible; it compares the raw ShopBuyType with 5
    /// and 6.
    /// </summary>
    public bool isShowShopBuy()
    {
        if (IsShowing())
        {
            if (res.ShopBuyType == 6 || res.ShopBuyType == 5)
            {
                return true;
            }
        }
        return false;
    }
}

/// <summary>
/// Holds the data one reward slot needs. The constructor stores _reward_number as rewardID and
/// _childCount as the number of rewards shown together in the panel.
/// </summary>
public class TipRewardData
{
    public int rewardCount = 0;

    public int rewardID = 0;

    // 奖励类型
    public RewardType reward_type;
    public int childCount;
    public bool isShop = false;
    public ChestKind chestKind = ChestKind.chest_challenge;

    public TipRewardData(RewardType _reward_type, int _reward_count,int _reward_number,int _childCount,bool _isShop=false , ChestKind _chestKind=ChestKind.chest_challenge)
    {
        this.reward_type = _reward_type;
        this.rewardCount = _reward_count;
        this.rewardID = _reward_number;
        this.childCount = _childCount;
        this.isShop = _isShop;
        this.chestKind = _chestKind;
    }
}
