/*
 * Fills one limited-time sale card with prices, a top icon chosen by package type, a
 * purchase-limit tip, a live countdown and a reward layout picked by how many reward slots are
 * valid. UpdateInfo fills the inherited fields, then runs UpdateTimeLeft and LoadItem. Update
 * refreshes the countdown each time the inherited regulator expires while isCool is true. Once
 * time runs out, isCool turns false and a package-state update is requested.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_SaleType_Common : UI_OnSale_Common_Item {
	public UILabel lDiscountDollarbg;
	public UILabel lDiscountPricebg;
	public UILabel lTipsBuyTime;
	public UISprite sbg;
	public UISprite sTopSaletype;
	public Transform tSaleItemParent;

	[HideInInspector]
	public UI_Sale_Common_Item uiSaleCommonItem;
	private List<UI_Sale_Common_Item> childCount = new List<UI_Sale_Common_Item>();
	private GameObject saleItemsLayout;
	public UILabel lTime;
	public bool isCool;

	public override void UpdateInfo (bool isShop = false){
		// This is set before the base call so that a reused card resumes countdown refreshes after
		// an earlier expiry cleared isCool.
		isCool = true;
		base.UpdateInfo (isShop);
		// price_type 1 writes a dollar amount to the dollar label and 2 writes a comma-formatted
		// number to the other label; any other value leaves both labels unchanged.
		if (limitedTimeBuyOriData.price_type==1) {
			lDiscountDollarbg.text = "$ "+limitedTimeBuyOriData.discount_price.ToString();
		} else if(limitedTimeBuyOriData.price_type==2) {
			lDiscountPricebg.text = StringCtrl.NumberFormatToStringComma(limitedTimeBuyOriData.discount_price);
		}
		NGUITools.SetActive(lTipsBuyTime.gameObject,false);
		sTopSaletype.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
		sTopSaletype.spriteName = UISpriteName.GetSaleCommonTypeTopIcon(saleTypeItem.PackageType);
		// Rotation is reset before the switch so that the 90-degree tilt set for ContinueLose does
		// not carry over when the card is refreshed for another type.
		sTopSaletype.transform.localRotation = Quaternion.Euler(new Vector3(0,0,0));
		UISpriteName.SetIconPixelPerFect(sTopSaletype);
		switch ((LimitedTimeBuyCtrl.PackageType)saleTypeItem.PackageType){
		case LimitedTimeBuyCtrl.PackageType.NewPlayer:
			NGUITools.SetActive(lTipsBuyTime.gameObject,true);
			lTipsBuyTime.text = "(Limited to a one time purchase!)";
			break;
		case LimitedTimeBuyCtrl.PackageType.LevelUnlock:
			NGUITools.SetActive(lTipsBuyTime.gameObject,true);
			lTipsBuyTime.text = "(Max of 1 purchase per day)";
			break;
		case LimitedTimeBuyCtrl.PackageType.Challenge:
			break;
		case LimitedTimeBuyCtrl.PackageType.ContinueLose:
			sTopSaletype.transform.localRotation = Quaternion.Euler(new Vector3(0,0,90));
			break;
		case LimitedTimeBuyCtrl.PackageType.Arena:
			break;
		case LimitedTimeBuyCtrl.PackageType.EquipPack:
			break;
		case LimitedTimeBuyCtrl.PackageType.Equip2Pack:
			break;
		default:
			break;
		}
		UpdateTimeLeft();
		LoadItem (isShop);
	}

	private void Update() {
		if (m_tTimeRegulator.IsTimeEnd() && isCool)
		{
			m_tTimeRegulator.ReEnableRegulator();
			
			UpdateTimeLeft();
		}
	}

	private void UpdateTimeLeft()
	{
		if (saleTypeItem == null) {
			return;
		}
		// Remaining ms = duration − (server now − start). For example, a duration of 3,600,000
		// that started 600,000 ms ago leaves 3,000,000 ms, shown as 3000 s.
		long timeLeft = saleTypeItem.pack_unlock_duration_time_mil - (TimeManager.GetServeTimeMil() - saleTypeItem.pack_unlock_start_time_mil);
		
		// A remainder of exactly zero still takes the else branch. Only a negative remainder sets
		// isCool false, which keeps Update from calling this again until UpdateInfo runs.
		if (timeLeft < 0)
		{
			isCool = false;
			lTime.text = "00:00:00";
			
			NetMgr.Instance.limitedTimeBuyRequest(LimitedTimeBuyCtrl.HandleType.UpdataPackageState,saleTypeItem.PackageType,saleTypeItem.pack_unloc_id);
		}
		else
		{
            long timeLeftSec = timeLeft / 1000L;
            string sTimeleftSec = TimeUtil.GetTimeLeftHaveDay(timeLeftSec);
            lTime.text = sTimeleftSec;
		}
	}

	public void LoadItem(bool isShop = false){
		int itemcount = 0;
		// Counts the slots whose reward type lies in 1 to 7. For example, types 1, 3, 0 and 9 give
		// a count of 2 and the two-item layout. A count of 0 leaves no layout once the old one is
		// destroyed.
		if (limitedTimeBuyOriData.reward_type1 > 0 && limitedTimeBuyOriData.reward_type1 <8) {
			itemcount++;
		}
		if (limitedTimeBuyOriData.reward_type2 > 0 && limitedTimeBuyOriData.reward_type2 <8) {
			itemcount++;
		}
		if (limitedTimeBuyOriData.reward_type3 > 0 && limitedTimeBuyOriData.reward_type3 <8) {
			itemcount++;
		}
		if (limitedTimeBuyOriData.reward_type4 > 0 && limitedTimeBuyOriData.reward_type4 <8) {
			itemcount++;
		}
		UI_Sale_Common_Items Sale_CommonItems=null;
		if (saleItemsLayout != null) {
			Destroy(saleItemsLayout);
			saleItemsLayout = null;
		}
		if (itemcount==1) {
			// Each call replaces the previous prefab under tSaleItemParent, so calling UpdateInfo
			// again keeps one layout.
			GameObject itemPrefab = (GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load(ResourceString.UI_Sale_Item1));
			itemPrefab.transform.SetParent(tSaleItemParent,false);
			saleItemsLayout = itemPrefab;
			Sale_CommonItems=itemPrefab.GetComponent<UI_Sale_Common_Items>();
		}else if (itemcount==2) {
			GameObject itemPrefab = (GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load(ResourceString.UI_Sale_Item2));
			itemPrefab.transform.SetParent(tSaleItemParent,false);
			saleItemsLayout = itemPrefab;
			Sale_CommonItems=itemPrefab.GetComponent<UI_Sale_Common_Items>();
		}else if (itemcount==3) {
			GameObject itemPrefab = (GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load(ResourceString.UI_Sale_Item3));
			itemPrefab.transform.SetParent(tSaleItemParent,false);
			saleItemsLayout = itemPrefab;
			Sale_CommonItems=itemPrefab.GetComponent<UI_Sale_Common_Items>();
		}else if (itemcount==4) {
			GameObject itemPrefab = (GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load(ResourceString.UI_Sale_Item4));
			itemPrefab.transform.SetParent(tSaleItemParent,false);
			saleItemsLayout = itemPrefab;
			Sale_CommonItems=itemPrefab.GetComponent<UI_Sale_Common_Items>();
		}
		if (Sale_CommonItems != null && Sale_CommonItems.GetAllSaleItems() != null) {
			childCount = Sale_CommonItems.GetAllSaleItems();
			for (int i = 0; i < childCount.Count; i++) {
				childCount [i].index = i + 1;
				childCount [i].Show (limitedTimeBuyOriData,itemcount);
				// The button animation component is added only when missing, so repeated loads do
				// not stack copies.
				if (null == childCount [i].GetComponent<UI_Button_AnimCtrl> ()) {
					childCount [i].gameObject.AddComponent<UI_Button_AnimCtrl> ();
				}
			}
		}
		if (isShop) {
			// Shop cards are shrunk to 95%; otherwise scale is reset to one.
			this.transform.localScale = Vector3.one * 0.95f;
		}else {
			this.transform.localScale = Vector3.one;
		}
	}

	/// <summary>
	/// Spreads childCounts items evenly over the background width, centring each in its slot and
	/// keeping y and z. For example, width 600, 3 items and childwidth 100 give a slot of 200,
	/// widthSpace 50 and heightSpace 50, so x = −300 + 100 + 200i = −200, 0, 200. childCounts must
	/// not exceed the items in childCount, which LoadItem fills.
	/// </summary>
	public void getChildPositionX(int childCounts,float childwidth){
		float eachWidth = sbg.width / childCounts;
		float leftPosition = -sbg.width/2;
		float widthSpace=(eachWidth-childwidth)/2;
		float heightSpace =childwidth/2;
		for (int i = 0; i < childCounts; i++) {
			childCount [i].gameObject.transform.localPosition = new Vector3 (leftPosition+widthSpace+heightSpace+(widthSpace+heightSpace)*2*i, childCount [i].gameObject.transform.localPosition.y,childCount [i].gameObject.transform.localPosition.z);
		}
	}
}
