/*
 * Drives one equipment card in the shop list. UpdateState takes a card type id and a buy count,
 * looks up the equipment and whether the player owns it, and fills in the name, icon, level
 * progress, and either a price or a sold-out marker. Without server data, the card is only grayed
 * and its button disabled. A click opens the equipment detail window for the stored type id, but
 * only when server data was present and the buy limit was not reached. The click handler is
 * registered in Start.
 */
using UnityEngine;

public class UI_Shop_List_Card_Item : MonoBehaviour {
    public UILabel lEquipTypeName;
    public UILabel lEquipName;
    public GameObject oUpgradeArrow;
    public GameObject oMoneyCost; //原价
    public UISprite sEquip;
    public GameObject oSaleOut; //售罄
    public GameObject oLevelInfo;
    public GameObject oNewEquip;
    public UILabel lLevel;
    public UILabel lProgress;
    public UISprite sProgress;
    public UILabel lCostGemNum;
    public UIChangeWidgeColor uiChangeWidgetColor;

    /// <summary>
    /// UpdateState sets typeID, isGetDataFromServe and isBuyedMaxTimes, and the click handler reads
    /// them.
    /// </summary>
    private int typeID;
    private bool isGetDataFromServe;
    private bool isBuyedMaxTimes;
    private int buyTimes;
    public UIButton btBackground;
    private bool hasSetScale = false;
    private bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(btBackground.gameObject).onClick = ButtonOnClicked;
    }

    public void Show()
    {
        NGUITools.SetActive(gameObject, true);
        EnableButtons();
    }

    public void UpdateState(bool _isGetDataFromServe, int _typeID, int _buyTimes) {
        typeID = _typeID;
        buyTimes = _buyTimes;
        isGetDataFromServe = _isGetDataFromServe;
        // The early return leaves the icon, labels and overlays as an earlier call left them; only
        // the color and the button change.
        if (!_isGetDataFromServe) {
            btBackground.isEnabled = false;
            uiChangeWidgetColor.ChangeColor(Color.gray);
            return;
        }
        btBackground.isEnabled = true;
        uiChangeWidgetColor.ChangeColor(Color.white);

        // All optional overlays are hidden first, so each call shows only the ones chosen below.
        NGUITools.SetActive(oUpgradeArrow, false);
        NGUITools.SetActive(oMoneyCost, false);
        NGUITools.SetActive(oLevelInfo, false);
        NGUITools.SetActive(oNewEquip, false);
        NGUITools.SetActive(oSaleOut, false);
        EquipStatistics oriData = EquipLoader.GetEquipStatistics(typeID);
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        EquipOthers othersData = playerData.equip_data.GetEquipOthersItem(oriData.equipType, typeID);
        lEquipTypeName.text = MyString.GetEquipKindName(oriData.equipType);
        EquipOthersBase othersOri = null;
        int tmpOriID = 0;
        // When the player does not own this type, the icon and data come from oriData.start_id;
        // otherwise they come from the owned item's ID().
        if (othersData == null) {
            tmpOriID = oriData.start_id;
        }
        else {
            tmpOriID = othersData.ID();
        }
        // This is the default icon offset; arms and bows override it with (0, -2, 0).
        sEquip.transform.localPosition = UISpriteName.EquipShopLocalPos;
        // A negative id skips the icon set-up and leaves othersOri null, in which case no price
        // or sold-out state is shown below.
        if (tmpOriID >= 0) {
            switch (oriData.equipType) {
                case EquipType.arm:
                    othersOri = EquipArmsLoader.GetEquipArmsOriData(tmpOriID);
                    lEquipName.text = othersOri.name;
                    sEquip.transform.localPosition = new Vector3(0, -2, 0);
                    sEquip.atlas = UISpriteName.GetEquipArmUIAtlas(othersOri.model_index);
                    sEquip.spriteName = UISpriteName.GetEquipArmUISpriteName(othersOri.model_index);
                    UISpriteName.SetIconPixelPerFect(sEquip);
                    break;
                case EquipType.bow:
                    othersOri = EquipBowsLoader.GetEquipBowsOriData(tmpOriID);
                    lEquipName.text = othersOri.name;
                    sEquip.transform.localPosition = new Vector3(0, -2, 0);
                    sEquip.atlas = UISpriteName.GetEquipBowUIAtlas(othersOri.model_index);
                    sEquip.spriteName = UISpriteName.GetEquipBowUISpriteName(othersOri.model_index);
                    UISpriteName.SetIconBestPixel(sEquip, 100, UIWidget.AspectRatioSource.BasedOnWidth);
                    break;
                case EquipType.sight:
                    othersOri = EquipSightsLoader.GetEquipSightsOriData(tmpOriID);
                    lEquipName.text = othersOri.name;
                    sEquip.atlas = UISpriteName.GetEquipSightUIAtlas(othersOri.model_index);
                    sEquip.spriteName = UISpriteName.GetEquipSightUISpriteName(othersOri.model_index);
                    UISpriteName.SetIconPixelPerFect(sEquip);
                    break;
                case EquipType.stabilizer:
                    othersOri = EquipStabilizersLoader.GetEquipStabilizersOriData(tmpOriID);
                    lEquipName.text = othersOri.name;
                    sEquip.atlas = UISpriteName.GetEquipStabilizerUIAtlas(othersOri.model_index);
                    sEquip.spriteName = UISpriteName.GetEquipStabilizerUISpriteName(othersOri.model_index);
                    UISpriteName.SetIconPixelPerFect(sEquip);
                    break;
            }
        }
        bool isCostOnlyGold = false;
        if (othersData != null) {
            NGUITools.SetActive(oLevelInfo, true);
            lLevel.text = othersData.level.ToString();
            // A zero or negative card cost would divide by zero, so the bar is shown full while
            // the label still prints the raw count.
            if (othersOri.unlock_cost_card <= 0) {
                sProgress.fillAmount = 1;
                lProgress.text = othersData.owned_card + "/" + othersOri.unlock_cost_card.ToString();
            }
            else {
                // Example: 3 owned cards against a cost of 12 fill the bar to 0.25.
                sProgress.fillAmount = (float)(othersData.owned_card) / (float)(othersOri.unlock_cost_card);
                lProgress.text = othersData.owned_card + "/" + othersOri.unlock_cost_card.ToString();
            }
        }
        else
        {
            // An unowned item shows the new-equipment marker and a full bar, and its price below
            // is multiplied by SHOP_CARD_NOT_OWNED_MULTIPLE.
            NGUITools.SetActive(oNewEquip, true);
            sProgress.fillAmount = 1;
            isCostOnlyGold = true;
        }
        // The flag is reset before the quality check, so a card that returns early below stays
        // clickable.
        isBuyedMaxTimes = false;
        // The price row is chosen by the buy count, so each purchase can move the card to another
        // row's price.
        ShopCardOriData shopCardOriData = ShopCardLoader.GetShopCardOriData(buyTimes);
        if (othersOri == null) {
            return;
        }
        // The item's quality picks both the price column and the buy limit. Qualities other than
        // blue, purple and orange show neither a price nor sold-out.
        CardQuality pPlayerUseCurCardQuality = (CardQuality)othersOri.quality;
        switch (pPlayerUseCurCardQuality) {
            case CardQuality.Blue:
                // While buyTimes is below the limit, the price is shown; at or above it, the card
                // shows sold-out and clicks are ignored. Example: a base price of 100 with a
                // multiple of 2 shows 200 for an unowned item.
                if (buyTimes < GameParam.SHOP_BLUE_CARD_MAX_BUY_TIMES) {
                    NGUITools.SetActive(oMoneyCost, true);
                    int tmpCostMoney = shopCardOriData.blue_price;
                    if (isCostOnlyGold)
                    {
                        tmpCostMoney *= GameParam.SHOP_CARD_NOT_OWNED_MULTIPLE;
                    }
                    lCostGemNum.text = StringCtrl.NumberFormatToStringComma(tmpCostMoney);
                }
                else {
                    NGUITools.SetActive(oSaleOut, true);
                    isBuyedMaxTimes = true;
                }
                break;
            case CardQuality.Purple:
                if (buyTimes < GameParam.SHOP_PURPLE_CARD_MAX_BUY_TIMES) {
                    NGUITools.SetActive(oMoneyCost, true);
                    int tmpCostMoney = shopCardOriData.purple_price;
                    if (isCostOnlyGold) {
                        tmpCostMoney *= GameParam.SHOP_CARD_NOT_OWNED_MULTIPLE;
                    }
                    lCostGemNum.text = StringCtrl.NumberFormatToStringComma(tmpCostMoney);
                }
                else {
                    NGUITools.SetActive(oSaleOut, true);
                    isBuyedMaxTimes = true;
                }
                break;
            case CardQuality.Orange:
                if (buyTimes < GameParam.SHOP_ORANGE_CARD_MAX_BUY_TIMES) {
                    NGUITools.SetActive(oMoneyCost, true);
                    int tmpCostMoney = shopCardOriData.orange_price;
                    if (isCostOnlyGold) {
                        tmpCostMoney *= GameParam.SHOP_CARD_NOT_OWNED_MULTIPLE;
                    }
                    lCostGemNum.text = StringCtrl.NumberFormatToStringComma(tmpCostMoney);
                }
                else {
                    NGUITools.SetActive(oSaleOut, true);
                    isBuyedMaxTimes = true;
                }
                break;
        }
    }

    /// <summary>
    /// The button is disabled before the object is deactivated; Show enables it again.
    /// </summary>
    public void Hide(object param)
    {
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btBackground.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btBackground.isEnabled = false;
    }

    private void ButtonOnClicked(GameObject button)
    {
        // The click sound plays for every click on the background, even when the detail window is
        // not opened.
        if (button == btBackground.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
            if (isGetDataFromServe && !isBuyedMaxTimes) {
                EquipStatistics equipOriData = EquipLoader.GetEquipStatistics(typeID);

                // The detail window is opened through UI_Manage, with the shop as caller and the
                // top detail pane.
                UIEquipParam param = new UIEquipParam(true, WhichCallEquip.Shop, EquipWindows.Top_Detail, new UIDetailParam(WhichCallEquip.Shop, equipOriData.equipType, typeID, typeID));
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, param);
            }
        }
    }

    /// <summary>
    /// Returns true only when the object and all its parents are active.
    /// </summary>
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
}
