/*
 * Drives one shop cell that shows a chest, arrow, gem or gold offer. Show stores the parent shop,
 * kind and ID and activates the cell. UpdateState fills the icon, labels and price widgets from
 * the loader for that kind, and the click handler opens the matching detail view from the same
 * stored state. UIShopMoneyDetailParam carries a reward type and ID to the money detail panel.
 */
using UnityEngine;

public class UI_Shop_List_Others_Item : MonoBehaviour {

	public UILabel lGrade;
	public UISprite sItem;
	public UILabel lNameOrNum;
	public GameObject oBuyEmpty;
	public GameObject oBuyDiamond;
	public GameObject oBuyDollar;
	public UILabel lBuyDollar;
	public UILabel lBuyDiamond;
	public UIButton btSelect;
	public GameObject oFree;
	public UILabel lFreeNumber;
	public UILabel lFreeNumberbg;
	
	private UI_Shop uiShop;
	private ShopBuyType buyType;
	private int shopID;
	public UIChangeWidgeColor uiChangeWidgeColor;
	/// <summary>
	/// Set only by the four-argument UpdateState; the parameterless overload reuses it, so it stays
	/// false unless a caller passes true. Chest display and chest clicks both depend on it.
	/// </summary>
	private bool isGetDataFromServe;
	private bool hasSetScale = false;
	/// <summary>
	/// Guards a one-time capture of the icon's layout on the first UpdateState, before any case
	/// changes it.
	/// </summary>
	private bool hasItemDefaults = false;
	private Vector3 itemDefaultPos;
	private int itemDefaultWidth;
	private int itemDefaultHeight;
	private UIWidget.AspectRatioSource itemDefaultAspect;

	public void Show(UI_Shop _uiShop, ShopBuyType _buyType, int _ID){
		uiShop = _uiShop;
		buyType = _buyType;
		shopID = _ID;
		NGUITools.SetActive(gameObject, true);
	}

	/// <summary>
	/// Replays the last stored state, as used by the section's refresh.
	/// </summary>
	public void UpdateState(){
		UpdateState(isGetDataFromServe, uiShop, buyType, shopID);
	}

	public void UpdateState(bool _isGetDataFromServe, UI_Shop _uiShop, ShopBuyType _buyType, int _ID){
		isGetDataFromServe = _isGetDataFromServe;
		uiShop = _uiShop;
		buyType = _buyType;
		shopID = _ID;
		//chest
		if(buyType == ShopBuyType.Chest){
			if(!isGetDataFromServe){
				uiChangeWidgeColor.ChangeColor(Color.gray);
				return;
			}
			else{
				uiChangeWidgeColor.ChangeColor(Color.white);
			}
		}

		// Every optional widget is hidden first, and each case turns on only its own.
		NGUITools.SetActive(lGrade.gameObject, false);
		NGUITools.SetActive(oBuyEmpty, false);
		NGUITools.SetActive(oBuyDiamond, false);
		NGUITools.SetActive(oBuyDollar, false);
		NGUITools.SetActive(oFree, false);

		// The icon goes back to its first position and size, so arrow placement does not carry over.
		if(!hasItemDefaults){
			hasItemDefaults = true;
			itemDefaultPos = sItem.transform.localPosition;
			itemDefaultWidth = sItem.width;
			itemDefaultHeight = sItem.height;
			itemDefaultAspect = sItem.keepAspectRatio;
		}
		sItem.keepAspectRatio = itemDefaultAspect;
		sItem.transform.localPosition = itemDefaultPos;
		sItem.width = itemDefaultWidth;
		sItem.height = itemDefaultHeight;

		switch(buyType){
			case ShopBuyType.Chest:
				
				NGUITools.SetActive(lGrade.gameObject, true);
				NGUITools.SetActive(oBuyDiamond, true);

				ClassicChestOriData chestOriData = ClassicChestLoader.GetClassicChestOriData(shopID);
				sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
				sItem.spriteName = UISpriteName.GetChestBackBigIcon(chestOriData.chest_kind);
				lGrade.text = "Grade " + chestOriData.MaxGrade().ToString();
				lBuyDiamond.text = StringCtrl.NumberFormatToStringComma(chestOriData.chest_price);
				lNameOrNum.text = chestOriData.name;
				break;
			case ShopBuyType.Arrow:
				sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
				sItem.transform.localPosition = new Vector3(0,-75f,0);
				// Follows the arrow's shop record to its equip statistics, then to the first arrow
				// record (start_id), which supplies the model index for the icon and the name.
				ShopArrowOriData arrowOriData = ShopArrowLoader.GetShopArrowOriData(shopID);
				EquipStatistics equiparrowStatistics = EquipLoader.GetEquipStatistics(arrowOriData.type);
				EquipArrowsOriData arrowOriData1 = EquipArrowsLoader.GetEquipArrowsOriData(equiparrowStatistics.start_id);
				sItem.atlas = UISpriteName.GetEquipArrowUIAtlas(arrowOriData1.model_index);
				sItem.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrowOriData1.model_index);
				UISpriteName.SetIconBestPixel(sItem, 80, UIWidget.AspectRatioSource.BasedOnWidth);
				NGUITools.SetActive(oBuyEmpty, true);
				lNameOrNum.text = arrowOriData1.name;
				break;
			case ShopBuyType.MoneyBuyGem:

				NGUITools.SetActive(lGrade.gameObject, true);

				sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
				// The sprite table is indexed directly by shopID, so gem IDs must be valid indexes
				// into it; the same holds for UIShopGold below.
				sItem.spriteName = UISpriteName.UIShopDiamond[shopID];
				sItem.MakePixelPerfect();
				NGUITools.SetActive(oBuyDollar, true);
				ShopGemOriData gemOriData = ShopGemLoader.GetShopGemOriData(shopID);
				lGrade.text = gemOriData.name.ToString();
				lBuyDollar.text = "$ " + gemOriData.dollar.ToString();
				lNameOrNum.text = StringCtrl.NumberFormatToStringComma(gemOriData.gem_num);
				// A non-zero bonus shows a badge; free 20 gives "20% FREE!", copied to the
				// background label as well.
				if(gemOriData.free != 0){
					NGUITools.SetActive(oFree, true);
					lFreeNumber.text = gemOriData.free + "% FREE!";
					lFreeNumberbg.text = lFreeNumber.text;
				}
				break;
			case ShopBuyType.Gold:

				NGUITools.SetActive(lGrade.gameObject, true);
				
				sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
				sItem.spriteName = UISpriteName.UIShopGold[shopID];
				sItem.MakePixelPerfect();
				NGUITools.SetActive(oBuyDiamond, true);

				ShopGoldOriData goldOriData = ShopGoldLoader.GetShopGoldOriData(shopID);
				lGrade.text = goldOriData.name.ToString();
				// Gold is priced in gems, so its price goes on the diamond widget.
				lBuyDiamond.text =  StringCtrl.NumberFormatToStringComma(goldOriData.gem);
				lNameOrNum.text = StringCtrl.NumberFormatToStringComma(goldOriData.gold_num);
				if(goldOriData.free != 0){
					NGUITools.SetActive(oFree, true);
					lFreeNumber.text = goldOriData.free + "% FREE!";
					lFreeNumberbg.text = lFreeNumber.text;
				}
				break;
		}
	}
	
	private bool buttonEnable = true;

	void Start () {
		// Assigning onClick replaces any handler already on the button.
		UIEventListener.Get(btSelect.gameObject).onClick = ButtonOnClicked;
	}

	/// <summary>
	/// The parameter is ignored; the button stays disabled until EnableButtons is called.
	/// </summary>
	public void Hide(object param){
		DisableButtons();
		NGUITools.SetActive(gameObject, false);
	}
	
	public void EnableButtons(){
		buttonEnable = true;
		btSelect.isEnabled = true;
	}
	
	public void DisableButtons(){
		buttonEnable = false;
		btSelect.isEnabled = false;
	}
	
	public void KeyEscapeClicked(){

	}

	/// <summary>
	/// Plays the click sound, then opens a view for the stored kind. Chest clicks do nothing until
	/// server data has arrived; gem and gold open the shop's money detail panel with the matching
	/// reward type.
	/// </summary>
	private void ButtonOnClicked(GameObject button){
		if(button == btSelect.gameObject){
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
			switch(buyType){
				case ShopBuyType.Chest:
					if(isGetDataFromServe){
						UIChestInfoParam uiChestInfoParam = new UIChestInfoParam(ChestOpenType.shop_buy, ChestKind.chest_classic,
						                                                         shopID, PriceType.Null, 0f, 1);
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Show, uiChestInfoParam);
					}
					break;
				case ShopBuyType.Arrow:
					EquipType equipType = EquipType.arrow;
					ShopArrowOriData arrowOriData = ShopArrowLoader.GetShopArrowOriData(shopID);
					// The detail view gets the arrow type from the shop record together with the
					// shop ID.
					UIEquipParam equipParam = new UIEquipParam(true, WhichCallEquip.Shop, EquipWindows.Top_Detail, 
					                                                 new UIDetailParam(WhichCallEquip.Shop, equipType, arrowOriData.type, shopID));

					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, equipParam);
					break;
				case ShopBuyType.MoneyBuyGem:
					uiShop.uiMoneyDetail.Show(uiShop,new UIShopMoneyDetailParam(RewardType.Diamond, shopID));
					break;
				case ShopBuyType.Gold:
					uiShop.uiMoneyDetail.Show(uiShop,new UIShopMoneyDetailParam(RewardType.Gold, shopID));
					break;
			}	
		}
	}

	public bool IsShowing(){
		return gameObject.activeInHierarchy;
	}
}

/// <summary>
/// Its param is optional and defaults to null.
/// </summary>
public class UIShopMoneyDetailParam{
	public RewardType buyType;
	public int shopID;
	public object param;
	public UIShopMoneyDetailParam(RewardType _buyType, int _ID, object _param = null){
		buyType = _buyType;
		shopID = _ID;
		param = _param;
	}
}
