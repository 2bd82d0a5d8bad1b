/*
 * Fills one reward cell of a reward tip. Show takes a TipRewardData, makes the cell visible with
 * its quality background hidden, and hands off to UpdateStateGambling for spin rewards or to
 * UpdateState for every other type. Both paths first call SetPosition with the data's childCount,
 * so the labels move when the cell is one of four. They then write the count label and pick an
 * atlas, sprite, icon size and name text by reward type. The oridata, rewardID and reward_type
 * fields keep the last shown data between calls, and Hide disables the info button and deactivates
 * the cell.
 */
using UnityEngine;


public class UI_Tips_GetReward_Item : MonoBehaviour
{
    public UISprite sItemBg;
    public UIButton btnInfo;
    public UISprite sItem;
    public UILabel lRewardCount;
    public UILabel lNameOrNum;
    private bool hasSetScale;
    /// <summary>
    /// Copied from the data only in UpdateState; the gambling path leaves the previous value in
    /// place.
    /// </summary>
    public RewardType reward_type;
    /// <summary>
    /// Last parameter given to Show. Both update methods read every value from here, so Show must
    /// have run before either is called.
    /// </summary>
    private TipRewardData oridata;
    private int rewardID;

    /// <summary>
    /// Base local Y of the name label: SetPosition uses it as is for a four-cell layout and adds 10
    /// otherwise.
    /// </summary>
    private float NameLeastY = 90;
    /// <summary>
    /// Base local Y of the count label: SetPosition uses it for four cells and lowers it by 20, to
    /// -100, otherwise.
    /// </summary>
    private float RewardCountLeastY = -80;

    //按键是否可以点击
    private bool buttonEnable = true;
    void Start()
    {
        // The handler is assigned, not added, once when the component starts, so repeated Show
        // calls do not stack listeners.
        UIEventListener.Get(btnInfo.gameObject).onClick = ButtonOnClicked;
    }

    // 界面显示
    public void Show(object Param)
    {
        // A null parameter returns before anything is activated, so the cell keeps its earlier
        // visibility and content.
        if (Param == null)
            return;

        // The cast throws if the parameter is not a TipRewardData.
        oridata = (TipRewardData)Param;

        NGUITools.SetActive(this.gameObject, true);
        // The quality background starts hidden on every Show; only the Arrows branch and the
        // equipment part of the Card branch turn it back on.
        NGUITools.SetActive(sItemBg.gameObject, false);


        // Spin rewards take a separate, simpler path that uses its own atlas and sprite table.
        if (oridata.reward_type == RewardType.Gambling)
        {
            UpdateStateGambling();
        }
        else
        {
            UpdateState();
        }
    }

    public void UpdateState()
    {
        // Number of reward cells shown together. A value of 4 selects the compact label layout
        // and, in several branches below, a smaller icon size.
        int childCount = oridata.childCount;
        int count = 0;


        SetPosition(childCount);



        reward_type = oridata.reward_type;

        count = oridata.rewardCount;
        rewardID = oridata.rewardID;

        // Resets the icon to y 0 with no rotation. The Arrows branch rotates it by -60 degrees and
        // the arm and bow branches lift it to y 20, so without this a reused cell would keep the
        // previous reward's pose.
        Vector3 oriPos = sItem.transform.localPosition;
        sItem.transform.localPosition = new Vector3(oriPos.x, 0, oriPos.z);
        sItem.transform.localRotation = Quaternion.identity;

        // Every reward type keeps this count label except the shop chest case, which overwrites it
        // with a grade.
        lRewardCount.text = "X " + StringCtrl.NumberFormatToStringComma(count);

        switch (reward_type)
        {
            case RewardType.Gold:
                {
                    sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    // Shop rewards index the gold sprite table by rewardID. Other rewards map the
                    // amount through ShopGoldLoader.GetShopGoldindex to a table index, so a larger
                    // amount can pick a different pile icon.
                    if (oridata.isShop)
                    {
                        int iconindex = ShopGoldLoader.GetShopGoldindex(rewardID);
                        sItem.spriteName = UISpriteName.UIShopGold[rewardID];
                    }
                    else
                    {
                        int iconindex = ShopGoldLoader.GetShopGoldindex(count);
                        sItem.spriteName = UISpriteName.UIShopGold[iconindex];
                    }


                    // Sizes the icon from its height to 90, whatever the cell count.
                    UISpriteName.SetIconBestPixel(sItem, 90, UIWidget.AspectRatioSource.BasedOnHeight);
                    lNameOrNum.text = "Coins";
                }
                break;
            case RewardType.Diamond:
                {
                    sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    // Same scheme as gold: shop rewards index the diamond sprite table by
                    // rewardID, others by the index derived from the amount.
                    if (oridata.isShop)
                    {
                        int iconindex = ShopGemLoader.GetShopGemindex(rewardID);
                        sItem.spriteName = UISpriteName.UIShopDiamond[rewardID];
                    }
                    else
                    {
                        int iconindex = ShopGemLoader.GetShopGemindex(count);
                        sItem.spriteName = UISpriteName.UIShopDiamond[iconindex];
                    }
                    UISpriteName.SetIconBestPixel(sItem, 90, UIWidget.AspectRatioSource.BasedOnHeight);
                    lNameOrNum.text = "Gems";
                }
                break;
            case RewardType.ArenaTicketLow:
                {
                    sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    // The low ticket shows the Classic arena ticket and the high ticket the Grand
                    // one; both are drawn at the sprite's own pixel size.
                    sItem.spriteName = UISpriteName.GetArenaTicketSprite(ArenaType.Classic);
                    lNameOrNum.text = "Tickets";
                    UISpriteName.SetIconPixelPerFect(sItem);
                }
                break;
            case RewardType.ArenaTicketHigh:
                {
                    sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                    sItem.spriteName = UISpriteName.GetArenaTicketSprite(ArenaType.Grand);
                    lNameOrNum.text = "Tickets";
                    UISpriteName.SetIconPixelPerFect(sItem);
                }
                break;
            case RewardType.Arrows:
                {
                    sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;

                    EquipStatistics itemStatistics = null;

                    // Shop rewards go through the shop arrow row to its equipment type id. Other
                    // rewards use rewardID directly as the equipment statistics key.
                    if (oridata.isShop)
                    {
                        ShopArrowOriData arrowInfo = ShopArrowLoader.GetShopArrowOriData(rewardID);
                        itemStatistics = EquipLoader.GetEquipStatistics(arrowInfo.type);
                    }
                    else
                    {
                        itemStatistics = EquipLoader.GetEquipStatistics(rewardID);
                    }
                     

                    // The arrow icon is tilted by -60 degrees; the reset at the top of UpdateState
                    // undoes this for the next reward.
                    sItem.transform.localRotation = Quaternion.Euler(0, 0, -60);

                    // The arrow row at the statistics' start_id supplies both the model index for
                    // the sprite and the quality for the background.
                    EquipArrowsOriData arrowOriInfo = EquipArrowsLoader.GetEquipArrowsOriData(itemStatistics.start_id);

                    sItem.atlas = UISpriteName.GetEquipArrowUIAtlas(arrowOriInfo.model_index);
                    sItem.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrowOriInfo.model_index);

                    CardQuality quality = (CardQuality)arrowOriInfo.quality;

                    // Arrow icons are sized by width: 55 in a four-cell layout, 60 otherwise.
                    if (childCount == 4)
                    {
                        UISpriteName.SetIconBestPixel(sItem, 55, UIWidget.AspectRatioSource.BasedOnWidth);
                    }
                    else
                    {
                        UISpriteName.SetIconBestPixel(sItem, 60, UIWidget.AspectRatioSource.BasedOnWidth);
                    }


                    NGUITools.SetActive(sItemBg.gameObject, true);
                    sItemBg.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
                    // Only Blue, Purple and Orange set a background sprite; any other quality
                    // leaves the sprite name the background already had.
                    switch (quality)
                    {
                        case CardQuality.Blue:
                            {
                                sItemBg.spriteName = "Sale_Normal_EquipBg_Blue";
                            }
                            break;
                        case CardQuality.Purple:
                            {
                                sItemBg.spriteName = "Sale_Normal_EquipBg_Purple";
                            }
                            break;
                        case CardQuality.Orange:
                            {
                                sItemBg.spriteName = "Sale_Normal_EquipBg_Yellow";
                            }
                            break;
                    }




                    lNameOrNum.text = "Arrows";


                }
                break;
            case RewardType.Card:
                {
                    EquipStatistics itemStatistics = null;

                    // Shop card rewards treat rewardID as an equipment key. Other card rewards
                    // look up the card group and use its equipment type id when there is one.
                    if (oridata.isShop)
                    {
                        itemStatistics = EquipLoader.GetEquipStatistics(rewardID);

                    }
                    else
                    {
                        CardGroupOriData cardInfo = CardGroupLoader.GetCardGroupOriData(rewardID);

                        // A missing card group row, or an equip_type_id of 0 or less, leaves
                        // itemStatistics null, and the reward is then shown with the plain card
                        // icon further down.
                        if (cardInfo != null && cardInfo.equip_type_id > 0)
                        {
                            itemStatistics = EquipLoader.GetEquipStatistics(cardInfo.equip_type_id);
                        }
                    }


                    if (itemStatistics != null)
                    {
                        // Blue stays the quality when the equipment type matches none of the cases
                        // below.
                        CardQuality quality = CardQuality.Blue;

                        // Each equipment type loads its own row at start_id for the name, quality,
                        // atlas and sprite, then sizes the icon: height 90 for four cells,
                        // otherwise a larger or pixel-perfect size depending on the type.
                        switch (itemStatistics.equipType)
                        {
                            case EquipType.arm:
                                {
                                    EquipArmsOriData armsOriInfo = EquipArmsLoader.GetEquipArmsOriData(itemStatistics.start_id);

                                    lNameOrNum.text = armsOriInfo.name;
                                    quality = (CardQuality)armsOriInfo.quality;

                                    sItem.atlas = UISpriteName.GetEquipArmUIAtlas(armsOriInfo.model_index);
                                    sItem.spriteName = UISpriteName.GetEquipArmUISpriteName(armsOriInfo.model_index);

                                    if (childCount == 4)
                                    {
                                        UISpriteName.SetIconBestPixel(sItem, 90, UIWidget.AspectRatioSource.BasedOnHeight);
                                    }
                                    else
                                    {
                                        UISpriteName.SetIconBestPixel(sItem, 100, UIWidget.AspectRatioSource.BasedOnHeight);
                                    }

                                    // Arm icons are lifted to y 20 inside the cell, as bow icons
                                    // are further down.
                                    sItem.transform.localPosition = new Vector3(oriPos.x, 20, oriPos.z);

                                }
                                break;
                            case EquipType.arrow:
                                {
                                    EquipArrowsOriData arrowOriInfo = EquipArrowsLoader.GetEquipArrowsOriData(itemStatistics.start_id);

                                    lNameOrNum.text = arrowOriInfo.name;
                                    quality = (CardQuality)arrowOriInfo.quality;

                                    sItem.atlas = UISpriteName.GetEquipArrowUIAtlas(arrowOriInfo.model_index);
                                    sItem.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrowOriInfo.model_index);

                                    if (childCount == 4)
                                    {
                                        UISpriteName.SetIconBestPixel(sItem, 90, UIWidget.AspectRatioSource.BasedOnHeight);
                                    }
                                    else
                                    {
                                        UISpriteName.SetIconBestPixel(sItem, 100, UIWidget.AspectRatioSource.BasedOnHeight);
                                    }

                                }
                                break;
                            case EquipType.bow:
                                {
                                    EquipBowsOriData bowOriInfo = EquipBowsLoader.GetEquipBowsOriData(itemStatistics.start_id);

                                    lNameOrNum.text = bowOriInfo.name;
                                    quality = (CardQuality)bowOriInfo.quality;

                                    sItem.atlas = UISpriteName.GetEquipBowUIAtlas(bowOriInfo.model_index);
                                    sItem.spriteName = UISpriteName.GetEquipBowUISpriteName(bowOriInfo.model_index);

                                    if (childCount == 4)
                                    {
                                        UISpriteName.SetIconBestPixel(sItem, 90, UIWidget.AspectRatioSource.BasedOnHeight);
                                    }
                                    else
                                    {
                                        UISpriteName.SetIconBestPixel(sItem, 100, UIWidget.AspectRatioSource.BasedOnHeight);
                                    }

                                    sItem.transform.localPosition = new Vector3(oriPos.x, 20, oriPos.z);
                                }
                                break;
                            case EquipType.sight:
                                {
                                    EquipSightsOriData sightInfo = EquipSightsLoader.GetEquipSightsOriData(itemStatistics.start_id);

                                    lNameOrNum.text = sightInfo.name;
                                    quality = (CardQuality)sightInfo.quality;

                                    sItem.atlas = UISpriteName.GetEquipSightUIAtlas(sightInfo.model_index);
                                    sItem.spriteName = UISpriteName.GetEquipSightUISpriteName(sightInfo.model_index);

                                    if (childCount == 4)
                                    {
                                        UISpriteName.SetIconBestPixel(sItem, 90, UIWidget.AspectRatioSource.BasedOnHeight);
                                    }
                                    else
                                    {
                                        // Sights outside a four-cell layout are drawn at the
                                        // sprite's own pixel size instead of a fixed height.
                                        UISpriteName.SetIconPixelPerFect(sItem);
                                    }

                                }
                                break;
                            case EquipType.stabilizer:
                                {
                                    EquipStabilizersOriData stabilizerInfo = EquipStabilizersLoader.GetEquipStabilizersOriData(itemStatistics.start_id);

                                    lNameOrNum.text = stabilizerInfo.name;
                                    quality = (CardQuality)stabilizerInfo.quality;

                                    sItem.atlas = UISpriteName.GetEquipStabilizerUIAtlas(stabilizerInfo.model_index);
                                    sItem.spriteName = UISpriteName.GetEquipStabilizerUISpriteName(stabilizerInfo.model_index);

                                    // Stabilizers always use the pixel-perfect size, whatever the
                                    // cell count.
                                    UISpriteName.SetIconPixelPerFect(sItem);

                                }
                                break;
                        }

                        NGUITools.SetActive(sItemBg.gameObject, true);
                        sItemBg.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
                        switch (quality)
                        {
                            case CardQuality.Blue:
                                {
                                    sItemBg.spriteName = "Sale_Normal_EquipBg_Blue";
                                }
                                break;
                            case CardQuality.Purple:
                                {
                                    sItemBg.spriteName = "Sale_Normal_EquipBg_Purple";
                                }
                                break;
                            case CardQuality.Orange:
                                {
                                    sItemBg.spriteName = "Sale_Normal_EquipBg_Yellow";
                                }
                                break;
                        }


                    }
                    else
                    {
                        // Fallback for a card with no equipment. card_kind 1 to 4 maps to Cards[0]
                        // to Cards[3], so card_kind 3 picks Cards[2]; any other kind keeps the
                        // sprite name that was there, now read from UIAtlas2.
                        CardGroupOriData cardInfo = CardGroupLoader.GetCardGroupOriData(rewardID);

                        sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;

                        switch (cardInfo.card_kind)
                        {
                            case 1:
                                {
                                    sItem.spriteName = UISpriteName.Cards[0];
                                }
                                break;
                            case 2:
                                {
                                    sItem.spriteName = UISpriteName.Cards[1];
                                }
                                break;
                            case 3:
                                {
                                    sItem.spriteName = UISpriteName.Cards[2];
                                }
                                break;
                            case 4:
                                {
                                    sItem.spriteName = UISpriteName.Cards[3];
                                }
                                break;
                        }

                        UISpriteName.SetIconBestPixel(sItem, 90, UIWidget.AspectRatioSource.BasedOnHeight);
                        lNameOrNum.text = "Cards";
                    }
                }
                break;
            case RewardType.Chest:
                {
                    sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;

                    // The chest kind picks the loader, each keyed by rewardID. Its row gives the
                    // display name and the chest_kind used to choose the large back icon.
                    switch (oridata.chestKind)
                    {
                        case ChestKind.chest_challenge:
                            {
                                ChallengeChestOriData oriInfo = ChallengeChestLoader.GetChallengeChestOriData(rewardID);

                                sItem.spriteName = UISpriteName.GetChestBackBigIcon(oriInfo.chest_kind);
                                lNameOrNum.text = oriInfo.name;
                            }
                            break;
                        case ChestKind.chest_classic:
                            {
                                ClassicChestOriData oriInfo = ClassicChestLoader.GetClassicChestOriData(rewardID);

                                sItem.spriteName = UISpriteName.GetChestBackBigIcon(oriInfo.chest_kind);
                                lNameOrNum.text = oriInfo.name;
                            }
                            break;
                        case ChestKind.chest_guide:
                            {
                                GuideChestOriData oriInfo = GuideChestLoader.GetGuideChestOriData(rewardID);

                                sItem.spriteName = UISpriteName.GetChestBackBigIcon(oriInfo.chest_kind);
                                lNameOrNum.text = oriInfo.name;
                            }
                            break;
                        case ChestKind.chest_single_card:
                            {
                               
                            }
                            break;
                        case ChestKind.chest_league:
                            {
                                LeagueChestOriData oriInfo = LeagueChestLoader.GetLeagueChestOriData(rewardID);

                                sItem.spriteName = UISpriteName.GetChestBackBigIcon(oriInfo.chest_kind);
                                lNameOrNum.text = oriInfo.name;
                            }
                            break;
                    }

                    UISpriteName.SetIconBestPixel(sItem, 90, UIWidget.AspectRatioSource.BasedOnHeight);

                    // For shop chests the count label shows a grade derived from the player's
                    // current trophy value instead of a quantity.
                    if (oridata.isShop)
                    {
                        lRewardCount.text = "Grade " + ChestCtrl.GetChestGradeFromTrophy(PlayerDataLoader.GetPlayerData().get_trophy);
                    }




                }
                break;
        }
    }
    /// <summary>
    /// Spin rewards use rewardID directly as the index into the UIShopSpin table in UIAtlas6.
    /// Unlike UpdateState, this path leaves reward_type and the icon's position and rotation as
    /// they were.
    /// </summary>
    public void UpdateStateGambling()
    {
        int childCount = oridata.childCount;
        int count = 0;


        SetPosition(childCount);

        count = oridata.rewardCount;
        rewardID = oridata.rewardID;

        lRewardCount.text = "X " + StringCtrl.NumberFormatToStringComma(count);

        sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas6;
        sItem.spriteName = UISpriteName.UIShopSpin[rewardID];

        // Four cells size the icon to height 90; any other count draws it at pixel-perfect size,
        // set by the check below.
        if (childCount == 4)
        {
            UISpriteName.SetIconBestPixel(sItem, 90, UIWidget.AspectRatioSource.BasedOnHeight);
        }

        lNameOrNum.text = "Spins";

        if (childCount != 4)
        {
            UISpriteName.SetIconPixelPerFect(sItem);
        }
    }
    // 界面隐藏
    public void Hide(object param)
    {
        // Buttons are disabled before the cell deactivates.
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
    }

    // 开启按键
    public void EnableButtons()
    {
        buttonEnable = true;

        btnInfo.isEnabled = true;
    }
    // 关闭按键
    public void DisableButtons()
    {
        buttonEnable = false;

        btnInfo.isEnabled = false;
    }
    // 逃脱键
    public void KeyEscapeClicked()
    {
    }

    void ButtonOnClicked(GameObject button)
    {
        if (button == btnInfo.gameObject)
        {

        }
    }


    /// <summary>
    /// With _rewardCount 4, the count label goes to y -80 and the name to y 90. Any other value,
    /// such as 3, gives -100 and 100, spreading the two labels 200 apart instead of 170.
    /// </summary>
    public void SetPosition(int _rewardCount)
    {
        if (_rewardCount == 4)
        {
            lRewardCount.transform.localPosition = new Vector3(0, RewardCountLeastY, 0);
            lNameOrNum.transform.localPosition = new Vector3(0, NameLeastY, 0);
        }
        else
        {
            lRewardCount.transform.localPosition = new Vector3(0, RewardCountLeastY - 20, 0);
            lNameOrNum.transform.localPosition = new Vector3(0, NameLeastY + 10, 0);
        }
    }

    public bool IsShowing()
    {
        // activeInHierarchy is also false when a parent object is inactive, even if this object
        // itself is active.
        return this.gameObject.activeInHierarchy;
    }
}
