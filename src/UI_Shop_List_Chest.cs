/*
 * Drives the shop's chest row, where three item slots are updated together from the player's shop
 * data. The parent list lays the row out with GetHeight and SetLocalPosition. Show must run first,
 * since UpdateState reads uiShop from the stored list.
 */
using UnityEngine;

public class UI_Shop_List_Chest : MonoBehaviour {

	public UIWidget widgetAll ;

	public UI_Shop_List_Others_Item[] uiChestList ;

	private UI_Shop_List uiShopList ;

	private bool isGetDataFromServer = false ;

	public void Show( bool _isGetDataFromServer , UI_Shop_List _uiShopList ) {
		uiShopList = _uiShopList ;
		isGetDataFromServer = _isGetDataFromServer ;
		NGUITools.SetActive ( gameObject , true ) ;
		UpdateState( _isGetDataFromServer ) ;
	}


	public int GetHeight()
	{
		return widgetAll.height ;
	}

	//-----------------------------------------------
	// 更新显示
	//-----------------------------------------------
	public void UpdateState( bool _isGetDataFromServer )
	{
		isGetDataFromServer = _isGetDataFromServer ;

		// With server data, slots 0, 1 and 2 get the gold, platinum and diamond chest ids; without
		// it, each slot gets id 0. uiChestList needs at least three entries.
		if (_isGetDataFromServer) {
			ShopData shopData = PlayerDataLoader.GetPlayerData().shop_data ;
			uiChestList[ 0 ].UpdateState( _isGetDataFromServer , uiShopList.uiShop, ShopBuyType.Chest , shopData.chest_gold_id ) ; 
			uiChestList[ 1 ].UpdateState( _isGetDataFromServer , uiShopList.uiShop, ShopBuyType.Chest , shopData.chest_platinum_id ) ;
			uiChestList[ 2 ].UpdateState( _isGetDataFromServer , uiShopList.uiShop, ShopBuyType.Chest , shopData.chest_diamond_id ) ;
		} else {
			uiChestList[ 0 ].UpdateState( _isGetDataFromServer , uiShopList.uiShop, ShopBuyType.Chest , 0 ) ; 
			uiChestList[ 1 ].UpdateState( _isGetDataFromServer , uiShopList.uiShop, ShopBuyType.Chest , 0 ) ;
			uiChestList[ 2 ].UpdateState( _isGetDataFromServer , uiShopList.uiShop, ShopBuyType.Chest , 0 ) ;
		}
	}
	public void SetLocalPosition( float yPosition ) {
		Vector3 position = transform.localPosition ;
		position.y = yPosition ;
		// x keeps its current value, y is replaced and z is forced to 0.
		position.z = 0 ;
		transform.localPosition = position ;
	}
}
