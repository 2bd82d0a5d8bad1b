/*
 * Renders one card in the shop's daily-free list and routes taps on it. Show stores the shop owner
 * and the card data, activates the object and calls UpdateState. UpdateState resets the card's
 * overlays and icon transform, then fills in name, icon, count, quality and price from the reward
 * type and the shop card type. Until the data is flagged as received from the server, the card is
 * tinted gray and its button is disabled. A click reads the same stored data and opens either the
 * chest info panel through UI_Manage or the shop's money detail panel.
 */
using UnityEngine;

public class UI_Shop_List_Card_Item_DailyFree : MonoBehaviour {

	public UILabel lGradeOrType ;
	public UISprite sItem ;
	public UISprite sItemBg ;
	public UISprite sBuyPriceType ;
	public UILabel lName ;

	public GameObject oSaleCard ;
	public GameObject oComming ;
	public GameObject oUnlock ;
	public UILabel lUnLock ;
	public GameObject oSaleOut ;
	public GameObject oFree ;
	public GameObject oBuyDiamond ;
	public UILabel lBuyDiamond ;

	public UILabel lCount ;
	public UIButton btSelect ;

	private UI_Shop uiShop ;
	/// <summary>
	/// Starts as an empty instance so UpdateState() has an object to read before any Show call.
	/// </summary>
	private ShopListCardItemDailyFreeData shopListCardItemDailyFreeData = new ShopListCardItemDailyFreeData() ;
	public UIChangeWidgeColor uiChangeWidgeColor ;

	private bool buttonEnable = true ;

	void Start () {
		// Only btSelect is wired here, and ButtonOnClicked still checks that the sender is
		// btSelect.
		UIEventListener.Get(btSelect.gameObject).onClick = ButtonOnClicked;
	}

	private bool hasSetScale =  false ;


	public void Show (UI_Shop _uiShop, object Param)
	{
		uiShop = _uiShop ;
		// A null Param keeps whatever data was stored by an earlier Show, so the card redraws its
		// last content.
		if (Param != null) {
			shopListCardItemDailyFreeData = (ShopListCardItemDailyFreeData)Param ;
		}
		NGUITools.SetActive (gameObject, true) ;
		UpdateState() ;
	}

	public void UpdateState()
	{
		UpdateState ( shopListCardItemDailyFreeData ) ;
	}

	public void UpdateState( ShopListCardItemDailyFreeData FreeData )
	{

		// This returns before the reset below, so a card without server data keeps the overlays,
		// texts and icon from its last full update, only grayed and unclickable.
		if (!FreeData.IsGetDataFromServe) {
			uiChangeWidgeColor.ChangeColor ( Color.gray ) ;
			btSelect.isEnabled = false ;
			return ;
		}
		// The button is enabled again on every full update, whatever an earlier DisableButtons
		// call set.
		btSelect.isEnabled = true ;
		uiChangeWidgeColor.ChangeColor ( Color.white ) ;

		uiChangeWidgeColor.ChangeSpeicColor ((Color) new Color32(9,255,0,255)) ;

		// Default name position; only the chest branch moves it, to y=114.
		lName.transform.localPosition = new Vector3(0,100,0 ) ;

		// Every overlay is hidden and the count label shown first, so each branch below only turns
		// on what it needs. Without this, overlays from a previous card type would stay visible
		// when the card is updated again.
		NGUITools.SetActive ( oSaleCard , false ) ;
		NGUITools.SetActive ( oComming , false ) ;
		NGUITools.SetActive ( oUnlock , false ) ;
		NGUITools.SetActive ( oSaleOut , false ) ;
		NGUITools.SetActive ( oBuyDiamond , false ) ;
		NGUITools.SetActive ( oFree , false ) ;
		NGUITools.SetActive ( lCount.gameObject , true ) ;
		NGUITools.SetActive ( lGradeOrType.gameObject , false ) ;

		// The arrow and equipment branches rotate and shift the icon, so position and rotation go
		// back to the neutral pose on each update.
		sItem.transform.localPosition = new Vector3( 0 , -47 , 0 ) ;
		sItem.transform.localRotation = Quaternion.Euler( 0 , 0 , 0 ) ;

		// Free, Saleout and Buy all show the reward content and differ only in the overlay chosen
		// after the reward switch.
		switch (FreeData.shopCardType) {
			case ShopCardType.Free:
			case ShopCardType.Saleout:
			case ShopCardType.Buy:
				NGUITools.SetActive ( oSaleCard , true ) ;

				ShopCardFreeOriData oridata = FreeData.oridata ;

				// Each reward branch sets the icon atlas and sprite, the name and the count text;
				// a reward type not listed keeps those from the previous update.
				switch (( RewardType )oridata.reward_type ) {

					//card chest
					case RewardType.Chest:
						NGUITools.SetActive ( lGradeOrType.gameObject , true ) ;
						lGradeOrType.color = (Color) new Color32(255,255,255,255) ;
						ChallengeChestOriData chestOriData = ChallengeChestLoader.GetChallengeChestOriData( oridata.reward_number ) ;

						sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas7 ;
						sItem.spriteName = UISpriteName.GetChestBackBigIcon( (int)chestOriData.chest_kind ) ;

						// A chest with a fixed grade shows its maximum grade; grade 0 or below
						// means the grade follows the player's current trophy count.
						if ( chestOriData.grade > 0 )
						{
							lGradeOrType.text = "Grade " + chestOriData.MaxGrade();
						}
						else
						{
							lGradeOrType.text = "Grade " + ChestCtrl.GetChestGradeFromTrophy(PlayerDataLoader.GetPlayerData().get_trophy);
						}
						lName.text = chestOriData.name ;

						lName.transform.localPosition = new Vector3(0,114,0 ) ;

						// A single chest hides the count label; reward_count 1200 would show as "X
						// " plus the comma-grouped number from NumberFormatToStringComma.
						if ( oridata.reward_count > 1 ) {
							lCount.text = "X " + StringCtrl.NumberFormatToStringComma( oridata.reward_count ) ;
						} else {
							NGUITools.SetActive ( lCount.gameObject , false ) ;
						}
						break ;

					//arrows
					case RewardType.Arrows:
						sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas8 ;
						// The reward number is an equipment id; its start_id picks the arrow row
						// whose model_index then selects both the atlas and the sprite.
						EquipArrowsOriData equipArrowsOriData = EquipArrowsLoader.GetEquipArrowsOriData( EquipLoader.GetEquipStatistics(oridata.reward_number).start_id ) ;
						sItem.atlas = UISpriteName.GetEquipArrowUIAtlas( equipArrowsOriData.model_index ) ;
						sItem.spriteName = UISpriteName.GetEquipArrowUISpriteName( equipArrowsOriData.model_index ) ;

						CardQuality quality = (CardQuality)equipArrowsOriData.quality ;

						NGUITools.SetActive ( sItemBg.gameObject , true ) ;
						// Qualities other than Blue, Purple and Orange keep the previous
						// background sprite.
						switch ( quality ) {
							case CardQuality.Blue:
								sItemBg.spriteName = "Sale_Normal_EquipBg_Blue" ;
								break ;
							case CardQuality.Purple:
								sItemBg.spriteName = "Sale_Normal_EquipBg_Purple" ;
								break ;
							case CardQuality.Orange:
								sItemBg.spriteName = "Sale_Normal_EquipBg_Yellow" ;
								break ;
						}

						sItem.SetIconBestPixel( 70 ) ;

						// Same -60 degree tilt and (10, -40) offset as the arrow case of equipment
						// cards below, so both arrow icons are posed alike.
						sItem.transform.localRotation = Quaternion.Euler( 0 , 0 , -60 ) ;
						sItem.transform.localPosition = new Vector3( 10 , -40 , sItem.transform.localPosition.z ) ;
						lName.text = equipArrowsOriData.name ;
						lCount.text = "X " + StringCtrl.NumberFormatToStringComma(oridata.reward_count) ;
						break ;

					//gem
					case RewardType.Diamond:
						sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1 ;
						// The reward amount picks the row: GetShopGemindex maps reward_count to
						// one index that is used for both the sprite table and the gem name.
						int index = ShopGemLoader.GetShopGemindex( oridata.reward_count ) ;
						sItem.spriteName = UISpriteName.UIShopDiamond[ index ] ;
						sItem.MakePixelPerfect() ;
						ShopGemOriData shopGem = ShopGemLoader.GetShopGemOriData( index ) ;
						lName.text = shopGem.name ;
						lCount.text = "X " + StringCtrl.NumberFormatToStringComma(oridata.reward_count) ;
						break ;

					//gold
					case RewardType.Gold:
						sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1 ;
						// Same lookup as the gem case, against the gold tables.
						int index2 = ShopGoldLoader.GetShopGoldindex( oridata.reward_count ) ;
						sItem.spriteName = UISpriteName.UIShopGold[ index2 ] ;
						sItem.MakePixelPerfect() ;
						ShopGoldOriData shopGold = ShopGoldLoader.GetShopGoldOriData( index2 ) ;
						lName.text = shopGold.name ;
						lCount.text = "X " + StringCtrl.NumberFormatToStringComma(oridata.reward_count) ;
						break ;

					//arena ticket
					case RewardType.ArenaTicketLow:
						sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1 ;
						sItem.spriteName = UISpriteName.Tickets[ 0 ] ;
						lName.text = "Classic Arena Tickets" ;
						lCount.text = "X " + StringCtrl.NumberFormatToStringComma(oridata.reward_count) ;
						sItem.MakePixelPerfect() ;
						break ;
					case RewardType.ArenaTicketHigh:
						sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas1 ;
						sItem.spriteName = UISpriteName.Tickets[ 1 ] ;
						lName.text = "Grand Arena Tickets" ;
						lCount.text = "X " + StringCtrl.NumberFormatToStringComma(oridata.reward_count) ;
						sItem.MakePixelPerfect() ;
						break ;

					//card
					case RewardType.Card:
						CardGroupOriData oriData = CardGroupLoader.GetCardGroupOriData( oridata.reward_number ) ;

						// A card group with a positive equip_type_id stands for equipment cards;
						// otherwise it is a generic card chosen by card_kind.
						if (oriData.equip_type_id > 0) {
							// Stays Blue if equipType matches none of the five cases, so the
							// background and the COMMON label still show.
							CardQuality cardQuality = CardQuality.Blue ;
							EquipStatistics data = EquipLoader.GetEquipStatistics( oriData.equip_type_id ) ;
							switch( data.equipType ) {
								case EquipType.arm:
									EquipArmsOriData equipArmOri = EquipArmsLoader.GetEquipArmsOriData( data.start_id ) ;
									lName.text = equipArmOri.name ;
									cardQuality = (CardQuality)equipArmOri.quality ;

									// Arms take both the atlas and the sprite name from the model.
									sItem.atlas =  UISpriteName.GetEquipArmUIAtlas( equipArmOri.model_index );
									sItem.spriteName = UISpriteName.GetEquipArmUISpriteName( equipArmOri.model_index ) ;
									sItem.SetIconPixelPerFect();
									// 调整武器位置
									sItem.transform.localPosition = new Vector3( 0 , -24 , sItem.transform.localPosition.z ) ;
									break ;
								case EquipType.arrow:
									EquipArrowsOriData equipArrowOri = EquipArrowsLoader.GetEquipArrowsOriData( data.start_id ) ;
									lName.text = equipArrowOri.name ;
									cardQuality = (CardQuality)equipArrowOri.quality ;

									sItem.atlas = UISpriteName.GetEquipArrowUIAtlas( equipArrowOri.model_index ) ;
									sItem.spriteName = UISpriteName.GetEquipArrowUISpriteName( equipArrowOri.model_index ) ;
									sItem.SetIconBestPixel( 70 ) ;

									sItem.transform.localRotation = Quaternion.Euler( 0 , 0 , -60 ) ;
									sItem.transform.localPosition = new Vector3( 10 , -40 , sItem.transform.localPosition.z ) ;
									break ;
								case EquipType.bow:
									EquipBowsOriData equipBowOri = EquipBowsLoader.GetEquipBowsOriData( data.start_id ) ;
									lName.text = equipBowOri.name ;
									cardQuality = (CardQuality)equipBowOri.quality ;

									sItem.atlas = UISpriteName.GetEquipBowUIAtlas( equipBowOri.model_index ) ;
									sItem.spriteName = UISpriteName.GetEquipBowUISpriteName( equipBowOri.model_index ) ;
									sItem.SetIconBestPixel( 100 ) ;

									// 调整弓的位置
									sItem.transform.localPosition = new Vector3( -8 , -24 , sItem.transform.localPosition.z ) ;
									break ;
								case EquipType.sight:
									EquipSightsOriData equipSightOri = EquipSightsLoader.GetEquipSightsOriData( data.start_id ) ;
									lName.text = equipSightOri.name ;
									cardQuality = (CardQuality)equipSightOri.quality ;

									sItem.atlas = UISpriteName.GetEquipSightUIAtlas( equipSightOri.model_index ) ;
									sItem.spriteName = UISpriteName.GetEquipSightUISpriteName( equipSightOri.model_index ) ;
									sItem.SetIconBestPixel( 110 ) ;
									break ;
								case EquipType.stabilizer:
									EquipStabilizersOriData equipStabilizerOri = EquipStabilizersLoader.GetEquipStabilizersOriData( data.start_id ) ;
									lName.text = equipStabilizerOri.name ;
									cardQuality = (CardQuality)equipStabilizerOri.quality ;

									sItem.atlas = UISpriteName.GetEquipStabilizerUIAtlas( equipStabilizerOri.model_index ) ;
									sItem.spriteName = UISpriteName.GetEquipStabilizerUISpriteName( equipStabilizerOri.model_index ) ;
									sItem.SetIconPixelPerFect() ;
									break ;
							}
							// Shows the quality background and label for every equipment card, on
							// top of the icon chosen above.
							setgradeColor( cardQuality ) ; 

							// Card counts come from the card group's sum_cards, not from
							// reward_count.
							lCount.text = "X " + StringCtrl.NumberFormatToStringComma( oriData.sum_cards ) ;

						} else {
							sItem.atlas = UI_Manage.Instance.atlasManage.UIAtlas2 ;
							// card_kind 1 to 4 map to Cards[0] to Cards[3]; kind 4 is fitted at
							// 100 instead of 80, and any other kind keeps the previous sprite.
							switch(oriData.card_kind)
							{

								case 1:
									sItem.spriteName = UISpriteName.Cards[0] ;
									sItem.SetIconBestPixel( 80 ) ;
									break;
								case 2:
									sItem.spriteName = UISpriteName.Cards[1] ;
									sItem.SetIconBestPixel( 80 ) ;
									break;
								case 3:
									sItem.spriteName = UISpriteName.Cards[2] ;
									sItem.SetIconBestPixel( 80 ) ;
									break;
								case 4:
									sItem.spriteName = UISpriteName.Cards[3] ;
									sItem.SetIconBestPixel( 100 ) ;
									break;
															
							}
							lName.text = "Card" ;
							lCount.text = "X " + StringCtrl.NumberFormatToStringComma( oriData.sum_cards ) ;
						}

						break ;
				}

				// Exactly one state overlay is turned on, matching the card type that entered this
				// branch.
				if ( FreeData.shopCardType == ShopCardType.Saleout ) {
					NGUITools.SetActive ( oSaleOut , true ) ;
				} else if ( FreeData.shopCardType == ShopCardType.Free ) {
					NGUITools.SetActive ( oFree , true ) ;
				} else if ( FreeData.shopCardType == ShopCardType.Buy ) {
					NGUITools.SetActive ( oBuyDiamond , true ) ;
					lBuyDiamond.text = StringCtrl.NumberFormatToStringComma( oridata.price ) ;

					// Only Gem and Gold have a currency icon; other price types keep the previous
					// sprite.
					switch((PriceType)oridata.price_type)
					{
						case PriceType.Gem:
							sBuyPriceType.spriteName = UISpriteName.UIDiamond;
							sBuyPriceType.SetIconBestPixel(36);
							break;
						case PriceType.Gold:
							sBuyPriceType.spriteName = UISpriteName.UIGold;
							sBuyPriceType.SetIconBestPixel(36);
							break;
						default:
							break;
					}
				}

				break ;

			case ShopCardType.Comming:
				NGUITools.SetActive ( oComming , true ) ;
				break ;

			case ShopCardType.Unlock:
				NGUITools.SetActive ( oUnlock , true ) ;
				// The grade comes straight from the card data; oridata is not read for this card
				// type.
				lUnLock.text = "Unlocks at grade "+FreeData.Grade;
				break ;
		}
	}
	/// <summary>
	/// Shows the item background and the grade label, then sets the background sprite, the label
	/// text and the color from the quality: Blue is COMMON, Purple is RARE, Orange is EPIC. Any
	/// other value only activates the two objects and keeps their previous sprite and text.
	/// </summary>
	public void setgradeColor( CardQuality cardQuality = CardQuality.Blue) {
		NGUITools.SetActive ( sItemBg.gameObject , true ) ;
		NGUITools.SetActive ( lGradeOrType.gameObject , true ) ;
		if (null != sItemBg) {
			switch ( cardQuality ) {
			case CardQuality.Blue:
				sItemBg.spriteName = "Sale_Normal_EquipBg_Blue" ;
				lGradeOrType.text = "COMMON" ;
				lGradeOrType.color = (Color) new Color32( 0 , 254 , 255 , 255 ) ;
				break ;
			case CardQuality.Purple:
				sItemBg.spriteName = "Sale_Normal_EquipBg_Purple" ;
				lGradeOrType.text = "RARE" ;
				lGradeOrType.color = (Color) new Color32( 255 , 0 , 224 , 255 ) ;
				break ;
			case CardQuality.Orange:
				sItemBg.spriteName = "Sale_Normal_EquipBg_Yellow" ;
				lGradeOrType.text = "EPIC" ;
				lGradeOrType.color = (Color) new Color32( 255 , 130 , 6 , 255 ) ;
				break ;
			}
		}
	}
	/// <summary>
	/// Disables the button before hiding; the next full UpdateState turns it back on.
	/// </summary>
	public void Hide(object param) {
		DisableButtons () ;
		NGUITools.SetActive (gameObject, false) ;
	}

	public void EnableButtons() {
		buttonEnable = true ;
		btSelect.isEnabled = true ;
	}

	public void DisableButtons() {
		buttonEnable = false ;
		btSelect.isEnabled = false ;
	}


	public void KeyEscapeClicked() {
	}


	void ButtonOnClicked (GameObject button) {
		if (button == btSelect.gameObject) {
			// The click sound plays before any check, so ignored clicks still make a sound.
			MusicCtrl.Instance.PlayEffectSound( soundEffect.main_click, 1.0f, 1.0f,   false );
			// Clicks are ignored until server data has arrived, matching the disabled state set by
			// UpdateState.
			if (shopListCardItemDailyFreeData == null || !shopListCardItemDailyFreeData.IsGetDataFromServe) {
				return  ;
			}

			ShopCardFreeOriData oridata = shopListCardItemDailyFreeData.oridata ;
			if ( oridata == null ) {
				return ;
			}

			// Only Free and Buy cards go on; Comming, Saleout and Unlock cards have nothing to
			// open.
			switch (shopListCardItemDailyFreeData.shopCardType) {
				case ShopCardType.Comming:
				case ShopCardType.Saleout:
				case ShopCardType.Unlock:
					return ;
			}

			switch (( RewardType )oridata.reward_type ) {

				//card chest
				case RewardType.Chest:
					// A chest opens the chest info panel as a shop purchase of one challenge
					// chest, carrying the shop id and the price type and amount from the card
					// data.
					UI_Manage.Instance.HandleMessage( UI_Manage_Message.UMM_ChestInfo_Show , new UIChestInfoParam( ChestOpenType.shop_buy , ChestKind.chest_challenge , shopListCardItemDailyFreeData.ShopID , ( PriceType )oridata.price_type , oridata.price , 1 ) ) ;
					break ;

				case RewardType.Gold:
				case RewardType.Diamond:
				case RewardType.ArenaTicketLow:
				case RewardType.ArenaTicketHigh:
				case RewardType.Arrows:
				case RewardType.Card:
					// The other listed rewards open the shop's money detail panel with the reward
					// type, the shop id and the whole card data; an unlisted reward type does
					// nothing.
					uiShop.uiMoneyDetail.Show( uiShop , new UIShopMoneyDetailParam( (RewardType)oridata.reward_type , shopListCardItemDailyFreeData.ShopID , shopListCardItemDailyFreeData ) ) ;
					break ;
			}
		}

	}

	public bool IsShowing()
	{
		// False when this object or any of its parents is inactive, even if the object itself is
		// set active.
		return this.gameObject.activeInHierarchy;
	}
}
