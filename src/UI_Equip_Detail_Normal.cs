/*
 * Shows the detail panel for one piece of equipment in one of three modes picked by the caller's
 * parameter: the player's own item, a shop card offer, or a read-only view. Show stores the parent
 * window and parameter, resets per-item state and calls UpdateState, which routes to a mode
 * method. Each mode method runs UpdateState_Common first, which hides every optional widget and
 * then repaints from player data and equipment tables. UpdateState_Common also caches
 * equipOriDataCur and playerData, which the limited-offer, tutorial and click code read later, so
 * it must run before them. A found limited offer starts a countdown that Update refreshes, and
 * server replies arrive through UpdatePlayerInfo and EquipOperateResponse.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Equip_Detail_Normal : MonoBehaviour
{

    public UI_Equip_Detail_Model uiModel;

    public UIButton btClose;
    public UIButton btUpgrade;
    public UIButton btShouEquip;
    public UILabel lTitleName;
    public UIButton btEliteUp;
    /// <summary>
    /// The lock marker and the two elite icons are set only by IsEquipLimitedBuy, after
    /// UpdateState_Common has hidden all three.
    /// </summary>
    public GameObject oLockElite;
    public UILabel lEliteUpTime;

    public UISprite sEliteTopName;
    public UISprite sEliteDownName;
    public GameObject oEliteIcon;
    public GameObject oEliteIcon_NotUp;
    /// <summary>
    /// Played when IsEquipLimitedBuy finds a live limited-time offer for the shown item.
    /// </summary>
    public UI_AnimationCtrl EliteLightAnim;

    /// <summary>
    /// UpdateState_Common shows at most one of these three captions per repaint: full level at the
    /// last id, upgrade with the arrow when enough cards are held, otherwise collect more.
    /// </summary>
    public GameObject oUpgradeArrow;
    public GameObject oWordsCollectedMore;
    public GameObject oWordsUpgrade;
    public GameObject oWordsFullLevel;
    //top
    public UISprite sWinnerBonus;
    public UISprite sCheerupBonus;

    /// <summary>
    /// One row per property in the max-level property list, indexed by that list's position. Every
    /// parallel array below must be at least as long as that list, because the same index i is used
    /// across all of them.
    /// </summary>
    public GameObject[] oEquipProperties;
    public GameObject[] oEquipPropertiesAddNum;
    public GameObject oButtonUpgrade;
    public GameObject oSelected;
    public UILabel lEquipKindName;
    public UILabel lEquipName;
    public UILabel lCurLevel;
    public UILabel lCardProgressNum;
    public UISprite sCardProgress;


    public UILabel lUpgradeNeedCard;
    public UILabel lUpgradeNeedCardbg;
    public UILabel lButtonGold;

    /// <summary>
    /// Parallel to oEquipProperties: each index holds the name, current value, increase and three
    /// bars of one property row.
    /// </summary>
    public UILabel[] lPropName;
    public UILabel[] lPropCurNum;
    public UILabel[] lPropAddNum;
    public UISprite[] sPropCurProgress;
    public UISprite[] sPropNextProgress;
    public UISprite[] sPropFullProgress;

    public UILabel lWinnerLevel;
    public UILabel lWinnerUpgradeInfo;
    public UILabel lCheerupLevel;
    public UILabel lCheerupUpgradeInfo;

    /// <summary>
    /// Tinted white when the bonus is unlocked at the current level and gray when it only appears
    /// at a later level.
    /// </summary>
    public UIChangeWidgeColor colorWinner;
    public UIChangeWidgeColor colorCheerup;
    public UIButton btnWinner;
    public UIButton btnCheerUp;


    /// <summary>
    /// Root objects of the two bottom layouts. The mode methods switch between them: the equipment
    /// layout for Normal and OnlyShowInfo, the shop layout for Shop.
    /// </summary>
    public GameObject oOwnedByEquip;
    public GameObject oOwnedByShop;
    public UIButton btShopCompare;
    public UIButton btShopBuy;
    public UILabel lShopBuyWhite;
    public UILabel lShopBuyRed;
    public GameObject oShopForUpgrade;
    public GameObject oShopUnlock;
    public UILabel lShopCardLeftNum;

    public UI_AnimationCtrl NumAddAnimation;

    public UI_Equip_Info_Color uiEquipInfoColor;

    /// <summary>
    /// Snapshot taken by UpdateState_Common. The upgrade and buy clicks and ShowEquipTutorial
    /// compare gold and gems against it, so they see the values from the last repaint.
    /// </summary>
    private PlayerData playerData;

    /// <summary>
    /// Level data for the id shown at the last repaint. IsEquipLimitedBuy, ShowEliteIcon and the
    /// upgrade click dereference it, so they depend on UpdateState_Common having set it.
    /// </summary>
    private EquipOthersBase equipOriDataCur;
    /// <summary>
    /// Set when a card purchase request is sent, so further buy clicks send nothing until Show or
    /// UpdateState_Shop clears it.
    /// </summary>
    private bool isBuyCard = false;
    private UIDetailNormalParam uiParam;
    private UI_Equip_Detail uiDetail;
    /// <summary>
    /// Gem price of one card as computed by UpdateState_Shop, including the multiplier for items
    /// the player does not own. The buy click compares it with the player's gems.
    /// </summary>
    private int CostGemNormal;

    /// <summary>
    /// Limited-time offer found by IsEquipLimitedBuy. The countdown reads its start and duration,
    /// and the elite button passes it to the sale window.
    /// </summary>
    private SaleTypeItem saleTypeItem;

    /// <summary>
    /// True while the offer countdown runs. Update refreshes the label only while it is set, and
    /// UpdateTimeLeft clears it once the offer has expired.
    /// </summary>
    public bool isCool = false;
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();

    /// <summary>
    /// -1 means the bonus row was not painted for this item. An unlocked bonus stores its raw value
    /// and a locked one stores 1. The tip clicks ignore any value of zero or below.
    /// </summary>
    private float WinnerLevel = -1;
    private float CheerUpLevel = -1;
    /// <summary>
    /// Real time of the last accepted upgrade click. A click within one second of it is ignored,
    /// and Show resets it to 0.
    /// </summary>
    private float lastClickUpgrade = 0f;
    private bool buttonEnable = true;

    /// <summary>
    /// All eight buttons share one handler, which tells them apart by comparing the clicked
    /// GameObject.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btUpgrade.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btShopCompare.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btShopBuy.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btShouEquip.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btEliteUp.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnWinner.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnCheerUp.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// The cast throws InvalidCastException if param is not a UIDetailNormalParam. The panel is
    /// activated before the repaint so the widgets it touches are live.
    /// </summary>
    public void Show(UI_Equip_Detail _uiDetail, object param)
    {
        uiDetail = _uiDetail;
        uiParam = (UIDetailNormalParam)param;

        NGUITools.SetActive(this.gameObject, true);

        // Any countdown regulator left from an earlier item is disabled here. IsEquipLimitedBuy
        // re-arms it during the repaint if this item has a live offer.
        m_tTimeRegulator.DisableRegulator();

        // Closes a tutorial tip that may still be open from an earlier showing.
        if (null != uiLittleTips)
        {
            uiLittleTips.Hide(null);
        }

        // These are reset before the repaint so that a bonus this item lacks stays at -1 and its
        // tip click does nothing.
        WinnerLevel = -1;
        CheerUpLevel = -1;
        isBuyCard = false;
        UpdateState();
        // Undoes the DisableButtons call made by Hide.
        EnableButtons();
        lastClickUpgrade = 0f;
    }

    /// <summary>
    /// Sets the panel title from the equipment type. A type with no case keeps the bow title it
    /// starts with.
    /// </summary>
    public void SetEquipName(EquipType equipType)
    {
        string tipTitle = "Selected Bow";

        switch (equipType)
        {
            case EquipType.arm:
                {
                    tipTitle = "Selected Arm-Guard";
                    break;
                }
            case EquipType.bow:
                {
                    tipTitle = "Selected Bow";
                    break;
                }
            case EquipType.sight:
                {
                    tipTitle = "Selected Sight";
                    break;
                }
            case EquipType.arrow:
                {
                    tipTitle = "Selected Arrow";
                    break;
                }
            case EquipType.stabilizer:
                {
                    tipTitle = "Selected Glove";
                    break;
                }
            default:
                break;
        }

        lTitleName.text = tipTitle;
    }

    /// <summary>
    /// isBuy matters only in Shop mode, where it plays the number animation. UpdatePlayerInfo
    /// passes true; Show and EquipOperateResponse use the default.
    /// </summary>
    public void UpdateState(bool isBuy = false)
    {
        switch (uiParam.WitchWindowCall)
        {
            case WhichCallEquip.Normal:
                UpdateState_Equip();
                break;
            case WhichCallEquip.Shop:
                UpdateState_Shop(isBuy);
                break;
            case WhichCallEquip.OnlyShowInfo:
                UpdateState_Equip_OnlyInfo();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Every optional widget is hidden first so each repaint starts from the same state. If player
    /// data is missing or not yet synced, the method returns after this and the panel keeps only
    /// the fixed widgets.
    /// </summary>
    private void UpdateState_Common()
    {
        NGUITools.SetActive(oButtonUpgrade, false);
        NGUITools.SetActive(oSelected, false);
        NGUITools.SetActive(btShopCompare.gameObject, false);
        NGUITools.SetActive(oUpgradeArrow, false);
        NGUITools.SetActive(oWordsCollectedMore, false);
        NGUITools.SetActive(oWordsUpgrade, false);
        NGUITools.SetActive(oWordsFullLevel, false);
        NGUITools.SetActive(btnWinner.gameObject, false);
        NGUITools.SetActive(btnCheerUp.gameObject, false);

        NGUITools.SetActive(oLockElite, false);
        NGUITools.SetActive(oEliteIcon, false);
        NGUITools.SetActive(oEliteIcon_NotUp, false);

        for (int i = 0; i < oEquipProperties.Length; i++)
        {
            NGUITools.SetActive(oEquipProperties[i], false);
        }

        for (int i = 0; i < oEquipPropertiesAddNum.Length; i++)
        {
            NGUITools.SetActive(oEquipPropertiesAddNum[i], false);
        }

        playerData = PlayerDataLoader.GetPlayerData();

        if (playerData == null || playerData.data_sync == false)
        {
            return;
        }

        // Null when the player does not own this item; a placeholder replaces it further down.
        EquipOthers equipOthersOwned = playerData.equip_data.GetEquipOthersItem(uiParam.equipType, uiParam.typeID);
        EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(uiParam.typeID);

        // An owned item is shown at its own level id and an unowned one at its first level id. The
        // equipped item uses its equipped id.
        int id_cur = equipOthersOwned != null ? equipOthersOwned.ID() : equipStatistics.start_id;

        SetEquipName(equipStatistics.equipType);

        // For the equipped item, the equipped id overrides the owned or first id picked above.
        if (playerData.equip_data.IsEquiped(equipStatistics.equipType, uiParam.typeID))
        {
            id_cur = playerData.equip_data.GetEquippedId(uiParam.equipType);
        }

        // id_next is later compared with id_cur: equal values mean there is no further level, and
        // then the next-level lists reuse the current ones.
        int id_max = equipStatistics.GetMaxId();
        int id_next = equipStatistics.GetNextId(id_cur);

        equipOriDataCur = EquipLoader.GetEquipOthersBase(uiParam.equipType, id_cur);
        EquipOthersBase equipOriDataNext = EquipLoader.GetEquipOthersBase(uiParam.equipType, id_next);
        EquipOthersBase equipOriData_Max = EquipLoader.GetEquipOthersBase(uiParam.equipType, id_max);

        // The upgrade tutorial is only considered for a bow whose level data has type 1002 and a
        // level below 2.
        if (equipStatistics.equipType == EquipType.bow)
        {
            if (equipOriDataCur.type == 1002)
            {
                if (equipOriDataCur.level < 2)
                {
                    ShowEquipTutorial();
                }
            }
        }

        // The placeholder for an unowned item has zero cards and level 1, so the labels and card
        // comparisons below work unchanged. It lives only in this local variable.
        if (equipOthersOwned == null)
        {
            equipOthersOwned = new EquipOthers();
            equipOthersOwned.type = uiParam.typeID;
            equipOthersOwned.owned_card = 0;
            equipOthersOwned.level = 1;
        }

        uiEquipInfoColor.UpdateColor(equipOriDataCur.quality);
        lEquipName.text = equipOriDataCur.name;
        lCurLevel.text = equipOthersOwned.level.ToString();

        // At the last id the bar is full, yet the label still shows owned cards over this level's
        // card cost. IsEquipLimitedBuy runs in both branches, so the elite widgets are set either
        // way.
        if (id_cur >= id_max)
        {
            IsEquipLimitedBuy();
            NGUITools.SetActive(oWordsFullLevel, true);
            //Progress
            sCardProgress.fillAmount = 1f;
            lCardProgressNum.text = equipOthersOwned.owned_card + "/" + equipOriDataCur.unlock_cost_card;

        }
        else
        {
            // Example: 3 cards owned with a cost of 10 gives a fill of 0.3.
            sCardProgress.fillAmount = GetProgress(equipOthersOwned.owned_card, equipOriDataCur.unlock_cost_card);
            lCardProgressNum.text = equipOthersOwned.owned_card + "/" + equipOriDataCur.unlock_cost_card;
            IsEquipLimitedBuy();
            // Holding enough cards shows the upgrade button, with the gold cost coloured by
            // whether the player can pay. Otherwise the remaining need is shown: a cost of 10 with
            // 3 owned shows 7.
            if (equipOthersOwned.owned_card >= equipOriDataCur.unlock_cost_card)
            {
                NGUITools.SetActive(oWordsUpgrade, true);
                NGUITools.SetActive(oUpgradeArrow, true);
                NGUITools.SetActive(oButtonUpgrade, true);

                lButtonGold.text = StringCtrl.NumberFormatToStringComma(equipOriDataCur.unlock_cost_gold);
                UISpriteName.SetMoneyColor(lButtonGold, equipOriDataCur.unlock_cost_gold, playerData.gold);
            }
            else
            {
                NGUITools.SetActive(oSelected, true);
                NGUITools.SetActive(oWordsCollectedMore, true);
                //Left Need
                {
                    lUpgradeNeedCard.text = (equipOriDataCur.unlock_cost_card - equipOthersOwned.owned_card).ToString();
                    lUpgradeNeedCardbg.text = lUpgradeNeedCard.text;
                }
            }
        }

        // GetEquipPropertiesForUI fills the three lists in parallel, so index i in each list
        // refers to the same property.
        List<EquipPropertiesType> idsListCur = new List<EquipPropertiesType>(); ;
        List<int> valuesListCur = new List<int>(); ;
        List<bool> isPercentListCur = new List<bool>();

        EquipPropertiesCtrl.GetEquipPropertiesForUI(uiParam.equipType, id_cur, ref idsListCur, ref valuesListCur, ref isPercentListCur);

        List<EquipPropertiesType> idsListMax = new List<EquipPropertiesType>();
        List<int> valuesListMax = new List<int>();
        List<bool> isPercentListMax = new List<bool>();

        // At the last id the max-level lists reuse the current list instances instead of being
        // loaded again.
        if (id_cur != id_max)
        {
            EquipPropertiesCtrl.GetEquipPropertiesForUI(uiParam.equipType, id_max, ref idsListMax, ref valuesListMax, ref isPercentListMax);
        }
        else
        {
            idsListMax = idsListCur;
            valuesListMax = valuesListCur;
            isPercentListMax = isPercentListCur;
        }

        // Set when either top bonus row is painted.
        bool isTopExist = false;

        // The winner row appears when the max level has the bonus. It counts as unlocked when the
        // current level already has it.
        if (idsListMax.Contains(EquipPropertiesType.winner_bonus))
        {
            NGUITools.SetActive(btnWinner.gameObject, true);
            isTopExist = true;
            int value_curMax = 0; int value_curLevel = 0;

            int index = idsListCur.IndexOf(EquipPropertiesType.winner_bonus);
            // The raw value goes to WinnerLevel for the tip text, and the derived level picks the
            // sprite.
            if (index >= 0) // Had unlocked
            {
                colorWinner.ChangeColor(Color.white);
                value_curMax = valuesListCur[index];
                WinnerLevel = value_curMax;
                value_curLevel = EquipProperties.GetWinBonusLevel(value_curMax);
                sWinnerBonus.spriteName = UISpriteName.GetWinnerBonusLevelSprite(value_curLevel);

                if (id_cur == id_max)  // Is max
                {
                    lWinnerUpgradeInfo.text = "Level Max";
                }
                else // Can up
                {
                    // Scans ids from id_cur up to id_max for the first one whose arm data has a
                    // win_add_percent above the current level. Only arm types are scanned, so for
                    // other types value_curLevelNew stays equal to the current level and the label
                    // reads Level Max.
                    int winnerLevelCan = id_cur;
                    int value_curLevelNew = value_curLevel;

                    for (int i = id_cur; i <= id_max; i++)
                    {
                        if (uiParam.equipType == EquipType.arm)
                        {
                            value_curLevelNew = EquipArmsLoader.GetEquipArmsOriData(i).win_add_percent;
                            if (value_curLevelNew > value_curLevel)
                            {
                                winnerLevelCan = i; break;
                            }
                        }
                    }

                    // If the scan found nothing larger, value_curLevelNew holds the last scanned
                    // or unchanged value, and the test gives Level Max. Otherwise the id becomes a
                    // 1-based level: start_id + 2 shows lv.3.
                    if (value_curLevel >= value_curLevelNew)
                    {
                        lWinnerUpgradeInfo.text = "Level Max";
                    }
                    else
                    {
                        lWinnerUpgradeInfo.text = "Upgradable at lv." + (winnerLevelCan - equipStatistics.start_id + 1);
                    }
                }
                lWinnerUpgradeInfo.color = Color.black;
            }
            else
            {
                // For a locked bonus, WinnerLevel is set to 1 so the tip still opens, and the
                // sprite is drawn for level 0. The scan looks for the first arm id whose
                // win_add_percent is exactly 1.
                colorWinner.ChangeColor(Color.gray);
                WinnerLevel = 1f;
                sWinnerBonus.spriteName = UISpriteName.GetWinnerBonusLevelSprite(value_curLevel);
                int winnerLevelCan = value_curLevel;
                for (int i = id_cur; i <= id_max; i++)
                {
                    if (uiParam.equipType == EquipType.arm)
                    {
                        int level = EquipArmsLoader.GetEquipArmsOriData(i).win_add_percent;
                        if (level == 1)
                        {
                            winnerLevelCan = i; break;
                        }
                    }
                }
                // winnerLevelCan starts at value_curLevel, which is 0 here. If no id matched it is
                // still 0, and the label reads Level Max instead of an unlock level.
                if (value_curLevel == winnerLevelCan)
                {
                    lWinnerUpgradeInfo.text = "Level Max";
                }
                else
                {
                    lWinnerUpgradeInfo.text = "Unlockable  at lv." + (winnerLevelCan - equipStatistics.start_id + 1);
                }
                lWinnerUpgradeInfo.color = Color.gray;

            }
            lWinnerLevel.text = MyString.GetEquipPropertiesLevel(value_curLevel);
        }

        // Mirrors the winner row, using the lose bonus level, the cheer-up sprites and the arm
        // data's lose_add_percent field.
        if (idsListMax.Contains(EquipPropertiesType.cheer_up_bonus))
        {
            NGUITools.SetActive(btnCheerUp.gameObject, true);
            isTopExist = true;
            int value_curMax = 0; int value_curLevel = 0;
            int index = idsListCur.IndexOf(EquipPropertiesType.cheer_up_bonus);
            if (index >= 0) // Had unlocked
            {
                colorCheerup.ChangeColor(Color.white);
                value_curMax = valuesListCur[index];
                CheerUpLevel = value_curMax;
                value_curLevel = EquipProperties.GetLoseBonusLevel(value_curMax);
                sCheerupBonus.spriteName = UISpriteName.GetCheerUpLevelSprite(value_curLevel);
                if (id_cur == id_max)  // Is max
                {
                    lCheerupUpgradeInfo.text = "Level Max";
                }
                else // Can up
                {
                    int cheerupLevelCan = id_cur;
                    int value_curLevelNew = value_curLevel;

                    for (int i = id_cur; i <= id_max; i++)
                    {
                        if (uiParam.equipType == EquipType.arm)
                        {
                            value_curLevelNew = EquipArmsLoader.GetEquipArmsOriData(i).lose_add_percent;
                            if (value_curLevelNew > value_curLevel)
                            {
                                cheerupLevelCan = i; break;
                            }
                        }
                    }

                    if (value_curLevel >= value_curLevelNew)
                    {
                        lCheerupUpgradeInfo.text = "Level Max";
                    }
                    else
                    {
                        lCheerupUpgradeInfo.text = "Upgradable at lv." + (cheerupLevelCan - equipStatistics.start_id + 1);
                    }
                }
                lCheerupUpgradeInfo.color = Color.black;
            }
            else
            {
                colorCheerup.ChangeColor(Color.gray);

                // For a locked bonus, CheerUpLevel is set to 1 so the tip still opens.
                // cheerupLevelCan stays 0 unless an arm id has lose_add_percent equal to 1.
                CheerUpLevel = 1f;
                sCheerupBonus.spriteName = UISpriteName.GetCheerUpLevelSprite(value_curLevel);
                int cheerupLevelCan = value_curLevel;
                for (int i = id_cur; i <= id_max; i++)
                {
                    if (uiParam.equipType == EquipType.arm)
                    {
                        int level = EquipArmsLoader.GetEquipArmsOriData(i).lose_add_percent;
                        if (level == 1)
                        {
                            cheerupLevelCan = i; break;
                        }
                    }
                }
                if (value_curLevel == cheerupLevelCan)
                {
                    lCheerupUpgradeInfo.text = "Level Max";
                }
                else
                {
                    lCheerupUpgradeInfo.text = "Unlockable  at lv." + (cheerupLevelCan - equipStatistics.start_id + 1);
                }
                lCheerupUpgradeInfo.color = Color.gray;
            }
            lCheerupLevel.text = MyString.GetEquipPropertiesLevel(value_curLevel);
        }

        int effectNum = oEquipProperties.Length;
        if (isTopExist)
        {
            effectNum = 1;
        }

        // At the last id the next-level lists reuse the current ones, so every increase is zero
        // and its label is left empty.
        List<EquipPropertiesType> idsListNext = new List<EquipPropertiesType>();
        List<int> valuesListNext = new List<int>();
        List<bool> isPercentListNext = new List<bool>();

        if (id_cur != id_next)
        {
            EquipPropertiesCtrl.GetEquipPropertiesForUI(uiParam.equipType, id_next, ref idsListNext, ref valuesListNext, ref isPercentListNext);
        }
        else
        {
            idsListNext = idsListCur;
            valuesListNext = valuesListCur;
            isPercentListNext = isPercentListCur;
        }

        // Rows follow the index in the max-level list, so a skipped bonus or wind entry leaves its
        // row hidden from UpdateState_Common. For example, a winner bonus at index 0 leaves row 0
        // blank and the next property fills row 1.
        for (int i = 0; i < idsListMax.Count; i++)
        {
            EquipPropertiesType curName = idsListMax[i];
            if (curName == EquipPropertiesType.winner_bonus)
            {
                continue;
            }

            if (curName == EquipPropertiesType.cheer_up_bonus)
            {
                continue;
            }
            if (curName == EquipPropertiesType.resist_wind)
            {
                continue;
            }
            // A property missing at the current or next level counts as 0 there. The full value
            // always comes from the max list at the same index.
            int value_CurNum = 0;
            int value_NextNum = 0;
            int value_FullNum = valuesListMax[i];
            int index = 0;

            index = idsListCur.IndexOf(curName);
            if (index >= 0)
            {
                value_CurNum = valuesListCur[index];
            }

            index = idsListNext.IndexOf(curName);
            if (index >= 0)
            {
                value_NextNum = valuesListNext[index];
            }

            NGUITools.SetActive(oEquipProperties[i], true);

            // The next-level bar and increase label appear only when the player holds enough cards
            // to upgrade.
            if (equipOthersOwned.owned_card < equipOriDataCur.unlock_cost_card)
            {
                NGUITools.SetActive(oEquipPropertiesAddNum[i], false);

                NGUITools.SetActive(sPropNextProgress[i].gameObject, false);
            }
            else
            {
                NGUITools.SetActive(oEquipPropertiesAddNum[i], true);

                NGUITools.SetActive(sPropNextProgress[i].gameObject, true);
            }

            lPropName[i].text = MyString.GetEquipPropertiesName(curName);

            // All three bars are scaled by EquipProperties.GetProgress with the percent flag from
            // the max list, so they share one scale.
            sPropCurProgress[i].fillAmount = EquipProperties.GetProgress(curName, value_CurNum, isPercentListMax[i], false);

            sPropNextProgress[i].fillAmount = EquipProperties.GetProgress(curName, value_NextNum, isPercentListMax[i], false);
            sPropFullProgress[i].fillAmount = EquipProperties.GetProgress(curName, value_FullNum, isPercentListMax[i], false);

            // Percent properties get a % suffix and their own sprites. The increase is shown only
            // when it is positive: current 12 and next 15 show +12% and +3%.
            if (isPercentListMax[i])
            {
                sPropCurProgress[i].spriteName = UISpriteName.UICurLevelPercent;
                sPropNextProgress[i].spriteName = UISpriteName.UINextLevelPercent;

                lPropCurNum[i].text = "+" + value_CurNum.ToString() + "%";
                if ((value_NextNum - value_CurNum) > 0)
                {
                    lPropAddNum[i].text = "+" + (value_NextNum - value_CurNum) + "%";
                }
                else
                {
                    lPropAddNum[i].text = string.Empty;
                }
            }
            else
            {
                sPropCurProgress[i].spriteName = UISpriteName.UICurLevelNonPercent;
                sPropNextProgress[i].spriteName = UISpriteName.UINextLevelNonPercent;

                lPropCurNum[i].text = value_CurNum.ToString();
                if ((value_NextNum - value_CurNum) > 0)
                {
                    lPropAddNum[i].text = "+" + (value_NextNum - value_CurNum);
                }
                else
                {
                    lPropAddNum[i].text = string.Empty;
                }
            }
        }
    }

    /// <summary>
    /// Owned-item layout: the equipment bottom section is shown before the shared repaint.
    /// </summary>
    private void UpdateState_Equip()
    {
        NGUITools.SetActive(oOwnedByEquip, true);
        NGUITools.SetActive(oOwnedByShop, false);

        UpdateState_Common();
    }

    /// <summary>
    /// The price is reset before the shared repaint, so a quality with no case below leaves it at
    /// 0. The shop widgets are hidden after UpdateState_Common and then selectively shown again.
    /// </summary>
    private void UpdateState_Shop(bool isBuy = false)
    {
        CostGemNormal = 0;

        UpdateState_Common();

        NGUITools.SetActive(oOwnedByShop, true);
        NGUITools.SetActive(oOwnedByEquip, false);
        NGUITools.SetActive(btShopCompare.gameObject, false);
        NGUITools.SetActive(lShopBuyWhite.gameObject, false);
        NGUITools.SetActive(lShopBuyRed.gameObject, false);
        NGUITools.SetActive(oShopForUpgrade, false);
        NGUITools.SetActive(oShopUnlock, false);

        // True when a repaint follows a player data update, such as after a purchase.
        if (isBuy)
        {
            NumAddAnimation.Show(UIAnimationType.All, null);
        }

        // Fetched again into a local that shadows the field, with the same unsynced-data early
        // return.
        PlayerData playerData = PlayerDataLoader.GetPlayerData();

        if (playerData == null || playerData.data_sync == false)
        {
            return;
        }

        // Clearing the flag here lets the next buy click send a request once the player update
        // that follows a purchase arrives.
        isBuyCard = false;

        EquipOthers equipOthersOwned = playerData.equip_data.GetEquipOthersItem(uiParam.equipType, uiParam.typeID);
        EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(uiParam.typeID);



        bool isEquiped = playerData.equip_data.IsEquiped(equipStatistics.equipType, uiParam.typeID);

        // Compare is offered only for an item that is not the equipped one.
        if (!isEquiped)
        {
            NGUITools.SetActive(btShopCompare.gameObject, true);
        }

        // oEliteIcon_NotUp can only be active here if IsEquipLimitedBuy showed it during the
        // shared repaint. When it sits beside the compare button it is moved to y 75.
        if ((btShopCompare.gameObject.activeInHierarchy) && (oEliteIcon_NotUp.activeInHierarchy))
        {
            oEliteIcon_NotUp.transform.localPosition = new Vector3(oEliteIcon_NotUp.transform.localPosition.x, 75f, oEliteIcon_NotUp.transform.localPosition.z);
        }

        bool isNotOwned = false;

        // An owned item shows the upgrade-card section; an unowned one shows the unlock section
        // and is charged the not-owned multiple below.
        if (equipOthersOwned != null)
        {
            NGUITools.SetActive(oShopForUpgrade, true);
            isNotOwned = false;
        }
        else
        {
            NGUITools.SetActive(oShopUnlock, true);
            isNotOwned = true;
        }

        // The first level's data is looked up only to read its quality, which selects the price
        // row.
        EquipOthersBase equipOriData = null;

        switch (equipStatistics.equipType)
        {
            case EquipType.arm:
                {
                    equipOriData = EquipArmsLoader.GetEquipArmsOriData(equipStatistics.start_id);
                    break;
                }
            case EquipType.bow:
                {
                    equipOriData = EquipBowsLoader.GetEquipBowsOriData(equipStatistics.start_id);
                    break;
                }
            case EquipType.sight:
                {
                    equipOriData = EquipSightsLoader.GetEquipSightsOriData(equipStatistics.start_id);
                    break;
                }
            case EquipType.stabilizer:
                {
                    equipOriData = EquipStabilizersLoader.GetEquipStabilizersOriData(equipStatistics.start_id);
                    break;
                }
            default:
                break;
        }

        SetEquipName(equipStatistics.equipType);

        int shopBuyedTimes = 0;
        int shopLeftTimes = 0;
        ShopCardOriData shopCardOriData = null;

        // The number of cards of this quality bought so far selects the ShopCardOriData row, and
        // the cap minus that number gives the purchases left. For example, a cap of 5 with 2
        // bought shows 3 and prices from the row for 2.
        switch ((CardQuality)equipOriData.quality)
        {
            case CardQuality.Blue:
                shopBuyedTimes = playerData.shop_data.blue_card_buyed_times;
                shopLeftTimes = GameParam.SHOP_BLUE_CARD_MAX_BUY_TIMES - shopBuyedTimes;
                shopCardOriData = ShopCardLoader.GetShopCardOriData(shopBuyedTimes);
                CostGemNormal = shopCardOriData.blue_price;
                break;
            case CardQuality.Purple:
                shopBuyedTimes = playerData.shop_data.purple_card_buyed_times;
                shopLeftTimes = GameParam.SHOP_PURPLE_CARD_MAX_BUY_TIMES - shopBuyedTimes;
                shopCardOriData = ShopCardLoader.GetShopCardOriData(shopBuyedTimes);
                CostGemNormal = shopCardOriData.purple_price;
                break;
            case CardQuality.Orange:
                shopBuyedTimes = playerData.shop_data.orange_card_buyed_times;
                shopLeftTimes = GameParam.SHOP_ORANGE_CARD_MAX_BUY_TIMES - shopBuyedTimes;
                shopCardOriData = ShopCardLoader.GetShopCardOriData(shopBuyedTimes);
                CostGemNormal = shopCardOriData.orange_price;
                break;
            default:
                break;
        }

        lShopCardLeftNum.text = StringCtrl.NumberFormatToStringComma(shopLeftTimes);

        // An unowned item costs the normal price times SHOP_CARD_NOT_OWNED_MULTIPLE.
        if (isNotOwned)
        {
            CostGemNormal = CostGemNormal * GameParam.SHOP_CARD_NOT_OWNED_MULTIPLE;
        }

        // Both price labels were hidden above, so exactly one shows: white when the player has
        // enough gems, red otherwise.
        if (CostGemNormal <= playerData.gem)
        {
            NGUITools.SetActive(lShopBuyWhite.gameObject, true);
            lShopBuyWhite.text = StringCtrl.NumberFormatToStringComma(CostGemNormal);
        }
        else
        {
            NGUITools.SetActive(lShopBuyRed.gameObject, true);
            lShopBuyRed.text = StringCtrl.NumberFormatToStringComma(CostGemNormal);
        }
    }

    /// <summary>
    /// Read-only view: after the shared repaint it forces the equipment layout and hides the
    /// upgrade and select widgets that UpdateState_Common may have shown. Purchases left always
    /// reads 0.
    /// </summary>
    private void UpdateState_Equip_OnlyInfo()
    {
        UpdateState_Common();
        NGUITools.SetActive(oOwnedByEquip, true);
        NGUITools.SetActive(oOwnedByShop, false);
        NGUITools.SetActive(oSelected, false);
        NGUITools.SetActive(oButtonUpgrade, false);





        PlayerData playerData = PlayerDataLoader.GetPlayerData();

        if (playerData == null || playerData.data_sync == false)
        {
            return;
        }

        EquipOthers equipOthersOwned = playerData.equip_data.GetEquipOthersItem(uiParam.equipType, uiParam.typeID);
        EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(uiParam.typeID);

        bool isEquiped = playerData.equip_data.IsEquiped(equipStatistics.equipType, uiParam.typeID);
        if (!isEquiped)
        {
            NGUITools.SetActive(btShopCompare.gameObject, true);
        }

        EquipOthersBase equipOriData = null;

        switch (equipStatistics.equipType)
        {
            case EquipType.arm:
                {
                    equipOriData = EquipArmsLoader.GetEquipArmsOriData(equipStatistics.start_id);
                    break;
                }
            case EquipType.bow:
                {
                    equipOriData = EquipBowsLoader.GetEquipBowsOriData(equipStatistics.start_id);
                    break;
                }
            case EquipType.sight:
                {
                    equipOriData = EquipSightsLoader.GetEquipSightsOriData(equipStatistics.start_id);
                    break;
                }
            case EquipType.stabilizer:
                {
                    equipOriData = EquipStabilizersLoader.GetEquipStabilizersOriData(equipStatistics.start_id);
                    break;
                }
            default:
                break;
        }

        SetEquipName(equipStatistics.equipType);

        int shopLeftTimes = 0;

        lShopCardLeftNum.text = StringCtrl.NumberFormatToStringComma(shopLeftTimes);
    }

    /// <summary>
    /// Has three outcomes. With no offer id, nothing changes and it returns false. If the player's
    /// list of limited-buy type ids contains this type, or the view is read-only, it shows the lock
    /// and elite icon and returns false. If an offer is found, it shows the lock, the pending icon
    /// and the animation, starts the countdown and returns true.
    /// </summary>
    public bool IsEquipLimitedBuy()
    {
        PlayerData playerData = PlayerDataLoader.GetPlayerData();

        if (playerData == null || playerData.data_sync == false)
        {
            return false;
        }

        if (equipOriDataCur.limited_buy_id < 0)
        {
            return false;
        }

        if (playerData.ltb_equip_type_ids.Contains(uiParam.typeID) || uiParam.WitchWindowCall == WhichCallEquip.OnlyShowInfo)
        {
            NGUITools.SetActive(oLockElite, true);
            NGUITools.SetActive(oEliteIcon, true);
            NGUITools.SetActive(oEliteIcon_NotUp, false);
            return false;
        }

        saleTypeItem = null;
        saleTypeItem = playerData.limited_time_buy.GetLimitedTimeBuyItem(equipOriDataCur.limited_buy_id);

        if (saleTypeItem == null)
        {
            return false;
        }

        NGUITools.SetActive(oLockElite, true);
        NGUITools.SetActive(oEliteIcon, false);
        NGUITools.SetActive(oEliteIcon_NotUp, true);
        ShowEliteIcon();
        EliteLightAnim.Show(UIAnimationType.All, null);

        // The countdown is armed with a 0.2 second period, and the label is filled at once instead
        // of waiting for the first tick.
        isCool = true;
        m_tTimeRegulator.ResetPeriodTime(0.2f);
        UpdateTimeLeft();

        return true;
    }

    /// <summary>
    /// After each period ends, the regulator is re-armed and the label refreshed, for as long as
    /// isCool stays true.
    /// </summary>
    void Update()
    {
        if (m_tTimeRegulator.IsTimeEnd() && isCool)
        {
            m_tTimeRegulator.ReEnableRegulator();
            UpdateTimeLeft();
        }
    }

    /// <summary>
    /// Remaining milliseconds equal the duration minus the time elapsed since the offer started,
    /// both on server time. Once that is negative, the countdown stops, the pending icon hides and
    /// the label reads all zeros.
    /// </summary>
    private void UpdateTimeLeft()
    {
        if (saleTypeItem != null)
        {
            long time_left = saleTypeItem.pack_unlock_duration_time_mil - (TimeManager.GetServeTimeMil() - saleTypeItem.pack_unlock_start_time_mil);
            if (time_left < 0)
            {
                isCool = false;
                NGUITools.SetActive(oEliteIcon_NotUp, false);
                //Time
                lEliteUpTime.text = "00:00:00";
                return;
            }

            // Example: 3,000,000 ms left gives 3000 s, which is 0 hours, 50 minutes and 0 seconds,
            // shown as 00:50:00. Hours are not wrapped into days, so 90,000 s shows 25:00:00.
            long timeleftTmp = time_left / 1000;

            long days = timeleftTmp / (1 * 24 * 3600);
            long hours = timeleftTmp / 3600;
            long minutes = timeleftTmp % 3600 / 60;
            long seconds = timeleftTmp % 3600 % 60;
            string str_seconds = seconds.ToString();
            if (seconds < 10)
            {
                str_seconds = "0" + str_seconds;
            }
            string str_minutes = minutes.ToString();
            if (minutes < 10)
            {
                str_minutes = "0" + str_minutes;
            }
            string str_hours = hours.ToString();
            if (hours < 10)
            {
                str_hours = "0" + str_hours;
            }

            lEliteUpTime.text = str_hours + ":" + str_minutes + ":" + str_seconds;
        }
    }

    /// <summary>
    /// A cost of zero or below counts as complete. Otherwise the ratio is clamped to 0..1, so 12 of
    /// 10 fills the bar fully.
    /// </summary>
    private float GetProgress(int CurNum, int MaxNum)
    {
        if (MaxNum <= 0)
        {
            return 1f;
        }

        return Mathf.Clamp01((float)CurNum / MaxNum);

    }


    /// <summary>
    /// The buttons are disabled before the panel hides, so clicks arriving during the close do
    /// nothing until Show calls EnableButtons.
    /// </summary>
    public void Hide(object param)
    {
        uiModel.Hide();
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btClose.isEnabled = true;
        btUpgrade.isEnabled = true;
        btShopCompare.isEnabled = true;
        btShopBuy.isEnabled = true;
        btShouEquip.isEnabled = true;
        btEliteUp.isEnabled = true;
        btnWinner.isEnabled = true;
        btnCheerUp.isEnabled = true;

    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btClose.isEnabled = false;
        btUpgrade.isEnabled = false;
        btShopCompare.isEnabled = false;
        btShopBuy.isEnabled = false;
        btShouEquip.isEnabled = false;
        btEliteUp.isEnabled = false;
        btnWinner.isEnabled = false;
        btnCheerUp.isEnabled = false;
    }

    /// <summary>
    /// Dispatches by comparing the clicked object with each button in turn. Only the first match
    /// runs.
    /// </summary>
    private void ButtonOnClicked(GameObject button)
    {
        if (button == btClose.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1, 1);

            switch (uiParam.WitchWindowCall)
            {
                case WhichCallEquip.Normal:
                    uiDetail.ButtonCloseClicked();
                    break;
                case WhichCallEquip.Shop:
                    uiDetail.ButtonCloseClicked();
                    break;
                case WhichCallEquip.OnlyShowInfo:
                    uiDetail.ButtonCloseClicked();
                    break;
                default:
                    break;
            }
        }
        else if (button == btUpgrade.gameObject)
        {
            // Clicks less than one second after the last accepted one are dropped without sound or
            // request.
            if ((TimeManager.realtimeSinceStartup - lastClickUpgrade) < 1f)
            {
                return;
            }

            lastClickUpgrade = TimeManager.realtimeSinceStartup;

            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1);



            // The check uses the gold from the last repaint. Too little gold opens a tip whose
            // middle button goes to the gold shop. Otherwise it sends an equipment operation of
            // type 0, which EquipOperateResponse treats as an upgrade.
            if (equipOriDataCur.unlock_cost_gold > playerData.gold)
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.ShopBuy_gold, TipButtonType.Shop, CommonTips.WordsGoShopBuy, string.Empty));
                UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGold);

            }
            else
            {
                NetMgr.Instance.EquipOperateRequest(uiParam.equipType, uiParam.typeID, 0, 0);
            }

            // While the tutorial overlay is up, this click is logged as a guide step.
            if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
            {
                Flurry.FlurryLog_Guide("10");
                Flurry.FlurryLog_GuideAB(Flurry.GuideType_Step, "10");
            }

            // Any tutorial overlay is torn down after the click, whether or not the request was
            // sent.
            if (null != uiLittleTips)
            {
                DestoryUIEquipTutorial();
                uiLittleTips.Hide(null);
            }
        }
        else if (button == btShopBuy.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1);

            // Too few gems opens a tip that scrolls the shop to gems, and closes this detail
            // window. Otherwise a request goes out only when none is pending, and a resend entry
            // with a 3 second wait is registered for the shop buy response.
            if (CostGemNormal > playerData.gem)
            {
                DollarBuyCtrl.BUY_GEM_REASON = 1;
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.ShopBuy_Gem, TipButtonType.Shop, CommonTips.WordsGoShopBuy, string.Empty));
                UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(ShopScrollGem);

                uiDetail.ButtonCloseClicked();
            }
            else if (!isBuyCard)
            {
                isBuyCard = true;

                NetMgr.Instance.BuyShopRequest(ShopBuyType.Card, uiParam.typeID, 0, null);
                SendReQuestHandleCtrl.Instance.AddReSendRequestData(
                    new ReSendRequestData(ReSendRequestType.BUY_SHOP_RESPONSE, 3f));
            }
        }
        else if (button == btShopCompare.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1);

            // The detail window closes first, then the compare window opens with this item and the
            // type currently equipped in the same slot.
            EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(uiParam.typeID);
            PlayerData playerData = PlayerDataLoader.GetPlayerData();

            int curEquipedType = playerData.equip_data.GetEquippedType(equipStatistics.equipType);

            uiDetail.ButtonCloseClicked();

            uiDetail.uiEquip.ShowWindow(EquipWindows.Top_Compare, new UICompareParam(uiParam.WitchWindowCall, equipStatistics.equipType, uiParam.typeID
                , curEquipedType));
        }
        else if (button == btEliteUp.gameObject)
        {
            // The offer is tagged with this item's type id before the sale window opens with it.
            uiDetail.Hide(null);
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1);

            saleTypeItem.SpecialEquipTypeID = uiParam.typeID;

            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OnSale_Show, new OnSaleShowData(saleTypeItem, WhichCallFrom.EquipNormal));
        }
        else if (btShouEquip.gameObject == button)
        {

            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1);
            // Opens the handling window for this item, passing the calling mode on.
            uiDetail.uiEquip.ShowWindow(EquipWindows.Handle, new EquipHandleParam(UIModelKind.EquipA, uiParam.WitchWindowCall, uiParam.equipType, uiParam.typeID), false);

        }
        else if (btnCheerUp.gameObject == button)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1);

            // A value of zero or below means the row was not painted for this item, so no tip is
            // shown.
            if (CheerUpLevel <= 0)
            {
                return;
            }

            uiDetail.uiEquip.ShowWindow(EquipWindows.IconTips,
                                        new UIIconTipsParam(WhichCallEquip.Normal,
                                                            StringCtrl.GetCheerUpTips(CheerUpLevel),
                                                            btnCheerUp.transform,
                                                            new Vector3(0, 34, 0),
                                                            -0f, 12), false);

        }
        else if (btnWinner.gameObject == button)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1);

            if (WinnerLevel <= 0)
            {
                return;
            }

            uiDetail.uiEquip.ShowWindow(EquipWindows.IconTips,
                                        new UIIconTipsParam(WhichCallEquip.Normal,
                                                            StringCtrl.GetWinnerTips(WinnerLevel),
                                                            btnWinner.transform,
                                                            new Vector3(0, 34, 0),
                                                            -0f, 12), false);

        }
    }

    /// <summary>
    /// Middle-button action for the not-enough-gold tip: closes the equipment UI and opens the shop
    /// on gold.
    /// </summary>
    public void GoToShopBuyGold()
    {
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Hide, null);
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show, new UIShopParam(ShopBuyType.Gold));
    }

    /// <summary>
    /// Middle-button action for the not-enough-gems tip.
    /// </summary>
    public void ShopScrollGem()
    {
        UI_Manage.Instance.uiShopCreator.ScrollToGem();
    }


    /// <summary>
    /// Uses activeInHierarchy, so it is false when any parent is inactive as well.
    /// </summary>
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Called on player data updates. It repaints only while visible and passes true, so Shop mode
    /// plays the number animation.
    /// </summary>
    public void UpdatePlayerInfo()
    {
        if (!IsShowing())
        {
            return;
        }

        UpdateState(true);
    }

    /// <summary>
    /// On success, operate type 0 closes the detail and opens the upgrade window from the previous
    /// id to the new one. The previous id is never below start_id, so an item at its first id
    /// passes that id twice. Any other operate type just repaints, and a failed result changes
    /// nothing.
    /// </summary>
    public void EquipOperateResponse()
    {
        if (!IsShowing())
        {
            return;
        }

        if (OnlineData.ccEquipOperateResponse.IsResultSuccess)
        {
            int operate_type = OnlineData.ccEquipOperateResponse.OperateType;

            if (operate_type == 0) // upgrade
            {
                uiDetail.Hide(null);


                PlayerData playerData = PlayerDataLoader.GetPlayerData();

                if (playerData == null)
                {
                    return;
                }

                EquipOthers equipOthersOwned = playerData.equip_data.GetEquipOthersItem((EquipType)OnlineData.ccEquipOperateResponse.EquipType, OnlineData.ccEquipOperateResponse.TypeId);

                EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(OnlineData.ccEquipOperateResponse.TypeId);

                if (equipOthersOwned == null)
                {
                    return;
                }

                int currentID = equipOthersOwned.ID();

                int preID = Mathf.Max(equipStatistics.start_id, currentID - 1);

                uiDetail.uiEquip.ShowWindow(EquipWindows.Top_Upgrade, new UIEquipUpgradeParam((EquipType)OnlineData.ccEquipOperateResponse.EquipType, OnlineData.ccEquipOperateResponse.TypeId, preID, currentID), false);

                return;
            }

            UpdateState();
        }
    }

    #region EQuip Tutorial UI
    public UI_LittleTips uiLittleTips;
    public GameObject oEquipTutorialBtn;

    public UIPanel uiPanel;

    /// <summary>
    /// Gives the tutorial button its own UIPanel above the tutorial overlay depth, and places the
    /// finger hint on the upgrade button two levels higher still. It then toggles the object and
    /// marks both panels dirty so NGUI redraws with the new depth.
    /// </summary>
    private void SetUIEquipTutorialPanel()
    {
        UIPanel tiPanel = oEquipTutorialBtn.GetComponent<UIPanel>();
        if (null == tiPanel)
        {
            tiPanel = oEquipTutorialBtn.AddComponent<UIPanel>();
        }
        tiPanel.depth = UI_TutorialPanel.TutorialPanelLevel + 1;



        UI_Manage.Instance.uiCommon.uiTutorialPanel.ShowFingerClick(btUpgrade.transform.position, UI_TutorialPanel.TutorialPanelLevel + 3);

        NGUITools.SetActiveSelf(tiPanel.gameObject, false);
        NGUITools.SetActiveSelf(tiPanel.gameObject, true);

        tiPanel.SetDirty();
        uiPanel.SetDirty();

    }

    /// <summary>
    /// Removes the panel added by SetUIEquipTutorialPanel and hides the finger hint. Unity destroys
    /// the component at the end of the frame.
    /// </summary>
    public void DestoryUIEquipTutorial()
    {
        UIPanel tiPanel = oEquipTutorialBtn.GetComponent<UIPanel>();
        if (null != tiPanel)
        {
            Object.Destroy(tiPanel);
        }
        UI_Manage.Instance.uiCommon.uiTutorialPanel.HideFingerTouch();
        uiPanel.SetDirty();
    }

    /// <summary>
    /// Reads the playerData field, so it relies on UpdateState_Common having set it. Each failed
    /// check closes a showing tutorial panel and returns: the guide is ignored, the type 1002 bow
    /// is not owned, its level differs from its start_id, its level data is missing, or cards or
    /// gold fall short. Only when all checks pass, and the overlay and tip exist, does it place the
    /// finger and show the tip.
    /// </summary>
    public void ShowEquipTutorial()
    {
		if (UI_Loading_Connect.ignore_guide)
		{
			return;
		}

		{
			EquipOthers tmp_EquipOthers_bow = playerData.equip_data.GetEquipOthersItem(EquipType.bow, 1002);

			if (tmp_EquipOthers_bow == null)
			{
				if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
				{
					UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel, null);
				}
				return;
			}

			EquipStatistics equipStatistics_bow = EquipLoader.GetEquipStatistics(1002);

			if (tmp_EquipOthers_bow.level != equipStatistics_bow.start_id)
			{
				if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
				{
					UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel, null);
				}
				return;
			}

			EquipBowsOriData tmp_EquipBowsOriData = EquipBowsLoader.GetEquipBowsOriData(1002, tmp_EquipOthers_bow.level);
			if (tmp_EquipBowsOriData == null)
			{
				if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
				{
					UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel, null);
				}
				return;
			}

			if (tmp_EquipBowsOriData.unlock_cost_card > tmp_EquipOthers_bow.owned_card
			    || tmp_EquipBowsOriData.unlock_cost_gold > playerData.gold)
			{
				if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
				{
					UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel, null);
				}
				return;
			}
		}



        if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing() && (null != uiLittleTips))
        {
            SetUIEquipTutorialPanel();

            string title = "Touch to Upgrade.";

            uiLittleTips.Show(new LittleTipsData(title, this.gameObject.transform, false, false, Vector3.zero, 40, 382f, 110f));
        }
    }
    #endregion

    /// <summary>
    /// Does nothing unless both the offer id and the tip type are non-negative. The elite-edition
    /// type uses its own sprite pair, and every other value, including GetItNow, uses the
    /// get-it-now pair, each with its own pixel sizes and positions.
    /// </summary>
    public void ShowEliteIcon()
    {
        if (equipOriDataCur.limited_buy_id < 0)
        {
            return;
        }

        if (equipOriDataCur.limited_tip_type < 0)
        {
            return;
        }

        switch ((EquipLimitediID)equipOriDataCur.limited_tip_type)
        {
            case EquipLimitediID.EliteEdition:
                {
                    sEliteTopName.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
                    sEliteDownName.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;

					sEliteTopName.spriteName = "Equipt_Elite_Button_Elite";
					UISpriteName.SetIconBestPixel(sEliteTopName, 56);
                    sEliteTopName.transform.localPosition = new Vector3(-48, -3f, 0);

					sEliteDownName.spriteName = "Equipt_Elite_Button_Edition";
					UISpriteName.SetIconBestPixel(sEliteDownName, 92);
                    sEliteDownName.transform.localPosition = new Vector3(34, -3, 0);
                    break;
                }
            case EquipLimitediID.GetItNow:
            default:
                {
                    sEliteTopName.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
                    sEliteDownName.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;

					sEliteTopName.spriteName = "Equip_Elite_Get_It";
					UISpriteName.SetIconBestPixel(sEliteTopName, 65);
                    sEliteTopName.transform.localPosition = new Vector3(-28f, -3f, 0);

					sEliteDownName.spriteName = "Equip_Elite_Now";
					UISpriteName.SetIconBestPixel(sEliteDownName, 60);
                    sEliteDownName.transform.localPosition = new Vector3(34f, -3, 0);
                    break;
                }
        }
    }
}
