/*
 * Shows one reward of a limited-time offer in a slot, where the slot's index (1 to 4) picks which
 * reward type, count and id to read from the offer data. Show stores the data, hides the quality
 * background, draws the reward through UpdateState and re-enables the info button. The sprite, its
 * atlas, its size and the labels depend on the reward type, and equipment rewards also get a
 * coloured background by quality. Clicking the info button opens a chest, equipment or tip window
 * chosen by the same reward type, using the reward id saved by UpdateState.
 */
using UnityEngine;

public class UI_Sale_Common_Item : MonoBehaviour
{
    public UISprite sItemBg;
    public UIButton btnInfo;
    public UISprite sItem;
    public UILabel lRewardCount;
    public UILabel lNameOrNum;
    /// <summary>
    /// Set by UpdateState from the offer data and read by ButtonOnClicked, so a click before the
    /// first Show acts on the value the field already holds.
    /// </summary>
    public RewardType reward_type;
    private LimitedTimeBuyOriData oridata;
    
    /// <summary>
    /// The 1-based reward position this slot displays. Values outside 1 to 4 make UpdateState read
    /// no reward data.
    /// </summary>
    public int index;
    /// <summary>
    /// Special表里对应的奖励id（quip_gecko等，不包括counts）
    /// </summary>
    private int rewardID;

    private bool hasSetScale = false;
    private bool buttonEnable = true;

    void Start()
    {
        // The click handler is attached once here, so it always acts on the reward from the most
        // recent Show.
        UIEventListener.Get(btnInfo.gameObject).onClick = ButtonOnClicked;
    }
    /// <summary>
    /// childCount is the number of rewards in the offer, and a value of 4 switches UpdateState from
    /// native-size icons to fixed widths. sItemBg is hidden first, so only equipment rewards, which
    /// switch it back on, show a quality background.
    /// </summary>
    public void Show(LimitedTimeBuyOriData _oridata, int childCount)
    {
        oridata = _oridata;
        NGUITools.SetActive(this.gameObject, true);
        NGUITools.SetActive(sItemBg.gameObject, false);

        UpdateState(childCount);

        EnableButtons();
    }

    /// <summary>
    /// Copies the reward type, count and id for this slot's index, then draws that reward. An index
    /// outside 1 to 4 leaves reward_type and rewardID at their previous values and shows a count of
    /// 0.
    /// </summary>
    public void UpdateState(int childCount)
    {
        int rewardCounts = 0;
        switch (index)
        {
            case 1:
                reward_type = (RewardType)oridata.reward_type1;
                rewardCounts = oridata.reward_count1;
                rewardID = oridata.reward_number1;
                break;
            case 2:
                reward_type = (RewardType)oridata.reward_type2;
                rewardCounts = oridata.reward_count2;
                rewardID = oridata.reward_number2;
                break;
            case 3:
                reward_type = (RewardType)oridata.reward_type3;
                rewardCounts = oridata.reward_count3;
                rewardID = oridata.reward_number3;
                break;
            case 4:
                reward_type = (RewardType)oridata.reward_type4;
                rewardCounts = oridata.reward_count4;
                rewardID = oridata.reward_number4;
                break;
        }

        // This count text is replaced further down for cards, with the group's sum_cards, and for
        // chests, with a grade.
        lRewardCount.text = "X " + StringCtrl.NumberFormatToStringComma(rewardCounts);
        //ShowUI
        sItem.transform.localRotation = Quaternion.identity;
        // Together with the rotation reset just before, this undoes the arrow case's -60 degree
        // turn and 10-unit x shift from an earlier draw of this reused slot.
        sItem.transform.localPosition = new Vector3(0,sItem.transform.localPosition.y,sItem.transform.localPosition.z);
        switch (reward_type)
        {
            case RewardType.Gold:
                sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                // The shop loader maps the coin amount to an index into the coin sprite list. Gems
                // below work the same way with the gem loader and list.
                int tGoldIndex = ShopGoldLoader.GetShopGoldindex(rewardCounts);
                sItem.spriteName = UISpriteName.UIShopGold[tGoldIndex];

                // With four rewards each type is scaled to a fixed width, keeping its aspect
                // ratio, instead of getting the pixel-perfect sizing at the end of this method.
                if(childCount == 4)
                {
                     UISpriteName.SetIconBestPixel(sItem, 140, UIWidget.AspectRatioSource.BasedOnWidth);
                }

                lNameOrNum.text = "COINS";
                break;
            case RewardType.Diamond:
                sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                int tGemIndex = ShopGemLoader.GetShopGemindex(rewardCounts);
                sItem.spriteName = UISpriteName.UIShopDiamond[tGemIndex];

                if(childCount == 4)
                {
                     UISpriteName.SetIconBestPixel(sItem, 140, UIWidget.AspectRatioSource.BasedOnWidth);
                }
                lNameOrNum.text = "GEMS";
                break;
            case RewardType.ArenaTicketLow:
                sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                // Tickets have no fixed width, so with four rewards they are neither resized here
                // nor made pixel-perfect at the end.
                sItem.spriteName = UISpriteName.GetArenaTicketSprite(ArenaType.Classic);

                lNameOrNum.text = "TICKETS";
                break;
            case RewardType.ArenaTicketHigh:
                sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sItem.spriteName = UISpriteName.GetArenaTicketSprite(ArenaType.Grand);

                lNameOrNum.text = "TICKETS";
                break;
            case RewardType.Arrows:

                sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
                // 临时处理箭图片
                sItem.transform.localRotation = Quaternion.Euler(0,0,-60);

                // For arrows, rewardID is an equipment statistics id. Its start_id leads to the
                // arrow row, whose model index gives the atlas and sprite and whose quality picks
                // the background.
                EquipStatistics tArrowES = EquipLoader.GetEquipStatistics(rewardID);
                EquipArrowsOriData tArrowOriData = EquipArrowsLoader.GetEquipArrowsOriData(tArrowES.start_id);
                sItem.atlas = UISpriteName.GetEquipArrowUIAtlas(tArrowOriData.model_index);
                sItem.spriteName = UISpriteName.GetEquipArrowUISpriteName(tArrowOriData.model_index);
                CardQuality tArrowQuality = (CardQuality)tArrowOriData.quality;
                sItem.transform.localPosition = new Vector3(10,sItem.transform.localPosition.y,sItem.transform.localPosition.z);

                if (childCount == 4)
                {
                     UISpriteName.SetIconBestPixel(sItem, 60, UIWidget.AspectRatioSource.BasedOnWidth);
                }
                    
                NGUITools.SetActive(sItemBg.gameObject, true);
                sItemBg.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
                // Only blue, purple and orange have backgrounds. Any other quality leaves the
                // sprite name from the last draw, and the card case below follows the same rule.
                switch (tArrowQuality)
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
                }

                lNameOrNum.text = "ARROWS";
                break;
            //when equip_type_id bigger than 0
            case RewardType.Card:
                // Here rewardID is a card group id. A positive equip_type_id marks an equipment
                // card drawn as that equipment; otherwise a generic card picture is chosen by
                // card_kind.
                CardGroupOriData tempcardGroupOriData = CardGroupLoader.GetCardGroupOriData(rewardID);
                if (tempcardGroupOriData.equip_type_id > 0)
                {

                    CardQuality tCardQuality = CardQuality.Blue;

                    EquipStatistics temp_ES = EquipLoader.GetEquipStatistics(tempcardGroupOriData.equip_type_id);
                    // Each equipment kind has its own loader and sprite helpers and its own
                    // four-reward width: arm 90, arrow 120, bow 80, sight 110, stabilizer 65. The
                    // stabilizer icon is also moved to (0, 10). Any other equipment type leaves
                    // the sprite and name unchanged and the quality blue.
                    switch (temp_ES.equipType)
                    {
                        case EquipType.arm:
                            EquipArmsOriData tempArmOriData = EquipArmsLoader.GetEquipArmsOriData(temp_ES.start_id);
                            lNameOrNum.text = tempArmOriData.name;
                            tCardQuality = (CardQuality)tempArmOriData.quality;
                            sItem.atlas = UISpriteName.GetEquipArmUIAtlas(tempArmOriData.model_index);
                            sItem.spriteName = UISpriteName.GetEquipArmUISpriteName(tempArmOriData.model_index);

                            if (childCount == 4)
                            {
                                 UISpriteName.SetIconBestPixel(sItem, 90, UIWidget.AspectRatioSource.BasedOnWidth);
                            }

                            break;
                        case EquipType.arrow:
                            EquipArrowsOriData tempArrowOriData = EquipArrowsLoader.GetEquipArrowsOriData(temp_ES.start_id);
                            lNameOrNum.text = tempArrowOriData.name;
                            tCardQuality = (CardQuality)tempArrowOriData.quality;
                            sItem.atlas = UISpriteName.GetEquipArrowUIAtlas(tempArrowOriData.model_index);
                            sItem.spriteName = UISpriteName.GetEquipArrowUISpriteName(tempArrowOriData.model_index);

                            if (childCount == 4)
                            {
                                 UISpriteName.SetIconBestPixel(sItem, 120, UIWidget.AspectRatioSource.BasedOnWidth);
                            }

                            break;
                        case EquipType.bow:
                            EquipBowsOriData tempBowOriData = EquipBowsLoader.GetEquipBowsOriData(temp_ES.start_id);
                            lNameOrNum.text = tempBowOriData.name;
                            tCardQuality = (CardQuality)tempBowOriData.quality;
                            sItem.atlas = UISpriteName.GetEquipBowUIAtlas(tempBowOriData.model_index);
                            sItem.spriteName = UISpriteName.GetEquipBowUISpriteName(tempBowOriData.model_index);

                            if (childCount == 4)
                            {
                                 UISpriteName.SetIconBestPixel(sItem, 80, UIWidget.AspectRatioSource.BasedOnWidth);
                            }

                            break;
                        case EquipType.sight:
                            EquipSightsOriData tempsightOriData = EquipSightsLoader.GetEquipSightsOriData(temp_ES.start_id);
                            lNameOrNum.text = tempsightOriData.name;
                            tCardQuality = (CardQuality)tempsightOriData.quality;
                            sItem.atlas = UISpriteName.GetEquipSightUIAtlas(tempsightOriData.model_index);
                            sItem.spriteName = UISpriteName.GetEquipSightUISpriteName(tempsightOriData.model_index);

                            if (childCount == 4)
                            {
                                 UISpriteName.SetIconBestPixel(sItem, 110, UIWidget.AspectRatioSource.BasedOnWidth);
                            }
                            break;
                        case EquipType.stabilizer:
                            EquipStabilizersOriData tempstabilizerOriData = EquipStabilizersLoader.GetEquipStabilizersOriData(temp_ES.start_id);
                            lNameOrNum.text = tempstabilizerOriData.name;
                            tCardQuality = (CardQuality)tempstabilizerOriData.quality;
                            sItem.atlas = UISpriteName.GetEquipStabilizerUIAtlas(tempstabilizerOriData.model_index);
                            sItem.spriteName = UISpriteName.GetEquipStabilizerUISpriteName(tempstabilizerOriData.model_index);

                            if (childCount == 4)
                            {
                                 UISpriteName.SetIconBestPixel(sItem, 65, UIWidget.AspectRatioSource.BasedOnWidth);
                            }
                            sItem.transform.localPosition = new Vector3(0,10f,sItem.transform.localPosition.z);

                            break;
                    }

                    NGUITools.SetActive(sItemBg.gameObject, true);
                    sItemBg.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
                    switch (tCardQuality)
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
                    }

                    // Card rewards show the group's sum_cards rather than the offer's reward
                    // count.
                    lRewardCount.text = "X " + StringCtrl.NumberFormatToStringComma(tempcardGroupOriData.sum_cards);
                }
                else
                {
                    sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;

                    // card_kind 1 to 4 maps to Cards[0] to Cards[3]. Any other kind keeps the
                    // previous sprite name on the new atlas.
                    switch (tempcardGroupOriData.card_kind)
                    {
                        case 1:
                            sItem.spriteName = UISpriteName.Cards[0];
                            break;
                        case 2:
                            sItem.spriteName = UISpriteName.Cards[1];
                            break;
                        case 3:
                            sItem.spriteName = UISpriteName.Cards[2];
                            break;
                        case 4:
                            sItem.spriteName = UISpriteName.Cards[3];
                            break;
                    }

                    if (childCount == 4)
                    {
                         UISpriteName.SetIconBestPixel(sItem, 70, UIWidget.AspectRatioSource.BasedOnWidth);
                    }

                    lNameOrNum.text = "CARDS";

                    lRewardCount.text = "X " + StringCtrl.NumberFormatToStringComma(tempcardGroupOriData.sum_cards);
                }
                break;
            case RewardType.Chest:
                ChallengeChestOriData tempChestOriData = ChallengeChestLoader.GetChallengeChestOriData(rewardID);
                sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
                sItem.spriteName = UISpriteName.GetChestBackBigIcon(tempChestOriData.chest_kind);

                if (childCount == 4)
                {
                     UISpriteName.SetIconBestPixel(sItem, 120, UIWidget.AspectRatioSource.BasedOnWidth);
                }
                // The label shows a grade worked out from the player's current trophies instead of
                // the reward count, so it changes with the player's progress.
                lRewardCount.text = "Grade " + ChestCtrl.GetChestGradeFromTrophy(PlayerDataLoader.GetPlayerData().get_trophy);
                lNameOrNum.text = "CHEST";
                break;
        }

        // For any reward count other than four, every icon is drawn at its native pixel size.
        if(childCount != 4)
        {
            UISpriteName.SetIconPixelPerFect(sItem);
        }
    }

    /// <summary>
    /// Disables the info button and deactivates the slot; param is not read.
    /// </summary>
    public void Hide(System.Object param)
    {
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
    }

    public  void EnableButtons()
    {
        buttonEnable = true;
        btnInfo.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btnInfo.isEnabled = false;
    }

    /// <summary>
    /// Plays the click sound, then opens a detail window for the stored reward type. Gold, gem and
    /// non-equipment card rewards only play the sound.
    /// </summary>
    void ButtonOnClicked(GameObject button)
    {
        if (button == this.btnInfo.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1, false);

            if (reward_type == RewardType.Chest)
            {
                // Chest details use rewardID as a challenge chest id, with the
                // challenge-rank-settle open type.
                UIChestInfoParam param = new UIChestInfoParam(ChestOpenType.challenge_rank_settle, ChestKind.chest_challenge,
                    rewardID, PriceType.Null, 0,1);

                UI_Manage.Instance.HandleMessage(
                    UI_Manage_Message.UMM_ChestInfo_Show,
                    param);
            }
            else if (reward_type == RewardType.Card)
            {
                // The card group is looked up again from rewardID to give the window the equipment
                // type and id.
                CardGroupOriData tempcardGroupOriData = CardGroupLoader.GetCardGroupOriData(rewardID);
                if (tempcardGroupOriData.equip_type_id > 0)
                {
                    EquipStatistics temp_ES = EquipLoader.GetEquipStatistics(tempcardGroupOriData.equip_type_id);
                    UIEquipParam tempParam = new UIEquipParam(true, WhichCallEquip.Shop, EquipWindows.Top_Detail,
                                                    new UIDetailParam(WhichCallEquip.OnlyShowInfo, temp_ES.equipType, tempcardGroupOriData.equip_type_id,0));
                    UI_Manage.Instance.HandleMessage(
                        UI_Manage_Message.UMM_Equip_Show,
                        tempParam);
                }
            }
            else if (reward_type == RewardType.Arrows)
            {
                // The drawing path goes from rewardID to an arrow row, but the detail window
                // receives rewardID directly as the arrow id.
                EquipType eqType = EquipType.arrow;
                int id = rewardID;
                UIEquipParam tempParam = new UIEquipParam(true, WhichCallEquip.Shop, EquipWindows.Top_Detail,
                                                    new UIDetailParam(WhichCallEquip.OnlyShowInfo, eqType, id,0));

                UI_Manage.Instance.HandleMessage(
                    UI_Manage_Message.UMM_Equip_Show,
                    tempParam);
            }
            else if (reward_type == RewardType.ArenaTicketHigh)
            {
                string tTips = "Grand arena tickets are used to register for the grand arena";
                UITipParam param = new UITipParam(TipTitleType.Tips, TipButtonType.Ok, tTips, string.Empty);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, param);
                UI_Manage.Instance.uiTipsCreator.SetTipsFontSize(40);
            }
            else if (reward_type == RewardType.ArenaTicketLow)
            {
                string tTips = "Classic arena tickets are used to register for the classic arena";
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Ok, tTips, string.Empty));
                UI_Manage.Instance.uiTipsCreator.SetTipsFontSize(40);
            }
        }
    }

    public bool IsShowing()
    {
        // activeInHierarchy is false when this object or any of its parents is inactive, so a slot
        // under a hidden panel reports false.
        return this.gameObject.activeInHierarchy;
    }
}
