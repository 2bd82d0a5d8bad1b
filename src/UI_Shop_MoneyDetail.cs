/*
 * Detail popup for a single shop offer (gems, gold, chest, arrows, arena tickets or a card group):
 * it shows what the player gets, how many, and the price, then starts the purchase when Buy is
 * pressed. Show stores the owning UI_Shop and the UIShopMoneyDetailParam, fills every widget
 * through UpdateState, enables the buttons and pushes an escape listener. Hide reverses this. The
 * offer record (FreeData and its oridata) is read by UpdateState, ButtonOnClicked and
 * IsGemIsEnough. Offers with no extra param come from the fixed gem or gold catalogue and are
 * looked up by shopID. Offers with a param carry their own reward and price.
 */
using UnityEngine;

/// <summary>
/// 社区/商店 货币界面
/// </summary>

public class UI_Shop_MoneyDetail : MonoBehaviour
{
	/// <summary>
	/// Plays the panel's entry animation at the end of Show, after every widget has been filled.
	/// </summary>
	public UI_AnimationCtrl uiAnimationCtrl;

	public UIButton btBuy;
	public UIButton btnInfo;
	public UIButton btExit;
	public UILabel lBuyItemName;
	public UILabel lBuyItemNameBg;
	public UISprite sBuyItemQuality;

	public UILabel lGetNum;
	public UISprite sGetType;

	public UISprite sPriceType;
	public GameObject oFree;
	public GameObject oBuyDiamond;
	public GameObject oBuyDollar;
	public UILabel lBuyDiamondWhite;
	public UILabel lBuyDiamondRed;
	public UILabel lBuyDollar;

	/// <summary>
	/// Reward and price record of a param-carrying offer, copied from FreeData. It stays null for
	/// fixed catalogue offers and is cleared again in Hide.
	/// </summary>
	private ShopCardFreeOriData oridata;
	private ShopListCardItemDailyFreeData FreeData;
	/// <summary>
	/// Declared but not read anywhere in this class.
	/// </summary>
	private bool hasSetScale = false;
	private UIShopMoneyDetailParam uiParam;
	private UI_Shop uiShop;

	/// <summary>
	/// Mirrors the enabled state of the three buttons so KeyEscapeClicked can ignore escape while
	/// they are disabled.
	/// </summary>
	private bool buttonEnable = true;

	/// <summary>
	/// One handler serves all three buttons; ButtonOnClicked tells them apart by comparing the
	/// clicked GameObject.
	/// </summary>
	void Start()
	{
		UIEventListener.Get(btBuy.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btExit.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btnInfo.gameObject).onClick = ButtonOnClicked;
	}

	/// <summary>
	/// The param must be a UIShopMoneyDetailParam, otherwise the cast throws. The panel is
	/// activated before UpdateState so its widgets are live while they are configured. The escape
	/// listener pushed here is popped in Hide, so every Show should be paired with a Hide.
	/// </summary>
	public void Show(UI_Shop _uiShop, object param)
	{
		uiShop = _uiShop;
		uiParam = (UIShopMoneyDetailParam)param;
		NGUITools.SetActive(gameObject, true);
		UpdateState();

		EnableButtons();
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		uiAnimationCtrl.Show(UIAnimationType.All);
	}

	/// <summary>
	/// First resets every optional widget to hidden and puts the icon back to the default atlas,
	/// zero rotation and zero position. This stops a tilted arrow or an offset equipment icon from
	/// an earlier offer carrying over. It then sets up the reward by buyType, and for
	/// param-carrying offers it adds the price block at the end.
	/// </summary>
	void UpdateState()
	{
		NGUITools.SetActive(oBuyDiamond, false);
		NGUITools.SetActive(oBuyDollar, false);
		NGUITools.SetActive(oFree, false);
		NGUITools.SetActive(sBuyItemQuality.gameObject, false);
		NGUITools.SetActive(lBuyDiamondWhite.gameObject, false);
		NGUITools.SetActive(lBuyDiamondRed.gameObject, false);
		NGUITools.SetActive(sPriceType.gameObject, false);
		NGUITools.SetActive(lGetNum.gameObject, true);

		sGetType.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
		sGetType.transform.localRotation = Quaternion.Euler(0, 0, 0);
		sGetType.transform.localPosition = Vector3.zero;
		PlayerData playerData = PlayerDataLoader.GetPlayerData();

		// oridata is only assigned here. With a null param it keeps whatever it held before, so a
		// fixed offer depends on Hide having reset it to null after the previous offer.
		if (uiParam.param != null)
		{
			FreeData = (ShopListCardItemDailyFreeData)uiParam.param;
			oridata = FreeData.oridata;
		}

		switch (uiParam.buyType)
		{
			case RewardType.Diamond:
				sGetType.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
				// No offer record means a catalogue gem pack bought with real money. The dollar
				// price, amount, name and sprite all come from the shopID entry.
				if (oridata == null)
				{
					NGUITools.SetActive(oBuyDollar, true);

					sGetType.spriteName = UISpriteName.UIShopDiamond[uiParam.shopID];
					ShopGemOriData gemOriData = ShopGemLoader.GetShopGemOriData(uiParam.shopID);
					lBuyDollar.text = "$ " + gemOriData.dollar.ToString();
					lGetNum.text = "X " + StringCtrl.NumberFormatToStringComma(gemOriData.gem_num);

					lBuyItemName.text = gemOriData.name;
					lBuyItemNameBg.text = lBuyItemName.text;
				}
				else
				{
					NGUITools.SetActive(oBuyDiamond, true);
					// For an offer record, the gem tier is found from the reward amount, and that
					// tier supplies the sprite and name. The amount shown is the record's own
					// reward_count.
					int index = ShopGemLoader.GetShopGemindex(oridata.reward_count);
					sGetType.spriteName = UISpriteName.UIShopDiamond[index];
					ShopGemOriData gemOriData = ShopGemLoader.GetShopGemOriData(index);
					lGetNum.text = "X " + StringCtrl.NumberFormatToStringComma(oridata.reward_count);
					lBuyItemName.text = gemOriData.name;
					lBuyItemNameBg.text = lBuyItemName.text;
				}
				UISpriteName.SetIconBestPixel(sGetType, 200, UIWidget.AspectRatioSource.BasedOnWidth);
				break;

			case RewardType.Gold:
				NGUITools.SetActive(oBuyDiamond, true);
				NGUITools.SetActive(sPriceType.gameObject, true);

				sGetType.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
				// A fixed gold pack is paid in gems. Its price is shown in white when the player's
				// gems cover it and in red when they do not. For example, 120 gems against a price
				// of 100 gives white, and 80 against 100 gives red.
				if (oridata == null)//固定商店
				{
					ShopGoldOriData shopGoldOriData = ShopGoldLoader.GetShopGoldOriData(uiParam.shopID);
					lBuyItemName.text = shopGoldOriData.name;
					lBuyItemNameBg.text = lBuyItemName.text;

					sGetType.spriteName = UISpriteName.UIShopGold[uiParam.shopID];
					sPriceType.spriteName = UISpriteName.UIDiamond;
					UISpriteName.SetIconBestPixel(sPriceType, 48, UIWidget.AspectRatioSource.BasedOnWidth);
					if (playerData.gem >= shopGoldOriData.gem)
					{
						NGUITools.SetActive(lBuyDiamondWhite.gameObject, true);
						lBuyDiamondWhite.text = StringCtrl.NumberFormatToStringComma(shopGoldOriData.gem);
					}
					else
					{
						NGUITools.SetActive(lBuyDiamondRed.gameObject, true);
						lBuyDiamondRed.text = StringCtrl.NumberFormatToStringComma(shopGoldOriData.gem);
					}
					lGetNum.text = "X " + StringCtrl.NumberFormatToStringComma(shopGoldOriData.gold_num);
				}
				else
				{
					// Like the gem branch, the gold tier is looked up from reward_count, and only
					// the icon and name come from that tier.
					int index = ShopGoldLoader.GetShopGoldindex(oridata.reward_count);
					sGetType.spriteName = UISpriteName.UIShopGold[index];
					ShopGoldOriData shopGoldOriData = ShopGoldLoader.GetShopGoldOriData(index);
					lBuyItemName.text = shopGoldOriData.name;
					lBuyItemNameBg.text = lBuyItemName.text;
					lGetNum.text = "X " + StringCtrl.NumberFormatToStringComma(oridata.reward_count);
				}
				UISpriteName.SetIconBestPixel(sGetType, 200, UIWidget.AspectRatioSource.BasedOnWidth);
				break;

			case RewardType.Chest:
				// Chests, arrows, tickets and cards are only reached through offer records, so
				// these branches read oridata without a null check.
				ChallengeChestOriData challengeChestOriData = ChallengeChestLoader.GetChallengeChestOriData(oridata.reward_number);
				sGetType.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
				sGetType.spriteName = UISpriteName.GetChestBackBigIcon(challengeChestOriData.chest_kind);

				lBuyItemName.text = challengeChestOriData.name;
				lBuyItemNameBg.text = lBuyItemName.text;

				UISpriteName.SetIconBestPixel(sGetType, 200, UIWidget.AspectRatioSource.BasedOnWidth);

				// A count of 1 hides the quantity label instead of showing "X 1". UpdateState turns
				// the label back on for the next offer.
				if (oridata.reward_count > 1)
				{
					lGetNum.text = "X " + StringCtrl.NumberFormatToStringComma(oridata.reward_count);
				}
				else
				{
					NGUITools.SetActive(lGetNum.gameObject, false);
				}

				break;

			case RewardType.Arrows:
                {
                    sGetType.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
                    // reward_number is an equipment id. Its statistics give start_id, which
                    // selects the arrow row used for the icon, quality and name.
                    EquipArrowsOriData einfo = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(oridata.reward_number).start_id);
                    sGetType.atlas = UISpriteName.GetEquipArrowUIAtlas(einfo.model_index);
                    sGetType.spriteName = UISpriteName.GetEquipArrowUISpriteName(einfo.model_index);
                    UISpriteName.SetIconBestPixel(sGetType, 100, UIWidget.AspectRatioSource.BasedOnWidth);
                    // The arrow sprite is tilted 60 degrees clockwise and nudged right and down.
                    // The reset at the top of UpdateState undoes this for the next offer.
                    sGetType.transform.localRotation = Quaternion.Euler(0, 0, -60);
                    sGetType.transform.localPosition = new Vector3(10, -5, sGetType.transform.localPosition.z);


                    CardQuality cardQuality1 = (CardQuality)einfo.quality;
                    setCardQuality(cardQuality1);

                    lBuyItemName.text = einfo.name;
                    lBuyItemNameBg.text = lBuyItemName.text;
                    lGetNum.text = "X " + StringCtrl.NumberFormatToStringComma(oridata.reward_count);
                }
                break;

			// Ticket names are fixed English text. MakePixelPerfect sizes the icon to its native
			// sprite size instead of a fixed width.
			case RewardType.ArenaTicketLow:
				sGetType.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
				sGetType.spriteName = UISpriteName.Tickets[0];
				lBuyItemName.text = "Classic Arena Tickets";
				lBuyItemNameBg.text = lBuyItemName.text;
				lGetNum.text = "X " + StringCtrl.NumberFormatToStringComma(oridata.reward_count);
				sGetType.MakePixelPerfect();
				break;

			case RewardType.ArenaTicketHigh:
				sGetType.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
				sGetType.spriteName = UISpriteName.Tickets[1];
				lBuyItemName.text = "Grand Arena Tickets";
				lBuyItemNameBg.text = lBuyItemName.text;
				lGetNum.text = "X " + StringCtrl.NumberFormatToStringComma(oridata.reward_count);
				sGetType.MakePixelPerfect();
				break;

			case RewardType.Card:
				CardGroupOriData cardGoodsData = CardGroupLoader.GetCardGroupOriData(oridata.reward_number);

				// A positive equip_type_id marks a card group that grants a piece of equipment.
				// Zero or less falls through to the generic card display below.
				if (cardGoodsData.equip_type_id > 0)
				{
					// Blue is the fallback frame if the equipment type matches none of the cases.
					// In that case the name label also keeps its earlier text.
					CardQuality cardQuality = CardQuality.Blue;
					EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(cardGoodsData.equip_type_id);

					switch (equipStatistics.equipType)
					{
						case EquipType.arm:
							EquipArmsOriData armInfo = EquipArmsLoader.GetEquipArmsOriData(equipStatistics.start_id);
							lBuyItemName.text = armInfo.name;
							cardQuality = (CardQuality)armInfo.quality;
							sGetType.atlas = UISpriteName.GetEquipArmUIAtlas(armInfo.model_index);
							sGetType.spriteName = UISpriteName.GetEquipArmUISpriteName(armInfo.model_index);
							UISpriteName.SetIconPixelPerFect(sGetType);
							// Each equipment type gets its own icon width or pixel-perfect sizing
							// and its own offset, so differently shaped sprites sit inside the
							// same frame.
							sGetType.transform.localPosition = new Vector3(0, -24, sGetType.transform.localPosition.z);
							break;

						case EquipType.arrow:
							EquipArrowsOriData arrowInfo = EquipArrowsLoader.GetEquipArrowsOriData(equipStatistics.start_id);
							lBuyItemName.text = arrowInfo.name;
							cardQuality = (CardQuality)arrowInfo.quality;
							sGetType.atlas = UISpriteName.GetEquipArrowUIAtlas(arrowInfo.model_index);
							sGetType.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrowInfo.model_index);

							UISpriteName.SetIconBestPixel(sGetType, 100, UIWidget.AspectRatioSource.BasedOnWidth);
							sGetType.transform.localRotation = Quaternion.Euler(0, 0, -60);
							sGetType.transform.localPosition = new Vector3(10, -5, sGetType.transform.localPosition.z);
							break;

						case EquipType.bow:
							EquipBowsOriData bowInfo = EquipBowsLoader.GetEquipBowsOriData(equipStatistics.start_id);
							lBuyItemName.text = bowInfo.name;
							cardQuality = (CardQuality)bowInfo.quality;
							sGetType.atlas = UISpriteName.GetEquipBowUIAtlas(bowInfo.model_index);
							sGetType.spriteName = UISpriteName.GetEquipBowUISpriteName(bowInfo.model_index);
							UISpriteName.SetIconBestPixel(sGetType, 100, UIWidget.AspectRatioSource.BasedOnWidth);
							sGetType.transform.localPosition = new Vector3(-8, -24, sGetType.transform.localPosition.z);
							break;

						case EquipType.sight:
							EquipSightsOriData sightInfo = EquipSightsLoader.GetEquipSightsOriData(equipStatistics.start_id);
							lBuyItemName.text = sightInfo.name;
							cardQuality = (CardQuality)sightInfo.quality;
							sGetType.atlas = UISpriteName.GetEquipSightUIAtlas(sightInfo.model_index);
							sGetType.spriteName = UISpriteName.GetEquipSightUISpriteName(sightInfo.model_index);
							UISpriteName.SetIconPixelPerFect(sGetType);
							sGetType.transform.localPosition = new Vector3(0, -15, sGetType.transform.localPosition.z);
							break;

						case EquipType.stabilizer:
							EquipStabilizersOriData stabilizerInfo = EquipStabilizersLoader.GetEquipStabilizersOriData(equipStatistics.start_id);
							lBuyItemName.text = stabilizerInfo.name;
							cardQuality = (CardQuality)stabilizerInfo.quality;
							sGetType.atlas = UISpriteName.GetEquipStabilizerUIAtlas(stabilizerInfo.model_index);
							sGetType.spriteName = UISpriteName.GetEquipStabilizerUISpriteName(stabilizerInfo.model_index);
							UISpriteName.SetIconBestPixel(sGetType, 150, UIWidget.AspectRatioSource.BasedOnWidth);
							break;
					}
					// The quantity comes from the card group's sum_cards, not from
					// oridata.reward_count.
					lBuyItemNameBg.text = lBuyItemName.text;
					setCardQuality(cardQuality);
					lGetNum.text = "X " + StringCtrl.NumberFormatToStringComma(cardGoodsData.sum_cards);
				}
				else
				{
					sGetType.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
					// card_kind 1 to 4 selects Cards[0] to Cards[3]. The fourth kind is drawn 100
					// pixels wide instead of 80. Any other value keeps the sprite name the icon
					// already had.
					switch (cardGoodsData.card_kind)
					{
						case 1:
							sGetType.spriteName = UISpriteName.Cards[0];
							UISpriteName.SetIconBestPixel(sGetType, 80, UIWidget.AspectRatioSource.BasedOnWidth);
							break;
						case 2:
							sGetType.spriteName = UISpriteName.Cards[1];
							UISpriteName.SetIconBestPixel(sGetType, 80, UIWidget.AspectRatioSource.BasedOnWidth);
							break;
						case 3:
							sGetType.spriteName = UISpriteName.Cards[2];
							UISpriteName.SetIconBestPixel(sGetType, 80, UIWidget.AspectRatioSource.BasedOnWidth);
							break;
						case 4:
							sGetType.spriteName = UISpriteName.Cards[3];
							UISpriteName.SetIconBestPixel(sGetType, 100, UIWidget.AspectRatioSource.BasedOnWidth);
							break;
					}
					lBuyItemName.text = "Card";
					lBuyItemNameBg.text = lBuyItemName.text;
					lGetNum.text = "X " + StringCtrl.NumberFormatToStringComma(cardGoodsData.sum_cards);
				}
				break;
		}

		// Runs after the reward switch and only for offer records. It enables the price row and
		// colours the price against the matching balance, gems for Null and Gem and gold for Gold.
		// Free hides the currency icon and shows the free marker.
		if (oridata != null)
		{
			switch ((PriceType)oridata.price_type)
			{
				case PriceType.Null:
				case PriceType.Gem:

					NGUITools.SetActive(oBuyDiamond, true);
					NGUITools.SetActive(sPriceType.gameObject, true);

					// Uses the same white/red rule as the fixed gold pack: a balance equal to the
					// price counts as affordable.
					if (playerData.gem >= oridata.price)
					{
						NGUITools.SetActive(lBuyDiamondWhite.gameObject, true);
						lBuyDiamondWhite.text = StringCtrl.NumberFormatToStringComma(oridata.price);
					}
					else
					{
						NGUITools.SetActive(lBuyDiamondRed.gameObject, true);
						lBuyDiamondRed.text = StringCtrl.NumberFormatToStringComma(oridata.price);
					}
					sPriceType.spriteName = UISpriteName.UIDiamond;

					UISpriteName.SetIconBestPixel(sPriceType, 48, UIWidget.AspectRatioSource.BasedOnWidth);
					break;

				case PriceType.Gold:

					NGUITools.SetActive(oBuyDiamond, true);
					NGUITools.SetActive(sPriceType.gameObject, true);

					if (playerData.gold >= oridata.price)
					{
						NGUITools.SetActive(lBuyDiamondWhite.gameObject, true);
						lBuyDiamondWhite.text = StringCtrl.NumberFormatToStringComma(oridata.price);
					}
					else
					{
						NGUITools.SetActive(lBuyDiamondRed.gameObject, true);
						lBuyDiamondRed.text = StringCtrl.NumberFormatToStringComma(oridata.price);
					}
					sPriceType.spriteName = UISpriteName.UIGold;

					UISpriteName.SetIconBestPixel(sPriceType, 48, UIWidget.AspectRatioSource.BasedOnWidth);
					break;

				case PriceType.Free:
					NGUITools.SetActive(oBuyDiamond, true);
					NGUITools.SetActive(sPriceType.gameObject, false);
					NGUITools.SetActive(oFree, true);
					break;
			}
		}
	}

	/// <summary>
	/// Shows the quality frame behind the item icon. Orange uses the yellow background sprite. Any
	/// other quality value leaves the sprite that was set before.
	/// </summary>
	public void setCardQuality(CardQuality cardQuality = CardQuality.Blue)
	{
		NGUITools.SetActive(sBuyItemQuality.gameObject, true);
		if (null != sBuyItemQuality)
		{
			switch (cardQuality)
			{
				case CardQuality.Blue:
					sBuyItemQuality.spriteName = "Sale_Normal_EquipBg_Blue";
					break;
				case CardQuality.Purple:
					sBuyItemQuality.spriteName = "Sale_Normal_EquipBg_Purple";
					break;
				case CardQuality.Orange:
					sBuyItemQuality.spriteName = "Sale_Normal_EquipBg_Yellow";
					break;
			}
		}
	}

	/// <summary>
	/// The buttons are disabled first so KeyEscapeClicked stops reacting. The offer record is then
	/// cleared so the next fixed-catalogue Show starts with oridata null. The escape listener
	/// pushed in Show is popped before the panel is deactivated.
	/// </summary>
	public void Hide(object param)
	{
		DisableButtons();

		FreeData = null;
		oridata = null;
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(gameObject, false);
	}

	/// <summary>
	/// Both methods keep buttonEnable in step with the buttons' isEnabled flags.
	/// </summary>
	public void EnableButtons()
	{
		buttonEnable = true;
		btBuy.isEnabled = true;
		btExit.isEnabled = true;
		btnInfo.isEnabled = true;
	}

	public void DisableButtons()
	{
		buttonEnable = false;
		btBuy.isEnabled = false;
		btExit.isEnabled = false;
		btnInfo.isEnabled = false;
	}

	/// <summary>
	/// Escape only acts while the panel is active and its buttons are enabled. It goes through the
	/// same path as the Exit button, so it plays the close sound and hides the panel.
	/// </summary>
	public void KeyEscapeClicked()
	{
		if (gameObject.activeInHierarchy && buttonEnable)
		{
			ButtonOnClicked(btExit.gameObject);
		}
	}

	/// <summary>
	/// Buy always ends with Hide, whether a request was sent, a platform payment started or a
	/// shortfall tip was shown. Exit just hides. Info opens a detail or tip window and leaves this
	/// panel open.
	/// </summary>
	void ButtonOnClicked(GameObject button)
	{
		if (button == btBuy.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			switch (uiParam.buyType)
			{
				case RewardType.Diamond:
					// A gem pack with no param goes through the platform payment flow using the
					// product id mapped to this shopID. An empty id is logged, and the payment is
					// still prepared with it.
					if (uiParam.param == null)
					{
						//使用新支付接口
						string productID = PaymentLoader.GetProductID(ShopBuyType.MoneyBuyGem, uiParam.shopID);
						if (productID == string.Empty)
							Debug.LogError("PaymentLoader.GetProductID error !ShopBuyType.MoneyBuyGem " + uiParam.shopID);
						DealMgr.PrepareBuyItemPlatform(productID);
                    }
					else if (IsGemIsEnough())
					{
						// Param-carrying offers are bought with ShopBuyFreeCard, whatever the
						// reward type. Resend data for BUY_SHOP_RESPONSE is registered right after
						// each request is sent.
						NetMgr.Instance.BuyShopRequest(ShopBuyType.ShopBuyFreeCard, uiParam.shopID, 0);
						SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.BUY_SHOP_RESPONSE));
					}
					break;

				case RewardType.Gold:
					// For gold, affordability is checked first. The fixed pack and the
					// offer-record pack then differ only in the buy type sent.
					if (IsGemIsEnough())
					{
						if (uiParam.param == null)
						{
							NetMgr.Instance.BuyShopRequest(ShopBuyType.Gold, uiParam.shopID, 0);
							SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.BUY_SHOP_RESPONSE));
						}
						else
						{
							NetMgr.Instance.BuyShopRequest(ShopBuyType.ShopBuyFreeCard, uiParam.shopID, 0);
							SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.BUY_SHOP_RESPONSE));
						}
					}
					break;
				default:
					if (IsGemIsEnough())
					{
						NetMgr.Instance.BuyShopRequest(ShopBuyType.ShopBuyFreeCard, uiParam.shopID, 0);
						SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.BUY_SHOP_RESPONSE));
					}
					break;
			}
			Hide(null);
		}
		else if (button == btExit.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
			Hide(null);
		}
		else if (button == btnInfo.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			switch (uiParam.buyType)
			{
				case RewardType.Chest:
					// The chest info window receives shopID as its identifier, not
					// oridata.reward_number.
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Show, new UIChestInfoParam(ChestOpenType.challenge_rank_settle, ChestKind.chest_challenge, uiParam.shopID));
					break;

				case RewardType.Card:

					CardGroupOriData groupData = CardGroupLoader.GetCardGroupOriData(oridata.reward_number);
					// Only equipment card groups have a detail window. Generic card groups do
					// nothing when Info is pressed.
					if (groupData.equip_type_id > 0)
					{
						EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(groupData.equip_type_id);
						UIEquipParam equipParam = new UIEquipParam(true,
																WhichCallEquip.Shop,
																EquipWindows.Top_Detail,
																new UIDetailParam(WhichCallEquip.OnlyShowInfo, equipStatistics.equipType, groupData.equip_type_id));
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, equipParam);
					}
					break;

				case RewardType.Arrows:
					EquipType arrowType = EquipType.arrow;
					UIEquipParam arrowParam = new UIEquipParam(
													true,
													WhichCallEquip.Shop,
													EquipWindows.Top_Detail,
													new UIDetailParam(WhichCallEquip.OnlyShowInfo, arrowType, oridata.reward_number));
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, arrowParam);
					break;

				case RewardType.ArenaTicketHigh:

					string arenaHightTips = "Grand arena tickets are used to register for the grand arena";
					UITipParam tipParamHight = new UITipParam(TipTitleType.Tips, TipButtonType.Ok, arenaHightTips);
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, tipParamHight);
					// The font size is set after the tip has been requested through HandleMessage.
					UI_Manage.Instance.uiTipsCreator.SetTipsFontSize(40);
					break;

				case RewardType.ArenaTicketLow:
					string arenaLowTips = "Classic arena tickets are used to register for the classic arena";
					UITipParam tipParamLow = new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, arenaLowTips);
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, tipParamLow);
					UI_Manage.Instance.uiTipsCreator.SetTipsFontSize(40);

					break;
				default:
					break;
			}
		}
	}

	/// <summary>
	/// Returns whether the player can pay, and on a shortfall it also shows a tip with a shortcut
	/// to the shop. With no FreeData the offer is a fixed gold pack priced in gems from the shopID
	/// row; num is assigned but never read. With FreeData the check follows oridata.price_type.
	/// Free, and any value not listed, always passes.
	/// </summary>
	private bool IsGemIsEnough()
	{
		int num = 0;
		PlayerData playerData = PlayerDataLoader.GetPlayerData();


		if (FreeData == null)// 固定商店的判断
		{
			ShopGoldOriData shopGoldOriData = ShopGoldLoader.GetShopGoldOriData(uiParam.shopID);
			num = shopGoldOriData.gem;
			if (playerData.gem >= shopGoldOriData.gem)
			{
				return true;
			}
			else
			{
				// Every shortfall, including the gold one, sets DollarBuyCtrl.BUY_GEM_REASON to 2
				// before the tip opens.
				DollarBuyCtrl.BUY_GEM_REASON = 2;
				BuyPriceNotEnoughTips(TipTitleType.ShopBuy_Gem);
			}

			return false;
		}

		switch ((PriceType)oridata.price_type)
		{
			// Null is treated as a gem price, matching the display in UpdateState.
			case PriceType.Null:
				if (playerData.gem >= oridata.price)
				{
					return true;
				}
				else
				{
					DollarBuyCtrl.BUY_GEM_REASON = 2;
					BuyPriceNotEnoughTips(TipTitleType.ShopBuy_Gem);
				}
				return false;

			case PriceType.Gem:
				if (playerData.gem >= oridata.price)
				{
					return true;
				}
				else
				{
					DollarBuyCtrl.BUY_GEM_REASON = 2;
					BuyPriceNotEnoughTips(TipTitleType.ShopBuy_Gem);
				}

				return false;

			case PriceType.Gold:
				if (playerData.gold >= oridata.price)
				{
					return true;
				}
				else
				{
					DollarBuyCtrl.BUY_GEM_REASON = 2;
					// A gold shortfall opens the gold tip, whose shop button scrolls to the gold
					// section instead of the gem section.
					BuyPriceNotEnoughTips(TipTitleType.ShopBuy_gold);
				}

				return false;

			case PriceType.Free:
				return true;

			default:
				return true;
		}
	}

	/// <summary>
	/// Opens the "go to shop" tip and then attaches its middle button to the matching scroll action
	/// on the owning UI_Shop. Title types other than the two handled here do nothing.
	/// </summary>
	public void BuyPriceNotEnoughTips(TipTitleType tipTitleType)
	{
		switch (tipTitleType)
		{
			case TipTitleType.ShopBuy_Gem:
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.ShopBuy_Gem,
																								 TipButtonType.Shop,
																								 CommonTips.WordsGoShopBuy));
				UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGem);
				break;

			case TipTitleType.ShopBuy_gold:
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.ShopBuy_gold,
																								 TipButtonType.Shop,
																								 CommonTips.WordsGoShopBuy));
				UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGold);
				break;
		}
	}

	/// <summary>
	/// uiShop is set in Show, so these shortcuts only work after the panel has been shown at least
	/// once.
	/// </summary>
	public void GoToShopBuyGem()
	{
		uiShop.ScrollToGem();
	}

	public void GoToShopBuyGold()
	{
		uiShop.ScrollToGold();
	}

	/// <summary>
	/// activeInHierarchy is false if this object or any of its parents is inactive.
	/// </summary>
	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
}
