/*
 * Fills one slot of a limited-time sale panel with a single reward taken from a
 * LimitedTimeBuyOriData row. Show stores the slot data and hides both reward groups, then calls
 * UpdateState and re-enables the info button. UpdateState reads the reward type, count and id from
 * one of four numbered reward columns chosen by the slot index, and calls SetBgIconSprite to set
 * the frame sprites. It then sets the icon's atlas, sprite, size, position and labels for that
 * reward type and for the One or Two layout. Slot index 1 is the headline slot: it alone gets the
 * top name banner, the chest group and the ui_type_id special treatments. The info button later
 * reads the reward_type and rewardID left by the last UpdateState to open chest or equipment
 * details.
 */
using UnityEngine;
using System;
using Google.ProtocolBuffers.Collections;

public class UI_Sale_Special_Item : MonoBehaviour
{
    public UIButton btnInfo;
    public UISprite sItem;
    public UISprite sRewardBg;
    public UISprite sTopNameBg;
    public UISprite sItemBg;
    public UISprite sInfo;

    /// <summary>
    /// Container for the generic reward layout: icon, name labels and count. It is used for every
    /// reward except a chest in slot 1.
    /// </summary>
    public GameObject oOtherReward;
    public UILabel lOtherRewardEquipCardCount;
    public UISprite sOtherRewardEquipCard;
    public UILabel lOtherEquipName;
    public UILabel lOtherEquipNamebg;
    public UILabel lOtherRewardCount;
    public UILabel lOtherNameOrNum;

    /// <summary>
    /// Container for the chest layout, which shows the chest name, the total card count and
    /// per-quality card counts. It is activated only for a chest reward in slot 1.
    /// </summary>
    public GameObject oChestReward;
    public UILabel lChestNameOrNum;
    public UILabel lChestNameOrNumbg;
    public UISprite sChestCardTotal;
    public UILabel lChestRewardCardTotal;
    public UISprite sChestCard1;
    public UILabel lChestRewardCard1;
    public UISprite sChestCard2;
    public UILabel lChestRewardCard2;
    public UISprite sChestCard3;
    public UILabel lChestRewardCard3;

    /// <summary>
    /// Set by UpdateState from the slot's reward column, and read again by ButtonOnClicked to
    /// choose which detail window to open.
    /// </summary>
    public RewardType reward_type;
    LimitedTimeBuyOriData oridata;
    /// <summary>
    /// Selects sizes, offsets, alignments and background sprite suffixes throughout; only the One
    /// and Two values are handled, and any other value skips all of those layout-specific steps.
    /// </summary>
    public SaleItemType saleItemType;
    /// <summary>
    /// Its meaning depends on reward_type: a card group id for Card, a challenge chest id for
    /// Chest, and an equipment statistics id for Arrows.
    /// </summary>
    int rewardID;
    SaleSpecialItemData saleSpecialItemData;

    private bool buttonEnable = true;

    /// <summary>
    /// The listener is looked up through btnInfo, so btnInfo must be assigned before the component
    /// starts.
    /// </summary>
    private void Start()
    {
        UIEventListener.Get(btnInfo.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// A null argument returns at once and leaves the slot showing whatever the previous call set
    /// up.
    /// </summary>
    public void Show(SaleSpecialItemData _saleSpecialItemData)
    {
        if(_saleSpecialItemData == null)
        {
            return;
        }
        // Both fields must be set before UpdateState, which dereferences saleSpecialItemData and
        // oridata without null checks.
        saleSpecialItemData = _saleSpecialItemData;
        oridata = saleSpecialItemData.oridata;

        // The equipment background starts hidden; only the Arrows branch and the equipment-card
        // branch turn it back on.
        NGUITools.SetActive(sItemBg.gameObject, false);

        NGUITools.SetActive(this.gameObject, true);

        // Both groups are turned off here so that UpdateState can switch on exactly one of them.
        NGUITools.SetActive(oOtherReward, false);
        NGUITools.SetActive(oChestReward, false);

        UpdateState();

        EnableButtons();
    }

    /// <summary>
    /// The component is reused for different offers, so flip, color, position, rotation and the
    /// default background are reset at the start of every pass. Any per-type setting that a branch
    /// does not overwrite keeps its value from the previous call.
    /// </summary>
    public void UpdateState()
    {
        int reward_count = 0;

        sItem.flip = UISprite.Flip.Nothing;

        Vector3 setIconPos = Vector3.zero;
        // Index 1 to 4 picks the matching reward column. Any other index leaves reward_type and
        // rewardID at their previous values and the count at 0.
        switch(saleSpecialItemData.index)
        {
            case 1:
                reward_type = (RewardType)oridata.reward_type1;
                reward_count = oridata.reward_count1;
                rewardID = oridata.reward_number1;
                break;
            case 2:
                reward_type = (RewardType)oridata.reward_type2;
                reward_count = oridata.reward_count2;
                rewardID = oridata.reward_number2;
                break;
            case 3:
                reward_type = (RewardType)oridata.reward_type3;
                reward_count = oridata.reward_count3;
                rewardID = oridata.reward_number3;
                break;
            case 4:
                reward_type = (RewardType)oridata.reward_type4;
                reward_count = oridata.reward_count4;
                rewardID = oridata.reward_number4;
                break;
        }

        // Runs before the per-type code, because the ui_type_id 6 check at the end of this method
        // hides the two frames that this call may have just enabled.
        SetBgIconSprite();

        NGUITools.SetActive(sItem.gameObject, true);
        NGUITools.SetActive(sInfo.gameObject, true);

        // Default count label. The Arrows and generic-card branches rewrite it, and some headline
        // cases hide it in favor of lOtherRewardEquipCardCount.
        lOtherRewardCount.text = "x " + StringCtrl.NumberFormatToStringComma(reward_count);

        sItem.color = new Color32(255, 255, 255, 255);

        sItem.transform.localPosition = setIconPos;
        sItem.transform.localRotation = Quaternion.identity;

        if(sItemBg != null)
        {
            sItemBg.spriteName = "Sale_Normal_EquipBg_Blue";
        }

        // A chest uses the chest group only in slot 1. In other slots it falls through to the
        // generic group like any other reward.
        if (reward_type == RewardType.Chest && saleSpecialItemData.index == 1)
        {
            NGUITools.SetActive(oChestReward, true);
        }
        else
        {
            NGUITools.SetActive(oOtherReward, true);
            // Slot 1 shows the large headline name label, and the other slots show the smaller
            // name-or-number label. Both labels are kept filled with the same text by every branch
            // below.
            if (saleSpecialItemData.index == 1)
            {
                NGUITools.SetActive(lOtherEquipName.gameObject, true);
                NGUITools.SetActive(lOtherNameOrNum.gameObject, false);
            }
            else
            {
                NGUITools.SetActive(lOtherEquipName.gameObject, false);
                NGUITools.SetActive(lOtherNameOrNum.gameObject, true);
            }
        }

        // Default: equipment-card sprite hidden and count visible. The ui_type_id 6, 7 and 8
        // headline branches reverse this.
        NGUITools.SetActive(sOtherRewardEquipCard.gameObject, false);
        NGUITools.SetActive(lOtherRewardCount.gameObject, true);

        // Reward types not listed here leave sItem's atlas and sprite as the previous call set
        // them, apart from the resets above.
        switch (reward_type)
        {
            case RewardType.Gold:
                sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                // The tier index comes from the reward count, so larger gold amounts can pick a
                // different pile icon from UIShopGold.
                int gold_index = ShopGoldLoader.GetShopGoldindex(reward_count);
                sItem.spriteName = UISpriteName.UIShopGold[gold_index];
                // Currency has no detail window, which matches ButtonOnClicked doing nothing for
                // Gold beyond playing the click sound.
                NGUITools.SetActive(sInfo.gameObject,false);

                // Icon size is 130 in layout One and 160 in layout Two. Any other layout keeps the
                // sprite's current size.
                switch (saleItemType)
                {
                    case SaleItemType.Two:
                        UISpriteName.SetIconBestPixel(sItem, 160);
                        break;
                    case SaleItemType.One:
                        UISpriteName.SetIconBestPixel(sItem, 130);
                        break;
                }

                // Lifts the icon 10 units while keeping its depth (z).
                sItem.transform.localPosition = new Vector3(0, 10, sItem.transform.localPosition.z);
                lOtherNameOrNum.text = "COINS";
                lOtherEquipName.text = lOtherNameOrNum.text;
                lOtherEquipNamebg.text = lOtherEquipName.text;

                lOtherRewardCount.alignment = NGUIText.Alignment.Center;
                break;
            case RewardType.Diamond:
                sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                // Same tiered lookup as gold, using the gem table and the reward count.
                int gem_index = ShopGemLoader.GetShopGemindex(reward_count);
                sItem.spriteName = UISpriteName.UIShopDiamond[gem_index];
                NGUITools.SetActive(sInfo.gameObject, false);

                switch (saleItemType)
                {
                    case SaleItemType.Two:
                        UISpriteName.SetIconBestPixel(sItem, 160);
                        break;
                    case SaleItemType.One:
                        UISpriteName.SetIconBestPixel(sItem, 130);
                        break;
                }

                sItem.transform.localPosition = new Vector3(0, 10, sItem.transform.localPosition.z);
                lOtherNameOrNum.text = "GEMS";
                lOtherEquipName.text = lOtherNameOrNum.text;
                lOtherEquipNamebg.text = lOtherEquipName.text;
                lOtherRewardCount.alignment = NGUIText.Alignment.Center;
                break;
            // The low ticket uses the Classic arena ticket sprite, sized 100 in layout One and 110
            // in layout Two.
            case RewardType.ArenaTicketLow:
                sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sItem.spriteName = UISpriteName.GetArenaTicketSprite(ArenaType.Classic);

                switch (saleItemType)
                {
                    case SaleItemType.Two:
                        UISpriteName.SetIconBestPixel(sItem, 110);
                        break;
                    case SaleItemType.One:
                        UISpriteName.SetIconBestPixel(sItem, 100);
                        break;
                }

                lOtherNameOrNum.text = "TICKETS";
                lOtherEquipName.text = lOtherNameOrNum.text;
                lOtherEquipNamebg.text = lOtherEquipName.text;

                lOtherRewardCount.alignment = NGUIText.Alignment.Center;
                sItem.transform.localPosition = new Vector3(0,10, sItem.transform.localPosition.z);
                break;
            // Same layout as the low ticket but with the Grand arena sprite.
            case RewardType.ArenaTicketHigh:
                sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sItem.spriteName = UISpriteName.GetArenaTicketSprite(ArenaType.Grand);

                lOtherNameOrNum.text = "TICKETS";
                lOtherEquipName.text = lOtherNameOrNum.text;
                lOtherEquipNamebg.text = lOtherEquipName.text;

                lOtherRewardCount.alignment = NGUIText.Alignment.Center;

                switch (saleItemType)
                {
                    case SaleItemType.Two:
                        UISpriteName.SetIconBestPixel(sItem, 110);
                        break;
                    case SaleItemType.One:
                        UISpriteName.SetIconBestPixel(sItem, 100);
                        break;
                }
                sItem.transform.localPosition = new Vector3(0, 10, sItem.transform.localPosition.z);
                break;
            case RewardType.Arrows:
                // The reward id is resolved to equipment statistics, and its start_id is used to
                // find the arrow data row that supplies the model and the quality.
                EquipArrowsOriData arrows = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(rewardID).start_id);
                sItem.atlas = UISpriteName.GetEquipArrowUIAtlas(arrows.model_index);
                sItem.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrows.model_index);
                CardQuality arrows_quality = (CardQuality)arrows.quality;

                // Base arrow look: size 60, rotated -60 degrees about z, offset to (10, 15).
                // Layout Two then overrides the size to 75 and the position to (10, 10).
                UISpriteName.SetIconBestPixel(sItem, 60);
                sItem.transform.localRotation = Quaternion.Euler(0, 0, -60);
                sItem.transform.localPosition = new Vector3(10, 15, sItem.transform.localPosition.z);
                

                if (saleItemType == SaleItemType.Two)
                {
                    UISpriteName.SetIconBestPixel(sItemBg, 120);
                    UISpriteName.SetIconBestPixel(sItem, 75);
                    sItemBg.transform.localPosition = new Vector3(0, 0, sItem.transform.localPosition.z);
                    sItem.transform.localPosition = new Vector3(10, 10, sItem.transform.localPosition.z);

                    lOtherRewardCount.alignment = NGUIText.Alignment.Right;

                    // The UI type here comes from the loader keyed by the offer id, not from
                    // oridata.ui_type_id as the other checks in this method do.
                    int ui_type_id = LimitedTimeBuyLoader.GetLimitedTimeBuyUITypeId(oridata.id);
                    // Headline slot of UI type 7: the equipment-card sprite and its own count
                    // label replace the plain count.
                    if (ui_type_id == 7 && saleSpecialItemData.index == 1)
                    {
                        NGUITools.SetActive(sOtherRewardEquipCard.gameObject, true);
                        NGUITools.SetActive(lOtherRewardCount.gameObject, false);

                        lOtherEquipName.text = "EPIC ARROWS";
                        lOtherEquipNamebg.text = lOtherEquipName.text;
                        lOtherRewardEquipCardCount.text = "x " + StringCtrl.NumberFormatToStringComma(reward_count);

                        // An empty special_icon or the literal text "NULL" both mean no special
                        // icon.
                        if (!string.IsNullOrEmpty(oridata.special_icon) && !oridata.special_icon.Equals("NULL"))
                        {
                            NGUITools.SetActive(sItemBg.gameObject, false);
                            sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas13;
                            sItem.spriteName = oridata.special_icon;
                            UISpriteName.SetIconBestPixel(sItem, 220);
                            // Returning here skips the arrow background, the quality coloring and
                            // the final ui_type_id 6 check, so sItemBg stays hidden and the
                            // 220-sized special icon stands alone.
                            return;
                        }
                    }
                }
                else if (saleItemType == SaleItemType.One)
                {
                    UISpriteName.SetIconBestPixel(sItemBg, 100);
                    sItemBg.transform.localPosition = new Vector3(0, 10, sItem.transform.localPosition.z);
                    lOtherRewardCount.alignment = NGUIText.Alignment.Center;
                }

                // The quality background comes from UIAtlas9. A quality outside Blue, Purple and
                // Orange keeps the blue sprite set earlier, and Orange uses the yellow sprite.
                sItemBg.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
                NGUITools.SetActive(sItemBg.gameObject, true);
                lOtherNameOrNum.text = "ARROWS";
                lOtherEquipName.text = lOtherNameOrNum.text;
                lOtherEquipNamebg.text = lOtherEquipName.text;
                switch (arrows_quality)
                {
                    case CardQuality.Blue:
                        sItemBg.spriteName = "Sale_Normal_EquipBg_Blue";
                        break;
                    case CardQuality.Purple:
                        sItemBg.spriteName = "Sale_Normal_EquipBg_Purple";
                        break;
                    case CardQuality.Orange:
                        sItemBg.spriteName = "Sale_Normal_EquipBg_Yellow";
                        break;
                    default:
                        break;
                }

                // Rewritten because the type 7 path above may have hidden this label while its
                // text still needs to be current.
                lOtherRewardCount.text = "x " + StringCtrl.NumberFormatToStringComma(reward_count);
                break;
            case RewardType.Card:
            // A card group with a positive equip_type_id is a single equipment card; otherwise it
            // is a plain card pack shown with a generic card icon.
            CardGroupOriData cardgroup = CardGroupLoader.GetCardGroupOriData(rewardID);

            if(cardgroup.equip_type_id > 0)
			{
                // Blue is the fallback background quality when equipType matches none of the five
                // cases below.
                CardQuality equip_quality = CardQuality.Blue;
                EquipStatistics equip_card = EquipLoader.GetEquipStatistics(cardgroup.equip_type_id);
                // Each equipment case loads its data row via start_id, puts the item name in
                // lOtherNameOrNum, sets a fixed headline label and picks its icon. Note that the
                // headline label replaces the item name shown in slot 1.
                switch (equip_card.equipType)
                {
                    case EquipType.arm:
                        EquipArmsOriData arm = EquipArmsLoader.GetEquipArmsOriData(equip_card.start_id);
                        lOtherNameOrNum.text = arm.name;
                        equip_quality = (CardQuality)arm.quality;

                        sItem.atlas = UISpriteName.GetEquipArmUIAtlas(arm.model_index);
                        sItem.spriteName = UISpriteName.GetEquipArmUISpriteName(arm.model_index);

                        lOtherEquipName.text = "EPIC ARM";
                        lOtherEquipNamebg.text = lOtherEquipName.text;
                        switch (saleItemType)
                        {
                            case SaleItemType.One:
                                // In layout One this case resizes and moves sItemBg, not the icon.
                                // The shared background code below sets sItemBg again afterwards.
                                UISpriteName.SetIconBestPixel(sItemBg, 85);
                                sItemBg.transform.localPosition = new Vector3(0, 15, sItem.transform.localPosition.z);
                                break;
                            case SaleItemType.Two:
                                UISpriteName.SetIconBestPixel(sItem, 100);
                                sItem.transform.localPosition = new Vector3(0, 20, sItem.transform.localPosition.z);
                                break;
                        }
                        break;
                    case EquipType.arrow:
                        EquipArrowsOriData arrow = EquipArrowsLoader.GetEquipArrowsOriData(equip_card.start_id);
                        lOtherNameOrNum.text = arrow.name;
                        equip_quality = (CardQuality)arrow.quality;

                        sItem.atlas = UISpriteName.GetEquipArrowUIAtlas(arrow.model_index);
                        sItem.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrow.model_index);

                        lOtherEquipName.text = "EPIC ARROWS";
                        lOtherEquipNamebg.text = lOtherEquipName.text;

                        // Arrow icons are drawn rotated -60 degrees, the same way as the Arrows
                        // reward type.
                        sItem.transform.localRotation = Quaternion.Euler(0, 0, -60);
                        switch (saleItemType)
                        {
                            case SaleItemType.One:
                                UISpriteName.SetIconBestPixel(sItem, 60);
                                sItem.transform.localPosition = new Vector3(10, 10, sItem.transform.localPosition.z);
                                break;
                            case SaleItemType.Two:
                                UISpriteName.SetIconBestPixel(sItem, 80);
                                sItem.transform.localPosition = new Vector3(10, 0, sItem.transform.localPosition.z);
                                break;
                        }
                        break;
                    case EquipType.bow:
                        EquipBowsOriData bow = EquipBowsLoader.GetEquipBowsOriData(equip_card.start_id);
                        lOtherNameOrNum.text = bow.name;
                        equip_quality = (CardQuality)bow.quality;

                        sItem.atlas = UISpriteName.GetEquipBowUIAtlas(bow.model_index);
                        sItem.spriteName = UISpriteName.GetEquipBowUISpriteName(bow.model_index);

                        lOtherEquipName.text = "EPIC BOW";
                        lOtherEquipNamebg.text = lOtherEquipName.text;
                        switch (saleItemType)
                        {
                            case SaleItemType.One:
                                UISpriteName.SetIconBestPixel(sItem, 100);
                                sItem.transform.localPosition = new Vector3(0, 15, sItem.transform.localPosition.z);
                                break;
                            case SaleItemType.Two:
                                UISpriteName.SetIconBestPixel(sItem, 105);
                                sItem.transform.localPosition = new Vector3(0, 10, sItem.transform.localPosition.z);
                                break;
                        }

                        // These lines run after the layout switch, so every bow ends up at size 80
                        // and y = 10. Only the x chosen by the switch remains.
                        UISpriteName.SetIconBestPixel(sItem, 80);
                        sItem.transform.localPosition = new Vector3(sItem.transform.localPosition.x, 10, sItem.transform.localPosition.z);
                        break;
                    case EquipType.sight:
                        EquipSightsOriData sight = EquipSightsLoader.GetEquipSightsOriData(equip_card.start_id);
                        lOtherNameOrNum.text = sight.name;
                        equip_quality = (CardQuality)sight.quality;

                        sItem.atlas = UISpriteName.GetEquipSightUIAtlas(sight.model_index);
                        sItem.spriteName = UISpriteName.GetEquipSightUISpriteName(sight.model_index);

                        lOtherEquipName.text = "EPIC SIGHT";
                        lOtherEquipNamebg.text = lOtherEquipName.text;
                        switch (saleItemType)
                        {
                            case SaleItemType.One:
                                UISpriteName.SetIconBestPixel(sItem, 95);
                                sItem.transform.localPosition = new Vector3(0, 10, sItem.transform.localPosition.z);
                                break;
                            case SaleItemType.Two:
                                UISpriteName.SetIconBestPixel(sItem, 110);
                                sItem.transform.localPosition = new Vector3(0, 0, sItem.transform.localPosition.z);
                                break;
                        }
                        break;
                    case EquipType.stabilizer:
                        EquipStabilizersOriData stabilizer = EquipStabilizersLoader.GetEquipStabilizersOriData(equip_card.start_id);
                        lOtherNameOrNum.text = stabilizer.name;
                        equip_quality = (CardQuality)stabilizer.quality;

                        sItem.atlas = UISpriteName.GetEquipStabilizerUIAtlas(stabilizer.model_index);
                        sItem.spriteName = UISpriteName.GetEquipStabilizerUISpriteName(stabilizer.model_index);

                        lOtherEquipName.text = "EPIC GLOVE";
                        lOtherEquipNamebg.text = lOtherEquipName.text;

                        switch (saleItemType)
                        {
                            case SaleItemType.One:
                                UISpriteName.SetIconBestPixel(sItem, 110);
                                sItem.transform.localPosition = new Vector3(0, 10, sItem.transform.localPosition.z);
                                break;
                            case SaleItemType.Two:
                                UISpriteName.SetIconBestPixel(sItem, 130);
                                sItem.transform.localPosition = new Vector3(0, 10, sItem.transform.localPosition.z);
                                break;
                        }
                        break;
                }

                // The quality background is switched on for every equipment type. The headline
                // checks below may hide it again.
                NGUITools.SetActive(sItemBg.gameObject, true);
                if (sItemBg != null)
                {
                    switch (equip_quality)
                    {
                        case CardQuality.Blue:
                            sItemBg.spriteName = "Sale_Normal_EquipBg_Blue";
                            break;
                        case CardQuality.Purple:
                            sItemBg.spriteName = "Sale_Normal_EquipBg_Purple";
                            break;
                        case CardQuality.Orange:
                            sItemBg.spriteName = "Sale_Normal_EquipBg_Yellow";
                            break;
                        default:
                            break;
                    }
                }

                // Layout One centers the count and uses a 100 background at y = 10. Layout Two
                // right-aligns the count next to a 120 background at the origin.
                switch (saleItemType)
                {
                    case SaleItemType.One:
                        lOtherRewardCount.alignment = NGUIText.Alignment.Center;
                        UISpriteName.SetIconBestPixel(sItemBg, 100);
                        sItemBg.transform.localPosition = new Vector3(0, 10, sItem.transform.localPosition.z);
                        break;
                    case SaleItemType.Two:
                        lOtherRewardCount.alignment = NGUIText.Alignment.Right;
                        UISpriteName.SetIconBestPixel(sItemBg, 120);
                        sItemBg.transform.localPosition = new Vector3(0, 0, sItem.transform.localPosition.z);
                        break;
                }

                // Headline slot of UI type 6: icon and background are hidden, and the card sprite
                // shows the group's total card count instead of the reward count.
                if (oridata.ui_type_id == 6 && saleSpecialItemData.index == 1)
                {
                    NGUITools.SetActive(sItemBg.gameObject, false);

                    NGUITools.SetActive(sItem.gameObject, false);

                    NGUITools.SetActive(sOtherRewardEquipCard.gameObject, true);
                    NGUITools.SetActive(lOtherRewardCount.gameObject, false);
                    lOtherRewardEquipCardCount.text = "x " + StringCtrl.NumberFormatToStringComma(cardgroup.sum_cards);
                    // The sprite name is cleared as well as hidden, so nothing from this equipment
                    // remains on sItem.
                    sItem.spriteName = string.Empty;
                }

                // Headline slot of UI type 8: card sprite with the total card count. The icon is
                // replaced by the special icon when one is set, otherwise its sprite is cleared.
                if (oridata.ui_type_id == 8 && saleSpecialItemData.index == 1)
                {
                    NGUITools.SetActive(sOtherRewardEquipCard.gameObject, true);
                    NGUITools.SetActive(lOtherRewardCount.gameObject, false);
                    lOtherRewardEquipCardCount.text = "x " + StringCtrl.NumberFormatToStringComma(cardgroup.sum_cards);

                    if (string.IsNullOrEmpty(oridata.special_icon) || oridata.special_icon.Equals("NULL"))
                    {
                        sItem.spriteName = string.Empty;
                    }
                    else
                    {
                        NGUITools.SetActive(sItemBg.gameObject, false);
                        sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas13;
                        sItem.spriteName = oridata.special_icon;
                        UISpriteName.SetIconBestPixel(sItem, 220);
                    }
                }
            }
            else
            {
                // Plain card pack. card_kind 1 to 4 selects Cards[0] to Cards[3], and kind 4 is
                // drawn larger in both layouts (100 versus 80 in One, 120 versus 90 in Two). Any
                // other kind keeps the previous sprite.
                sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;

                switch (saleItemType)
                {
                    case SaleItemType.One:
                        switch (cardgroup.card_kind)
                        {
                            case 1:
                                sItem.spriteName = UISpriteName.Cards[0];
                                UISpriteName.SetIconBestPixel(sItem, 80);
                                break;
                            case 2:
                                sItem.spriteName = UISpriteName.Cards[1];
                                UISpriteName.SetIconBestPixel(sItem, 80);
                                break;
                            case 3:
                                sItem.spriteName = UISpriteName.Cards[2];
                                UISpriteName.SetIconBestPixel(sItem, 80);
                                break;
                            case 4:
                                sItem.spriteName = UISpriteName.Cards[3];
                                UISpriteName.SetIconBestPixel(sItem, 100);
                                break;
                        }
                        break;
                    case SaleItemType.Two:
                        switch (cardgroup.card_kind)
                        {
                            case 1:
                                sItem.spriteName = UISpriteName.Cards[0];
                                UISpriteName.SetIconBestPixel(sItem, 90);
                                break;
                            case 2:
                                sItem.spriteName = UISpriteName.Cards[1];
                                UISpriteName.SetIconBestPixel(sItem, 90);
                                break;
                            case 3:
                                sItem.spriteName = UISpriteName.Cards[2];
                                UISpriteName.SetIconBestPixel(sItem, 90);
                                break;
                            case 4:
                                sItem.spriteName = UISpriteName.Cards[3];
                                UISpriteName.SetIconBestPixel(sItem, 120);
                                break;
                        }
                        break;
                }
                lOtherNameOrNum.text = "CARDS";
                lOtherEquipName.text = lOtherNameOrNum.text;
                lOtherEquipNamebg.text = lOtherEquipName.text;
                // The count shown is the group's total cards, not the reward column's count.
                lOtherRewardCount.text = "x " + StringCtrl.NumberFormatToStringComma(cardgroup.sum_cards);
                lOtherRewardCount.alignment = NGUIText.Alignment.Center;
            }
                break;
            case RewardType.Chest:
                // The same chest row is loaded again inside UpdateState_Challenge.
                ChallengeChestOriData challengeChest = ChallengeChestLoader.GetChallengeChestOriData(rewardID);

                sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
                sItem.spriteName = UISpriteName.GetChestBackBigIcon(challengeChest.chest_kind);

                lOtherNameOrNum.text = "CHESTS";
                lOtherEquipName.text = lOtherNameOrNum.text;
                lOtherEquipNamebg.text = lOtherEquipName.text;

                UISpriteName.SetIconBestPixel(sItem, 105);
                // Chest art is mirrored horizontally. The flip is reset to Nothing at the top of
                // the next UpdateState.
                sItem.flip = UISprite.Flip.Horizontally;

                // Fills the chest group labels even in slots 2 to 4, where that group stays
                // hidden.
                UpdateState_Challenge();

                // For UI types 5 to 8 the headline chest uses the chest's own name and a larger
                // icon. Since setIconPos is always zero, the icon lands at (-48, -5, 0).
                if (oridata.ui_type_id == 7 || oridata.ui_type_id == 5 || oridata.ui_type_id == 6 || oridata.ui_type_id == 8)
                {                    
                    if (saleSpecialItemData.index == 1)
                    {
                        lOtherEquipName.text = challengeChest.name;
                        lOtherEquipNamebg.text = lOtherEquipName.text;

                        sItem.transform.localPosition = new Vector3(setIconPos.x-48, setIconPos.y-5, setIconPos.z);
                        UISpriteName.SetIconBestPixel(sItem, 120);
                    }
                }

                switch (saleItemType)
                {
                    case SaleItemType.One:
                        lOtherRewardCount.alignment = NGUIText.Alignment.Center;
                        break;
                    case SaleItemType.Two:
                        lOtherRewardCount.alignment = NGUIText.Alignment.Right;
                        break;
                }

                break;
        }

        // UI type 6 hides both frame sprites in every slot, overriding what SetBgIconSprite chose.
        // The early return in the Arrows type 7 path skips this step.
        if (oridata.ui_type_id == 6)
        {
            NGUITools.SetActive(sRewardBg.gameObject, false);
            NGUITools.SetActive(sTopNameBg.gameObject, false);

        }
    }

    /// <summary>
    /// The parameter is not read; hiding only disables the button and deactivates the slot.
    /// </summary>
    public void Hide(object param)
    {
        DisableButtons();

        NGUITools.SetActive(this.gameObject, false);

    }

    /// <summary>
    /// buttonEnable only mirrors the button state; clicks are gated by btnInfo.isEnabled.
    /// </summary>
    public void EnableButtons()
    {
        buttonEnable = true;
        btnInfo.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btnInfo.isEnabled = false;
    }

    #region 取数据方法
    /// <summary>
    /// Reads the chest row by rewardID. Card 1 shows the purple count and card 2 the orange count;
    /// card 3 is left untouched. These labels use "x" with no space, unlike the generic count.
    /// </summary>
    void UpdateState_Challenge()
    {
        ChallengeChestOriData oriData = ChallengeChestLoader.GetChallengeChestOriData(rewardID);
        lChestNameOrNum.text = oriData.name;
        lChestNameOrNumbg.text = oriData.name;
        lChestRewardCardTotal.text = "x" + StringCtrl.NumberFormatToStringComma(oriData.sum_cards);

        int orange = oriData.orange_card_count;
        int purple = oriData.purple_card_count;

        lChestRewardCard1.text = "x" + StringCtrl.NumberFormatToStringComma(purple);
        lChestRewardCard2.text = "x" + StringCtrl.NumberFormatToStringComma(orange);
    }

    /// <summary>
    /// Returns CardNum times the segment's card_add_percent, rounded half up. Example: 15 cards at
    /// 10% gives 1.5, which rounds to 2; 14 cards gives 1.4, which rounds to 1.
    /// </summary>
    static int GetCardExtraAdd(int Segment, int CardNum)
    {
        // Zero or negative card counts, or a segment with no data row, add nothing.
        if (CardNum <= 0)
        {
            return 0;
        }
        SegmentInfoOriData segdata = SegmentInfoLoader.GetSegmentInfoOriData(Segment);

        if (segdata == null)
        {
            return 0;
        }
        float fnum = (float)CardNum * (float)segdata.card_add_percent / 100.0f;
        int inum = (int)fnum;
        // Fractional part after truncation. The counts are non-negative here, so truncation acts
        // as floor and a fraction of 0.5 or more rounds up.
        float p = fnum - inum;
        if (p >= 0.5f)
        {
            inum = inum + 1;
        }
        return inum;
    }
    #endregion

    public void KeyEscapeClicked()
    {

    }

    #region 按钮点击
    /// <summary>
    /// Relies on reward_type and rewardID from the most recent UpdateState. Gold, gems and tickets
    /// only play the click sound.
    /// </summary>
    void ButtonOnClicked(GameObject button)
    {
        if (button == btnInfo.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            if (reward_type == RewardType.Chest)
            {
                // Chest details are opened by the chest id taken from the reward column.
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Show, new UIChestInfoParam(ChestOpenType.challenge_rank_settle, ChestKind.chest_challenge, rewardID));
            }
            else if (reward_type == RewardType.Card)
            {
                CardGroupOriData cardgroup = CardGroupLoader.GetCardGroupOriData(rewardID);

                // Plain card packs have no detail window, so only equipment cards open the
                // equipment view.
                if (cardgroup.equip_type_id > 0)
                {
                    EquipStatistics equip_card = EquipLoader.GetEquipStatistics(cardgroup.equip_type_id);
                    UIEquipParam param = new UIEquipParam(true, WhichCallEquip.Shop, EquipWindows.Top_Detail,
                        new UIDetailParam(WhichCallEquip.OnlyShowInfo, equip_card.equipType, cardgroup.equip_type_id, 0));

                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, param);
                }
            }
            else if (reward_type == RewardType.Arrows)
            {
                EquipType type = EquipType.arrow;
                // Here rewardID itself is passed as the equipment id, whereas the card path passes
                // the group's equip_type_id.
                UIEquipParam param = new UIEquipParam(true, WhichCallEquip.Shop, EquipWindows.Top_Detail,
                    new UIDetailParam(WhichCallEquip.OnlyShowInfo, type, rewardID, 0));
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, param);
            }
        }
    }
    #endregion


	/// <summary>
	/// Chooses the top name banner and the reward frame for the slot. With no oridata it changes
	/// nothing, and special items get neither frame.
	/// </summary>
	public void SetBgIconSprite()
	{
		if(oridata == null)
		{
			return;
		}

		if(saleSpecialItemData.isSpecialItem)
		{
            if (sTopNameBg != null)
            {
                NGUITools.SetActive(sTopNameBg.gameObject, false);
            }

			if(sRewardBg != null)
			{
				NGUITools.SetActive(sRewardBg.gameObject, false);
			}

			return;
		}

		// The name banner appears only in slot 1, using the offer's special_name_bg. An empty
		// value or "NULL" falls back to the default banner sprite.
		if(sTopNameBg != null)
		{
			if(saleSpecialItemData.index != 1)
			{
				NGUITools.SetActive(sTopNameBg.gameObject, false);
			}
			else
			{
				NGUITools.SetActive(sTopNameBg.gameObject, true);
				sTopNameBg.atlas = UI_Manage.Instance.atlasManage.UIAtlas12;

				if(sTopNameBg != null)
				{
					if(string.IsNullOrEmpty(oridata.special_name_bg) || oridata.special_name_bg.Equals("NULL"))
					{
						sTopNameBg.spriteName = "S_reward_SpicName_1";
					}
					else
					{
						sTopNameBg.spriteName = oridata.special_name_bg;
					}
				}
			}
		}

		if(sRewardBg != null)
		{
			NGUITools.SetActive(sRewardBg.gameObject, true);
			sRewardBg.atlas = UI_Manage.Instance.atlasManage.UIAtlas12;

			// The frame sprite is the configured base name plus a layout suffix; for example,
			// "S_rewardBg3" becomes "S_rewardBg3_2" in layout Two. Any other layout leaves the
			// previous sprite name on the enabled frame.
			switch(saleItemType)
			{
				case SaleItemType.One:
					if(sRewardBg != null)
					{
						if(string.IsNullOrEmpty(oridata.reward_bg_name) || oridata.reward_bg_name.Equals("NULL"))
						{
							sRewardBg.spriteName = "S_rewardBg0_1";
						}
						else
						{
							sRewardBg.spriteName = oridata.reward_bg_name + "_1";
						}
					}
					break;
				case SaleItemType.Two:
					if(sRewardBg != null)
					{
						if(string.IsNullOrEmpty(oridata.reward_bg_name) || oridata.reward_bg_name.Equals("NULL"))
						{
							sRewardBg.spriteName = "S_rewardBg0_2";
						}
						else
						{
							sRewardBg.spriteName = oridata.reward_bg_name + "_2";
						}
					}
					break;
			}
		}
	}

    /// <summary>
    /// activeInHierarchy is false whenever any parent is inactive, even if Show has activated this
    /// object itself.
    /// </summary>
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
}
