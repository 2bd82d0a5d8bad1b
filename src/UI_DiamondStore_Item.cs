/*
 * Shows one diamond pack in a store list. Show records the reward type and shop ID, then
 * UpdateState fills the icon, name, price, gem count and an optional free-percentage badge from
 * the shop row for that ID. Clicking pay opens the store's money-detail view with the same type
 * and ID.
 */
using System;
using UnityEngine;

public class UI_DiamondStore_Item : MonoBehaviour
{

    public UILabel lGrade;
    public UILabel lMoney;
    public UILabel lDiamondCount;
    public UISprite sDiamondIcon;
    public UIButton btPay;
	public GameObject oEffect;
    public GameObject oFree;
    public UILabel lFreeNumber;
    public UILabel lFreeNumberbg;
    private bool hasSetScale = false;
    public RewardType buyType;
    private int shopID;


	void Start()
	{
        UIEventListener.Get(btPay.gameObject).onClick = ButtonOnClicked;
	}

    /// <summary>
    /// The badge and effect are hidden first because UpdateState only turns the badge on and never
    /// off. The ID indexes both UISpriteName.UIShopDiamond and the shop table, so it must be valid
    /// for both.
    /// </summary>
    public void Show(RewardType _buyType , int _ID)
    {
        buyType = _buyType;
        shopID = _ID;
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(oFree, false);
        NGUITools.SetActive(oEffect, false);
        UpdateState(_ID);
    }

    public void UpdateState(int _ID)
    {
        sDiamondIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
        sDiamondIcon.spriteName = UISpriteName.UIShopDiamond[_ID];
        sDiamondIcon.MakePixelPerfect();
        ShopGemOriData _shop = ShopGemLoader.GetShopGemOriData(_ID);
        lGrade.text = _shop.name.ToString();
        lMoney.text = "$ "+_shop.dollar.ToString();
        lDiamondCount.text = StringCtrl.NumberFormatToStringComma(_shop.gem_num);
        // A zero free value leaves the badge hidden. Example: free 20 gives "20% FREE!", copied
        // into the background label.
        if (_shop.free != 0)
        {
            NGUITools.SetActive(oFree, true);
            lFreeNumber.text = _shop.free + "% FREE!";
            lFreeNumberbg.text = lFreeNumber.text;
        }
    }

    public void Hide(System.Object param)
    {
        DisableButtons();
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        btPay.isEnabled = true;
    }

    public void DisableButtons()
    {
        btPay.isEnabled = false;
    }

    private void ButtonOnClicked(GameObject button)
    {
		if (button == btPay.gameObject)
		{
            // Sets the static purchase reason before the detail view opens, so the purchase flow
            // started there sees it.
            DollarBuyCtrl.BUY_GEM_REASON = 8;
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click,1f,1f,false);
            MonoInstance<UI_Offlinelevel_DiamondStore>.instance.uiMoneyDetail.Show(new UIShopMoneyDetailParam(buyType, shopID));
			return;
		}
    }
}
