/*
 * Builds one section of a shop list and lays out its cells. For the limited-time-package section
 * it makes a row of sale cards from the player's limited-time purchase list; for arrow, gem and
 * gold sections it makes a three-column grid of item cells from a loader's ID list. Show picks the
 * path from shopBuyType, fills the section, then activates it; UpdateState later refreshes every
 * grid cell. Each build path writes the section's total height into widgetAll.height. GetHeight
 * reports that height, or 0 while inactive, and SetLocalPosition moves the section vertically.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Shop_List_Others : MonoBehaviour {

	/// <summary>
	/// Chooses what Show builds; a value other than MoneyBuyLimitedTimePackage, Arrow, MoneyBuyGem
	/// or Gold builds nothing but still refreshes and activates the section.
	/// </summary>
	public ShopBuyType shopBuyType;

	/// <summary>
	/// Before the grid is built, its height is read as the space above the first row; afterwards it
	/// holds the whole section height.
	/// </summary>
	public UIWidget widgetAll;
	public Transform tItemParent;
	private UI_Shop_List uiShopList;
	public Transform LTBParent;

	/// <summary>
	/// Grid cells made by CreateItems; once this holds any cell, CreateItems returns at once, so
	/// the grid is built only on the first Show.
	/// </summary>
	private List<UI_Shop_List_Others_Item> uiOthersItem = new List<UI_Shop_List_Others_Item>();
	/// <summary>
	/// Grid metrics for CreateItems; CreateLimitedItems overwrites all three with card-row values
	/// (0, 720, 840) for this instance.
	/// </summary>
	private int ItemHeight = 343;
	private float ItemStartLocalX = -228f;
	public float ItemWidth = 228f;
	/// <summary>
	/// Sale cards from the last CreateLimitedItems call; each call destroys these and builds new
	/// ones.
	/// </summary>
	public List<UI_OnSale_Common_Item> allLimitedItem = new List<UI_OnSale_Common_Item>();

	/// <summary>
	/// The purchase list is read on every call, but only the limited-package path uses it; an empty
	/// list hides the section and returns before activation.
	/// </summary>
	public void Show(UI_Shop_List _uiShopList){
		uiShopList = _uiShopList;

		List<SaleTypeItem> itemIDS = PlayerDataLoader.GetPlayerData().limited_time_buy.GetLimitedTimeBuyItem();
		if(shopBuyType == ShopBuyType.MoneyBuyLimitedTimePackage){
			if(itemIDS.Count <= 0){
				Hide();
				return;
			}
			CreateLimitedItems(itemIDS);
		}
		else{
			switch(shopBuyType){
				case ShopBuyType.Arrow:
					List<int> arrowIDS = ShopArrowLoader.GetLevelKindIDs();
					CreateItems(arrowIDS);
					break;
				case ShopBuyType.MoneyBuyGem:
					List<int> gemIDS = ShopGemLoader.GetLevelKindIDs();
					CreateItems(gemIDS);
					break;
				case ShopBuyType.Gold:
					List<int> goldIDS = ShopGoldLoader.GetLevelKindIDs();
					CreateItems(goldIDS);
					break;
			}
			// Runs on every Show, so showing again refreshes the existing cells even though
			// CreateItems built nothing new.
			UpdateState();
		}
		NGUITools.SetActive(gameObject, true);
	}

	public void UpdateState(){
		for(int i = 0; i < uiOthersItem.Count; i++){
			uiOthersItem[i].UpdateState();
		}
	}

	public void Hide(){
		NGUITools.SetActive(transform.gameObject, false);
	}

	public void EnableButtons(){
	}

	public void DisableButtons(){
	}

	/// <summary>
	/// Returns 0 when the object or any parent is inactive, because isShowing checks
	/// activeInHierarchy.
	/// </summary>
	public int GetHeight(){

		if(!isShowing()){
			return 0;
		}

		return widgetAll.height;
	}

	/// <summary>
	/// Lays out cells three per row from the top-left. Example with widgetAll.height 100 and five
	/// IDs: cell 4 has horIndex 1 (row) and verIndex 1 (column), so it sits at x = -228 + 228 = 0
	/// and y = -100 - 343 = -443; the section height becomes 100 + 343 * 2 = 786.
	/// </summary>
	private void CreateItems(List<int> ItemIDs){

		if(uiOthersItem.Count > 0){
			return;
		}

		int itemHeight = widgetAll.height;
		//创建物体
		Object obj = Resources.Load(ResourceString.UI_ShopOtherItem);
		for(int i = 0; i < ItemIDs.Count; i++){

			GameObject copyObj = Instantiate(obj) as GameObject;
			copyObj.name = "ShopItem" + (i + 1).ToString();
			UI_Shop_List_Others_Item uiItem = copyObj.GetComponent<UI_Shop_List_Others_Item>();
			// Each cell keeps the parent list's uiShop, so uiShopList must be set by Show before
			// this runs.
			uiItem.Show(uiShopList.uiShop, shopBuyType, ItemIDs[i]);
			uiOthersItem.Add(uiItem);

			int horIndex = i /3;
			int verIndex = i % 3;

			// Setting parent keeps the world scale, so the local scale is reset right after to
			// undo any parent scaling.
			copyObj.transform.parent = transform;
			copyObj.transform.localScale = Vector3.one;
			copyObj.transform.localPosition = new Vector3(ItemStartLocalX + verIndex * ItemWidth, -itemHeight - horIndex * ItemHeight, 0f);

		}

		//求出总共占用的行数
		int hor = (uiOthersItem.Count + 2) / 3;
		widgetAll.height = itemHeight + ItemHeight * hor;

	}

	/// <summary>
	/// Places one card per 720 units along x, with a fixed 177 offset from the top. The section
	/// height is always 177 + 840 = 1017, whatever the number of cards.
	/// </summary>
	private void CreateLimitedItems(List<SaleTypeItem> Items){
		ItemStartLocalX = 0f;
		ItemWidth = 720f;
		ItemHeight = 840;
		int itemHeight = 177;
		if(allLimitedItem.Count > 0){
			for(int i = 0; i < allLimitedItem.Count; i++){
				Destroy(allLimitedItem[i].gameObject);
			}
			allLimitedItem.Clear();
		}

		// Prefabs are cached per kind, so each is loaded at most once per call.
		Object obj = null;
		Object objNormal = null;
		Object objNewPlayer = null;
		Object objEpicBow = null;
		Object objHoliday = null;
		Object objEpicBowNew = null;
		GameObject copyObj = null;
		// The card list is handed to this component after the loop.
		UI_Shop_LimitedShops limitedShops = transform.GetComponent<UI_Shop_LimitedShops>();

		for(int i = 0; i < Items.Count; i++){
			
			//区分ui类型
			LimitedTimeBuyOriData limitedData = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(Items[i].pack_unloc_id);
			// The record's ui_type_id picks the prefab. Each special or cash type falls back to
			// the common card when IsLimitedTimeBuyDifferentAB is true or the needed atlas is not
			// downloaded.
			switch((LTB_UI_TYPE)limitedData.ui_type_id){
				case LTB_UI_TYPE.normal_type_gem:
					if(obj == null){
						obj = Resources.Load(ResourceString.UI_SaleType_level);
					}

					copyObj = Instantiate(obj) as GameObject;
					UI_SaleType_Level levelType = copyObj.GetComponent<UI_SaleType_Level>();
					levelType.Show(Items[i], true);
					allLimitedItem.Add(levelType);
					break;
				case LTB_UI_TYPE.special_test_type:
					if(LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Items[i].pack_unloc_id) || !UISpriteName.isDownloadAtlas(UI_Manage.Instance.atlasManage.UIAtlas12)){
						if(objNormal == null){
							objNormal = Resources.Load(ResourceString.UI_SaleType_Normal);
						}

						copyObj = Instantiate(objNormal) as GameObject;
						UI_SaleType_Common normalType = copyObj.GetComponent<UI_SaleType_Common>();
						normalType.Show(Items[i], true);
						allLimitedItem.Add(normalType);
					}
					else{
						if(objNewPlayer == null){
							objNewPlayer = Resources.Load(ResourceString.UI_SaleType_NewPlay);
						}

						copyObj = Instantiate(objNewPlayer) as GameObject;
						UI_SaleType_NewPlayer testType = copyObj.GetComponent<UI_SaleType_NewPlayer>();
						testType.Show(Items[i], true);
						allLimitedItem.Add(testType);
					}
					break;
				case LTB_UI_TYPE.special_equip_type:
					if(LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Items[i].pack_unloc_id) || !UISpriteName.isDownloadSaleAtlas()){
						if(objNormal == null){
							objNormal = Resources.Load(ResourceString.UI_SaleType_Normal);
						}
						
						copyObj = Instantiate(objNormal) as GameObject;
						UI_SaleType_Common normalType1 = copyObj.GetComponent<UI_SaleType_Common>();
						normalType1.Show(Items[i], true);
						allLimitedItem.Add(normalType1);
					}
					else{
						if(objEpicBow == null){
							objEpicBow = Resources.Load(ResourceString.UI_SaleType_EpicBow);
						}
						
						copyObj = Instantiate(objEpicBow) as GameObject;
						UI_SaleType_NewPlayer testType1 = copyObj.GetComponent<UI_SaleType_NewPlayer>();
						testType1.Show(Items[i], true);
						allLimitedItem.Add(testType1);
					}

					break;
				case LTB_UI_TYPE.special_equip2_type:
					if(LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Items[i].pack_unloc_id) || !UISpriteName.isDownloadSaleAtlas()){
						if(objNormal == null){
							objNormal = Resources.Load(ResourceString.UI_SaleType_Normal);
						}
						
						copyObj = Instantiate(objNormal) as GameObject;
						UI_SaleType_Common normalType1 = copyObj.GetComponent<UI_SaleType_Common>();
						normalType1.Show(Items[i], true);
						allLimitedItem.Add(normalType1);
					}
					else{
						if(objEpicBowNew == null){
							objEpicBowNew = Resources.Load(ResourceString.UI_SaleType_EpicBow);
						}
						
						copyObj = Instantiate(objEpicBowNew) as GameObject;
						UI_SaleType_NewPlayer testType1 = copyObj.GetComponent<UI_SaleType_NewPlayer>();
						testType1.Show(Items[i], true);
						allLimitedItem.Add(testType1);
					}
					
					break;
				case LTB_UI_TYPE.special_challenge_type:
					// This case tests GetLimitedTimeBuyUITypeId below 0 instead of
					// IsLimitedTimeBuyDifferentAB.
					if(LimitedTimeBuyLoader.GetLimitedTimeBuyUITypeId(Items[i].pack_unloc_id) < 0 || !UISpriteName.isDownloadSaleAtlas()){
						if(objNormal == null){
							objNormal = Resources.Load(ResourceString.UI_SaleType_Normal);
						}
						
						copyObj = Instantiate(objNormal) as GameObject;
						UI_SaleType_Common normalType2 = copyObj.GetComponent<UI_SaleType_Common>();
						normalType2.Show(Items[i], true);
						allLimitedItem.Add(normalType2);
					}
					else{
						if(objHoliday == null){
							objHoliday = Resources.Load(ResourceString.UI_SaleType_Holiday);
						}
						
						copyObj = Instantiate(objHoliday) as GameObject;
						UI_SaleType_NewPlayer holidayType = copyObj.GetComponent<UI_SaleType_NewPlayer>();
						holidayType.Show(Items[i], true);
						allLimitedItem.Add(holidayType);
					}
					
					break;
				case LTB_UI_TYPE.normal_type_cash:
					if(LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Items[i].pack_unloc_id) || !UISpriteName.isDownloadAtlas(UI_Manage.Instance.atlasManage.UIAtlas12)){
						if(objNormal == null){
							objNormal = Resources.Load(ResourceString.UI_SaleType_Normal);
						}
						
						copyObj = Instantiate(objNormal) as GameObject;
						UI_SaleType_Common normalType1 = copyObj.GetComponent<UI_SaleType_Common>();
						// The cash type is the only one that passes false as Show's second
						// argument.
						normalType1.Show(Items[i], false);
						allLimitedItem.Add(normalType1);
					}
					else{
						if(objHoliday == null){
							objHoliday = Resources.Load(ResourceString.UI_SaleType_Holiday);
						}
						
						copyObj = Instantiate(objHoliday) as GameObject;
						UI_SaleType_NewPlayer holidayType = copyObj.GetComponent<UI_SaleType_NewPlayer>();
						holidayType.Show(Items[i], false);
						allLimitedItem.Add(holidayType);
					}
					break;
				// Unknown ui types, and normal_type_gem in placement, use the plain offset.
				default:
					if(objNormal == null){
						objNormal = Resources.Load(ResourceString.UI_SaleType_Normal);
					}

					copyObj = Instantiate(objNormal) as GameObject;
					UI_SaleType_Common defaultType = copyObj.GetComponent<UI_SaleType_Common>();
					defaultType.Show(Items[i], true);
					allLimitedItem.Add(defaultType);
					break;
			}

			copyObj.name = "ShopItem" + (i + 1).ToString();
			// Passing false keeps the prefab's local transform under LTBParent instead of its
			// world position.
			copyObj.transform.SetParent(LTBParent, false);
			
			// Repeats the first switch's conditions so that only cards given the richer prefab are
			// raised by 67. For example, the third card (i = 2) sits at x = 1440 and at y = -110
			// if raised, else -177; the conditions here must stay matched with those above.
			switch((LTB_UI_TYPE)limitedData.ui_type_id){
				case LTB_UI_TYPE.special_test_type:
					if(LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Items[i].pack_unloc_id) || !UISpriteName.isDownloadAtlas(UI_Manage.Instance.atlasManage.UIAtlas12)){
						copyObj.transform.localPosition = new Vector3(ItemStartLocalX + i * ItemWidth, -itemHeight, 0f);
					}
					else{
						copyObj.transform.localPosition = new Vector3(ItemStartLocalX + i * ItemWidth, -itemHeight + 67f, 0f);
					}
					break;
				case LTB_UI_TYPE.special_challenge_type:
					if(LimitedTimeBuyLoader.GetLimitedTimeBuyUITypeId(Items[i].pack_unloc_id) < 0 || !UISpriteName.isDownloadSaleAtlas()){
						copyObj.transform.localPosition = new Vector3(ItemStartLocalX + i * ItemWidth, -itemHeight, 0f);
					}
					else{
						copyObj.transform.localPosition = new Vector3(ItemStartLocalX + i * ItemWidth, -itemHeight + 67f, 0f);
					}
					break;
				case LTB_UI_TYPE.special_equip_type:
				case LTB_UI_TYPE.special_equip2_type:
					if(LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Items[i].pack_unloc_id) || !UISpriteName.isDownloadSaleAtlas()){
						copyObj.transform.localPosition = new Vector3(ItemStartLocalX + i * ItemWidth, -itemHeight, 0f);
					}
					else{
						copyObj.transform.localPosition = new Vector3(ItemStartLocalX + i * ItemWidth, -itemHeight + 67f, 0f);
					}
					break;
				case LTB_UI_TYPE.normal_type_cash:
					if(LimitedTimeBuyLoader.IsLimitedTimeBuyDifferentAB(Items[i].pack_unloc_id) || !UISpriteName.isDownloadAtlas(UI_Manage.Instance.atlasManage.UIAtlas12)){
						copyObj.transform.localPosition = new Vector3(ItemStartLocalX + i * ItemWidth, -itemHeight, 0f);
					}
					else{
						copyObj.transform.localPosition = new Vector3(ItemStartLocalX + i * ItemWidth, -itemHeight + 67f, 0f);
					}
					break;
				default:
					copyObj.transform.localPosition = new Vector3(ItemStartLocalX + i * ItemWidth, -itemHeight, 0f);
					break;
			}
		}

		limitedShops.Show(allLimitedItem);
		widgetAll.height = itemHeight + ItemHeight;
	}

	/// <summary>
	/// Keeps x, replaces y and forces z to zero.
	/// </summary>
	public void SetLocalPosition(float yPosition){
		Vector3 position = transform.localPosition;
		position.y = yPosition;
		position.z = 0;
		transform.localPosition = position;
	}

	public bool isShowing(){
		return gameObject.activeInHierarchy;
	}
}
