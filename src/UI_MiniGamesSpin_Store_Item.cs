/*
 * Shows one purchasable spin pack. Show stores the buy type and shop ID, makes the item visible
 * and calls UpdateState, which fills the icon, dollar price and spin count from the roulette shop
 * record for that ID. A click looks up a platform product ID for MoneyBuyGamblingTimes and the
 * stored shopID, then hands it to DealMgr.PrepareBuyItemPlatform.
 */
using UnityEngine;
using System;
using DG.Tweening;

public class UI_MiniGamesSpin_Store_Item : MonoBehaviour {

	public UILabel lMoney;
	public UILabel lDiamondCount;
	public UISprite sDiamondIcon;
	public UIButton btItem;

	private bool hasSetScale = false;
	public ShopBuyType buyType;
	private int shopID = 0;

	void Start () {
		UIEventListener.Get(btItem.gameObject).onClick = ButtonOnClicked;
	}

	public void Show(ShopBuyType _buyType,int _ID){
		buyType = _buyType;
		shopID = _ID;

		// The scale is forced to one only on the first Show, so later calls leave any scale set
		// afterwards alone.
		if (!hasSetScale) {
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		NGUITools.SetActive (gameObject, true);
		UpdateState (_ID);
	}
		


	public void UpdateState(int _ID)
	{
		sDiamondIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas6;
		// _ID indexes UISpriteName.UIShopSpin directly, so it has to be within that array's
		// bounds.
		sDiamondIcon.spriteName = UISpriteName.UIShopSpin [_ID];
		RouletteShopOriData Data = RouletteShopLoader.GetRouletteShopOriData(_ID);
		lMoney.text = "$ " + Data.dollar.ToString();
		lDiamondCount.text = StringCtrl.NumberFormatToStringComma (Data.roulette_num) + " SPIN";
	}
		
	public void Hide(object param)
	{
		DisableButtons();
		NGUITools.SetActive (gameObject, false);
	}
	
	public void EnableButtons()
	{
		btItem.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		btItem.isEnabled = false;
	}

	#region ButtonOnClicked

	private void ButtonOnClicked(GameObject button)
	{
		if (button == btItem.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click,1,1,false);
			//发送平台购买请求
			String BuyProductID = PaymentLoader.GetProductID(ShopBuyType.MoneyBuyGamblingTimes, shopID);
			// An empty product ID is only logged, and PrepareBuyItemPlatform still receives the
			// empty string.
			if(BuyProductID == string.Empty)
			{
				Debug.LogError("PaymentLoader.GetProductID error !ShopBuyType.MoneyBuyGamblingTimes " + shopID);
			}
			DealMgr.PrepareBuyItemPlatform(BuyProductID);

		}
	}

	#endregion
}
