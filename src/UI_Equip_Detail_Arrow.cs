/*
 * Fills the arrow detail panel for four callers. Normal, Shop, Fighting and OnlyShowInfo each have
 * an UpdateState_ branch, and each calls UpdateState_Common for the shared name, property bars,
 * amount and wind-resist icon. Each branch then sets its own layout, buy options and select state.
 * Buy and select buttons send equip requests or shop purchases depending on the caller.
 * EquipOperateResponse refreshes the panel, then logs and rewards a completed purchase by matching
 * the server response against the request saved in equipOperate. In Fighting mode a list lets the
 * player switch arrows through ClickedFocus, and showingTypeID tracks which one is displayed.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Equip_Detail_Arrow : MonoBehaviour 
{
	public UI_Equip_Detail_Model uiModel;

	public UIButton btClose;
	public UIButton btShouEquip;

	public UISprite sBackGround;
	/// <summary>
	/// Background heights in pixels for the layout with buy options, the layout without them, and
	/// the Fighting layout.
	/// </summary>
	public int backgroundBig;
	public int backgroundSmall;
	public int backgroundForFighting;

	/// <summary>
	/// Local Y positions paired with the big and small layouts. The Fighting layout also uses the
	/// big one.
	/// </summary>
	public float WindowPosYBig;
	public float WindowPosYSmall;

	public GameObject oAllBuys;
	public GameObject oCanSelect;
	public GameObject oSelected;

	public UISprite oResistWind;
	public UIButton btnWind;

	public GameObject oAimingSpeed;
	public GameObject oArrowSpeed;

	public GameObject[] oEquipProperties;

	public UILabel lArrowName;
	public UILabel lResistWindLevel;

	public UILabel[] lPropertiesName;
	public UILabel[] lPropertiesValue;
	public UISprite[] sProperties;
	public UILabel lAmount;
	public UIButton btSelect;

	public UISprite sEquipFront1;
	public UILabel lNumber1;
	public UILabel lPrice1;
	public UISprite sPrice1;
	public UIButton btBuy1;

	public UISprite sEquipFront2;
	public UILabel lNumber2;
	public UILabel lPrice2;
	public UISprite sPrice2;
	public UIButton btBuy2;

	public UISprite sEquipFront3;
	public UILabel lNumber3;
	public UILabel lPrice3;
	public UISprite sPrice3;
	public UIButton btBuy3;

	/// <summary>
	/// The last equip-bought request, kept so EquipOperateResponse can check that a response
	/// belongs to it. It is cleared on Show and set only when a Normal-mode buy is sent.
	/// </summary>
	private EquipOperate equipOperate;
	
	public UI_Equip_Detail_Arrow_Fighting_List uiFightingList;

	bool buttonEnable=true;

	UIDetailArrowParam uiParam;

	UI_Equip_Detail uiDetail;

	EquipArrowsOriData arrowOriData;

	PlayerData playerData;

	/// <summary>
	/// Shop row for the Shop caller, looked up by uiParam.otherID. It supplies the buy amounts and
	/// prices in that mode.
	/// </summary>
	ShopArrowOriData shopArrowData;

	/// <summary>
	/// Arrow type displayed in Fighting mode. It starts at uiParam.typeID and changes when another
	/// arrow is picked from the list.
	/// </summary>
	int showingTypeID;
	/// <summary>
	/// Time of the last accepted buy click. The three buy buttons share it, so any two buys less
	/// than 1 s apart drop the second.
	/// </summary>
	float lastClickTime;

	void Start () 
	{
		UIEventListener.Get(btClose.gameObject).onClick				= ButtonOnClicked;
		UIEventListener.Get(btSelect.gameObject).onClick			= ButtonOnClicked;
		UIEventListener.Get(btBuy1.gameObject).onClick				= ButtonOnClicked;
		UIEventListener.Get(btBuy2.gameObject).onClick				= ButtonOnClicked;
		UIEventListener.Get(btBuy3.gameObject).onClick				= ButtonOnClicked;
		UIEventListener.Get(btShouEquip.gameObject).onClick			= ButtonOnClicked;
		UIEventListener.Get(btnWind.gameObject).onClick				= ButtonOnClicked;
	}
	
	public void Show(UI_Equip_Detail _uiDetail, object param)
	{
		uiDetail = _uiDetail;

		uiParam = (UIDetailArrowParam)param;
		equipOperate = null;
		NGUITools.SetActive(gameObject, true);

		// Any open tutorial panel is closed when this panel opens.
		UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel, null);
		switch(uiParam.WitchWindowCall)
		{
		case WhichCallEquip.Normal:
			UpdateState_Equip();
			break;
		case WhichCallEquip.Shop:
			UpdateState_Shop();
			break;
		case WhichCallEquip.Fighting:
			showingTypeID = uiParam.typeID;
			uiFightingList.Show(this);
			UpdateState_Fighting(uiParam.typeID);
			break;
		case WhichCallEquip.OnlyShowInfo:
			UpdateState_Equip_OnlyInfo();
			break;
		}
		EnableButtons();
	}

	public void UpdateState()
	{
		// Re-runs the branch chosen in Show. Fighting uses showingTypeID so a switched arrow stays
		// selected after a refresh.
		switch(uiParam.WitchWindowCall)
		{
		case WhichCallEquip.Normal:
			UpdateState_Equip();
			break;
		case WhichCallEquip.Shop:
			UpdateState_Shop();
			break;
		case WhichCallEquip.Fighting:
			UpdateState_Fighting(showingTypeID);
			break;
		case WhichCallEquip.OnlyShowInfo:
			UpdateState_Equip_OnlyInfo();
			break;
		}
	}

	/// <summary>
	/// The fixed order of properties is arrow speed, aiming, accuracy, stamina, stability, and only
	/// positive values are listed. The three lists stay parallel by index. For example, aiming 10
	/// and accuracy 5 with the rest 0 fill row 0 with "+10%" and row 1 with "+5%".
	/// </summary>
	void UpdateState_Common(int typeID)
	{
		NGUITools.SetActive(oAllBuys, false);
		NGUITools.SetActive(oCanSelect, false);
		NGUITools.SetActive(oSelected, false);

		// 重置
		NGUITools.SetActive(oResistWind.gameObject, false);
		
		NGUITools.SetActive(oAimingSpeed, false);
		NGUITools.SetActive(oArrowSpeed, false);

		// The fighting list is hidden here. UpdateState_Fighting shows it again after this call.
		NGUITools.SetActive(uiFightingList.gameObject, false);

		// 首先读取这把弓的静态数据
		EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(typeID);
		int TypeIDInDic = equipStatistics.start_id;
		EquipArrowsOriData equipArrowOriData = EquipArrowsLoader.GetEquipArrowsOriData(TypeIDInDic);

		// 读取玩家自己的数据
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		if (!playerData.data_sync)
		{
			Debug.LogError("!playerData.data_sync");
		}
		
		// 箭的数据
		EquipArrow equipArrow = playerData.equip_data.GetEquipArrowItemByType(typeID);
		int modelIndex = equipArrowOriData.model_index;
		
		List<EquipPropertiesType> AllNeedShowPropertiesTypes 	= new List<EquipPropertiesType>();
		List<int> propertyValues								= new List<int>();
		List<bool>	isPercents									= new List<bool>();// 用来表示数值是否是一个百分比（好多属性的描述是增加多少，增加多少，所以取值的方式比较不统一）
		if (equipArrowOriData.arrow_speed_percent > 0)
		{
			AllNeedShowPropertiesTypes.Add(EquipPropertiesType.arrow_speed);
			propertyValues.Add(equipArrowOriData.arrow_speed_percent);
			isPercents.Add(true);
		}
		if (equipArrowOriData.aiming_speed_percent > 0)
		{
			AllNeedShowPropertiesTypes.Add(EquipPropertiesType.aiming_speed);
			propertyValues.Add((equipArrowOriData.aiming_speed_percent));
			isPercents.Add(true);
		}
		if (equipArrowOriData.accuracy_percent > 0)
		{
			AllNeedShowPropertiesTypes.Add(EquipPropertiesType.accuracy);
			propertyValues.Add(equipArrowOriData.accuracy_percent);
			isPercents.Add(true);
		}
		if (equipArrowOriData.stamina_percent > 0)
		{
			AllNeedShowPropertiesTypes.Add(EquipPropertiesType.stamia);
			propertyValues.Add(equipArrowOriData.stamina_percent);
			isPercents.Add(true);
		}
		if (equipArrowOriData.stability_percent > 0)
		{
			AllNeedShowPropertiesTypes.Add(EquipPropertiesType.stablity);
			propertyValues.Add(equipArrowOriData.stability_percent);
			isPercents.Add(true);
		}

		// Bounded by both the label count and the property count, so extra properties are not
		// shown and unused rows keep whatever state the caller set.
		for(int i=0; (i < lPropertiesName.Length) && (i < AllNeedShowPropertiesTypes.Count); i++)
		{
			NGUITools.SetActive(oEquipProperties[i], true);

			lPropertiesName[i].text = MyString.GetEquipPropertiesName(AllNeedShowPropertiesTypes[i]);
			if (isPercents[i])
			{
				lPropertiesValue[i].text = "+" + propertyValues[i].ToString() + "%";
			}
			else
			{
				lPropertiesValue[i].text = "+" + propertyValues[i].ToString();
			}
			sProperties[i].fillAmount = EquipProperties.GetProgress(AllNeedShowPropertiesTypes[i], propertyValues[i], isPercents[i],true);
		}
		
		lArrowName.text = equipArrowOriData.name;
		// Qualities 1, 2 and 3 map to blue, purple and orange. Any other value leaves the label
		// colour unchanged.
		if (equipArrowOriData.quality == 1)
		{
			lArrowName.color = UISpriteName.BlueColor;
		}
		else if(equipArrowOriData.quality == 2)
		{
			lArrowName.color = UISpriteName.PurpleColor;
		}
		else if(equipArrowOriData.quality == 3)
		{
			lArrowName.color = UISpriteName.OrangeColor;
		}

		// 设置数量
		int number = 0;
		// A start_id of 0 is treated as an unlimited arrow. Otherwise a missing player record
		// shows 0 and an existing one shows its count with comma separators.
		if (TypeIDInDic == 0)	// 表示自己还没有这把弓
		{
			lAmount.text = "Amount: Unlimited";
			number = 100000;
		}
		else if (equipArrow == null)
		{
			lAmount.text = "Amount: 0";
			number = 0;
		}
		else
		{
			lAmount.text = "Amount: " + StringCtrl.NumberFormatToStringComma(equipArrow.number);
			number = equipArrow.number;
		}

		//设置风阻性能
		int windLevel = EquipProperties.GetWindResistLevel(equipArrowOriData.resist_wind);
		// The wind icon and button sprite are set only for a positive resist level. The icon stays
		// hidden otherwise, since it was switched off at the top.
		if (windLevel > 0)
		{
			oResistWind.spriteName = UISpriteName.GetWindResistLevelSprite(windLevel);
			btnWind.normalSprite = UISpriteName.GetWindResistLevelSprite(windLevel);
			NGUITools.SetActive(oResistWind.gameObject, true);
			lResistWindLevel.text = MyString.GetEquipPropertiesLevel(windLevel);
		}
	}

	void UpdateState_Equip_OnlyInfo()
	{
		// 首先读取这把弓的静态数据
		EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(uiParam.typeID);
		int TypeIDInDic = equipStatistics.start_id;
		arrowOriData = EquipArrowsLoader.GetEquipArrowsOriData(TypeIDInDic);

		// 读取玩家自己的数据
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		if (playerData == null || !playerData.data_sync)
		{
			Debug.LogError("UI_Equip_Detail_Arrow PlayerData is null!");
		}

		// Every property row is hidden before UpdateState_Common turns on only the rows it fills.
		for(int i=0; i < oEquipProperties.Length; i++)
		{
			NGUITools.SetActive(oEquipProperties[i], false);
		}
		// 大体的更新应该是一样的
		UpdateState_Common(uiParam.typeID);
		EquipArrow equipArrow = playerData.equip_data.GetEquipArrowItemByType(uiParam.typeID);
		int modelIndex = arrowOriData.model_index;

		// Info-only mode always uses the small layout with no buy options.
		sBackGround.height = backgroundSmall;
		Vector3 vec = transform.localPosition;
		vec.y = WindowPosYSmall;
		transform.localPosition = vec;

		int number = 0;
		if (TypeIDInDic == 0)	// 表示自己还没有这把弓
		{
			number = 100000;
		}
		else if (equipArrow == null)
		{
			number = 0;
		}
		else
		{
			number = equipArrow.number;
		}
	}

	void UpdateState_Equip()
	{
		// 首先读取这把弓的静态数据
		EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(uiParam.typeID);
		int TypeIDInDic = equipStatistics.start_id;
		arrowOriData = EquipArrowsLoader.GetEquipArrowsOriData(TypeIDInDic);
		playerData = PlayerDataLoader.GetPlayerData();
		if (playerData == null || !playerData.data_sync)
		{
			Debug.LogError("UI_Equip_Detail_Arrow PlayerData is null!");
		}

		for(int i=0; i < oEquipProperties.Length; i++)
		{
			NGUITools.SetActive(oEquipProperties[i], false);
		}
		// 大体的更新应该是一样的
		UpdateState_Common(uiParam.typeID);

		EquipArrow equipArrow = playerData.equip_data.GetEquipArrowItemByType(uiParam.typeID);
		int modelIndex = arrowOriData.model_index;

		// Purchasable arrows get the big layout and three diamond-priced options. Each price is
		// coloured against the player's gems.
		if (arrowOriData.can_buy)
		{
			sBackGround.height = backgroundBig;
			Vector3 vec = transform.localPosition;
			vec.y = WindowPosYBig;
			transform.localPosition = vec;
			NGUITools.SetActive(oAllBuys, true);
			sEquipFront1.atlas = UISpriteName.GetEquipArrowUIAtlas(arrowOriData.model_index);
			sEquipFront1.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrowOriData.model_index);
			UISpriteName.SetIconPixelPerFect(sEquipFront1);
			sEquipFront2.atlas = UISpriteName.GetEquipArrowUIAtlas(arrowOriData.model_index);
			sEquipFront2.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrowOriData.model_index);
			UISpriteName.SetIconPixelPerFect(sEquipFront2);
			sEquipFront3.atlas = UISpriteName.GetEquipArrowUIAtlas(arrowOriData.model_index);
			sEquipFront3.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrowOriData.model_index);
			UISpriteName.SetIconPixelPerFect(sEquipFront3);
			
			sPrice1.spriteName = UISpriteName.UIDiamond;
			sPrice2.spriteName = UISpriteName.UIDiamond;
			sPrice3.spriteName = UISpriteName.UIDiamond;
			
			lNumber1.text = StringCtrl.NumberFormatToStringComma(arrowOriData.buy_num_1);
			lNumber2.text = StringCtrl.NumberFormatToStringComma(arrowOriData.buy_num_2);
			lNumber3.text = StringCtrl.NumberFormatToStringComma(arrowOriData.buy_num_3);
			lPrice1.text = StringCtrl.NumberFormatToStringComma(arrowOriData.buy_price_1);
			lPrice2.text = StringCtrl.NumberFormatToStringComma(arrowOriData.buy_price_2);
			lPrice3.text = StringCtrl.NumberFormatToStringComma(arrowOriData.buy_price_3);
			
			UISpriteName.SetMoneyColor(lPrice1, arrowOriData.buy_price_1, playerData.gem);
			UISpriteName.SetMoneyColor(lPrice2, arrowOriData.buy_price_2, playerData.gem);
			UISpriteName.SetMoneyColor(lPrice3, arrowOriData.buy_price_3, playerData.gem);
		}
		else
		{
			sBackGround.height = backgroundSmall;
			Vector3 vec = transform.localPosition;
			vec.y = WindowPosYSmall;
			transform.localPosition = vec;
		}
		
		int number = 0;
		// Unlimited arrows count as 100,000 so they can always be selected. The count only decides
		// between the select button and nothing.
		if (TypeIDInDic == 0)	// 表示自己还没有这把弓
		{
			number = 100000;
		}
		else if (equipArrow == null)
		{
			number = 0;
		}
		else
		{
			number = equipArrow.number;
		}
		
		// Equipped takes priority over selectable. If neither applies, both toggles stay off as
		// UpdateState_Common left them.
		if (playerData.equip_data.IsEquiped(EquipType.arrow,uiParam.typeID))
		{
			NGUITools.SetActive(oSelected, true);
		}
		else if (number > 0)
		{
			NGUITools.SetActive(oCanSelect, true);
		}
	}

	/// <summary>
	/// The shop row is read before UpdateState_Common, and the arrow row comes from the shop row's
	/// type rather than uiParam.typeID. Amounts and prices are taken from the shop row, and the
	/// layout is always the big one.
	/// </summary>
	void UpdateState_Shop()
	{
		playerData = PlayerDataLoader.GetPlayerData();
		shopArrowData = ShopArrowLoader.GetShopArrowOriData(uiParam.otherID);

		UpdateState_Common(uiParam.typeID);
		// 先读取该typeID代表的弓是什么，读取该弓对应的起始弓的信息
		EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(shopArrowData.type);
		// 先找到该弓第一级对应的信息
		arrowOriData = EquipArrowsLoader.GetEquipArrowsOriData(equipStatistics.start_id);
		
		sBackGround.height = backgroundBig;
		Vector3 vec = transform.localPosition;
		vec.y = WindowPosYBig;
		transform.localPosition = vec;
		
		NGUITools.SetActive(oAllBuys, true);
		sEquipFront1.atlas = UISpriteName.GetEquipArrowUIAtlas(arrowOriData.model_index);
		sEquipFront1.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrowOriData.model_index);
		UISpriteName.SetIconPixelPerFect(sEquipFront1);
		sEquipFront2.atlas = UISpriteName.GetEquipArrowUIAtlas(arrowOriData.model_index);
		sEquipFront2.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrowOriData.model_index);
		UISpriteName.SetIconPixelPerFect(sEquipFront2);
		sEquipFront3.atlas = UISpriteName.GetEquipArrowUIAtlas(arrowOriData.model_index);
		sEquipFront3.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrowOriData.model_index);
		UISpriteName.SetIconPixelPerFect(sEquipFront3);
		
		sPrice1.spriteName = UISpriteName.UIDiamond;
		sPrice2.spriteName = UISpriteName.UIDiamond;
		sPrice3.spriteName = UISpriteName.UIDiamond;
		
		lNumber1.text = StringCtrl.NumberFormatToStringComma(shopArrowData.buy_num_1);
		lNumber2.text = StringCtrl.NumberFormatToStringComma(shopArrowData.buy_num_2);
		lNumber3.text = StringCtrl.NumberFormatToStringComma(shopArrowData.buy_num_3);
		lPrice1.text = StringCtrl.NumberFormatToStringComma(shopArrowData.buy_price_1);
		lPrice2.text = StringCtrl.NumberFormatToStringComma(shopArrowData.buy_price_2);
		lPrice3.text = StringCtrl.NumberFormatToStringComma(shopArrowData.buy_price_3);
		
		UISpriteName.SetMoneyColor(lPrice1, shopArrowData.buy_price_1, playerData.gem);
		UISpriteName.SetMoneyColor(lPrice2, shopArrowData.buy_price_2, playerData.gem);
		UISpriteName.SetMoneyColor(lPrice3, shopArrowData.buy_price_3, playerData.gem);
	}

	/// <summary>
	/// showingTypeID is set before the null check, so a type with no statistics row is still
	/// recorded but the panel is left unchanged.
	/// </summary>
	void UpdateState_Fighting(int typeID)
	{
		showingTypeID = typeID;
		if (EquipLoader.GetEquipStatistics(typeID) == null)	// 表示箭已经最封顶了
		{
			return;
		}

		for(int i=0; i < oEquipProperties.Length; i++)
		{
			NGUITools.SetActive(oEquipProperties[i], false);
		}
		UpdateState_Common(typeID);
		NGUITools.SetActive(uiFightingList.gameObject, true);

		// 首先读取这把弓的静态数据
		EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(typeID);
		int TypeIDInDic = equipStatistics.start_id;
		arrowOriData = EquipArrowsLoader.GetEquipArrowsOriData(TypeIDInDic);
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		if (playerData == null || !playerData.data_sync)
		{
			Debug.LogError("UI_Equip_Detail_Arrow PlayerData is null!");
		}
		
		// 箭的数据
		EquipArrow equipArrow = playerData.equip_data.GetEquipArrowItemByType(typeID);
		
		// The Fighting layout uses its own background height with the big window position.
		sBackGround.height = backgroundForFighting;
		Vector3 vec = transform.localPosition;
		vec.y = WindowPosYBig;
		transform.localPosition = vec;

		int number = 0;
		// 设置数量
		if (TypeIDInDic == 0)	// 表示自己还没有这把弓
		{
			number = 100000;
		}
		else if (equipArrow == null)
		{
			number = 0;
		}
		else
		{
			number = equipArrow.number;
		}
		
		if (playerData.equip_data.IsEquiped(EquipType.arrow, typeID))
		{
			NGUITools.SetActive(oSelected, true);
		}
		else if (number > 0)
		{
			NGUITools.SetActive(oCanSelect, true);
		}

		// The list is updated last, with the arrow that is now displayed.
		uiFightingList.UpdateState(showingTypeID);
	}

	/// <summary>
	/// The ratio is clamped to 0..1. For example, 5/4 gives 1.
	/// </summary>
	float GetProgress(int CurNum, int MaxNum)
	{
		return Mathf.Clamp((float)CurNum / MaxNum, 0, 1);
	}

	public void Hide(object param)
	{
		uiModel.Hide();
		DisableButtons();
		NGUITools.SetActive(gameObject, false);
	}
	
	public void EnableButtons()
	{
		buttonEnable=true;
		btClose.isEnabled=true;
		btSelect.isEnabled=true;
		btBuy1.isEnabled=true;
		btBuy2.isEnabled=true;
		btBuy3.isEnabled=true;
		btShouEquip.isEnabled=true;
		btnWind.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable=false;
		btClose.isEnabled=false;
		btSelect.isEnabled=false;
		btBuy1.isEnabled=false;
		btBuy2.isEnabled=false;
		btBuy3.isEnabled=false;
		btShouEquip.isEnabled=false;
		btnWind.isEnabled = false;
	}
	
	void ButtonOnClicked(GameObject button)
	{
		// Close in Normal mode closes only the detail view. From the shop, fighting or info-only
		// callers it hides the whole equip window.
		if(button==btClose.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
			switch(uiParam.WitchWindowCall)
			{
			case WhichCallEquip.Normal:
				uiDetail.ButtonCloseClicked();
				break;
			case WhichCallEquip.Shop:
				uiDetail.uiEquip.Hide(null);
				break;
			case WhichCallEquip.Fighting:
				uiDetail.uiEquip.Hide(null);
				break;
			case WhichCallEquip.OnlyShowInfo:
				uiDetail.uiEquip.Hide(null);
				break;
			}
		}
		else if(button==btSelect.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			// Select sends operation code 1. Fighting uses the arrow picked in the list, and
			// OnlyShowInfo sends nothing.
			switch(uiParam.WitchWindowCall)
			{
			case WhichCallEquip.Normal:
				NetMgr.Instance.EquipOperateRequest(EquipType.arrow,uiParam.typeID,1,0);
				break;
			case WhichCallEquip.Shop:
				NetMgr.Instance.EquipOperateRequest(EquipType.arrow,uiParam.typeID,1,0);
				break;

			case WhichCallEquip.Fighting:
				NetMgr.Instance.EquipOperateRequest(EquipType.arrow,showingTypeID,1,0);
				break;
			}
		}
		else if (button == btBuy1.gameObject)
		{
			// Shares lastClickTime with the other buy buttons, so a second buy within 1 s is
			// ignored.
			if(TimeManager.realtimeSinceStartup - lastClickTime <= 1f) return;
			lastClickTime = TimeManager.realtimeSinceStartup;
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			switch(uiParam.WitchWindowCall)
			{
			case WhichCallEquip.Normal:
				// When gems are short, the detail view closes and a tip opens instead of a
				// request. In Normal mode its button opens the shop on the gem purchase page.
				if (arrowOriData.buy_price_1 > playerData.gem)
				{
					uiDetail.ButtonCloseClicked();
					
					DollarBuyCtrl.BUY_GEM_REASON = 5;
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.ShopBuy_Gem, TipButtonType.Shop, CommonTips.WordsGoShopBuy, ""));
					UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGem);
				}
				else
				{
					// The request is saved before it is sent, so the response handler can match
					// the operation code 2 with option index 1.
					equipOperate = new EquipOperate(EquipType.arrow, uiParam.typeID, 2, 1);
					NetMgr.Instance.EquipOperateRequest(EquipType.arrow, uiParam.typeID, 2, 1);
				}
				break;
			case WhichCallEquip.Shop:
				if (shopArrowData.buy_price_1 > playerData.gem)
				{
					uiDetail.ButtonCloseClicked();
					
					DollarBuyCtrl.BUY_GEM_REASON = 5;
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.ShopBuy_Gem, TipButtonType.Shop, CommonTips.WordsGoShopBuy, ""));
					UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(ShopScrollGem);
				}
				else
				{
					// In Shop mode the purchase goes through the shop request for the shop row and
					// option 1, and a resend entry is registered for its response.
					NetMgr.Instance.BuyShopRequest(ShopBuyType.Arrow, uiParam.otherID, 1, null); // param 参数 供回复使用
					SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.BUY_SHOP_RESPONSE, 3.0f, 2, null));
				}
				break;
			case WhichCallEquip.Fighting:
				break;
			}
		}
		else if (button == btBuy2.gameObject)
		{
			// Same flow as the first buy button with option 2, using the second amount and price.
			if(TimeManager.realtimeSinceStartup - lastClickTime <= 1f) return;
			lastClickTime = TimeManager.realtimeSinceStartup;
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			switch(uiParam.WitchWindowCall)
			{
			case WhichCallEquip.Normal:
				if (arrowOriData.buy_price_2 > playerData.gem)
				{
					uiDetail.ButtonCloseClicked();
					
					DollarBuyCtrl.BUY_GEM_REASON = 5;
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.ShopBuy_Gem, TipButtonType.Shop, CommonTips.WordsGoShopBuy, ""));
					UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGem);
				}
				else
				{
					equipOperate = new EquipOperate(EquipType.arrow, uiParam.typeID, 2, 2);
					NetMgr.Instance.EquipOperateRequest(EquipType.arrow, uiParam.typeID, 2, 2);
				}
				break;
			case WhichCallEquip.Shop:
				if (shopArrowData.buy_price_2 > playerData.gem)
				{
					uiDetail.ButtonCloseClicked();
					
					DollarBuyCtrl.BUY_GEM_REASON = 5;
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.ShopBuy_Gem, TipButtonType.Shop, CommonTips.WordsGoShopBuy, ""));
					UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(ShopScrollGem);
				}
				else
				{
					NetMgr.Instance.BuyShopRequest(ShopBuyType.Arrow, uiParam.otherID, 2, null); // param 参数 供回复使用
					SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.BUY_SHOP_RESPONSE, 3.0f, 2, null));
				}
				break;
			case WhichCallEquip.Fighting:
				break;
			}
		}
		else if (button == btBuy3.gameObject)
		{
			// Same flow as the first buy button with option 3, using the third amount and price.
			if(TimeManager.realtimeSinceStartup - lastClickTime <= 1f) return;
			lastClickTime = TimeManager.realtimeSinceStartup;
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			switch(uiParam.WitchWindowCall)
			{
			case WhichCallEquip.Normal:
				if (arrowOriData.buy_price_3 > playerData.gem)
				{
					uiDetail.ButtonCloseClicked();
					
					DollarBuyCtrl.BUY_GEM_REASON = 5;
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.ShopBuy_Gem, TipButtonType.Shop, CommonTips.WordsGoShopBuy, ""));
					UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGem);
				}
				else
				{
					equipOperate = new EquipOperate(EquipType.arrow, uiParam.typeID, 2, 3);
					NetMgr.Instance.EquipOperateRequest(EquipType.arrow, uiParam.typeID, 2, 3);
				}
				break;
			case WhichCallEquip.Shop:
				if (shopArrowData.buy_price_3 > playerData.gem)
				{
					uiDetail.ButtonCloseClicked();
					
					DollarBuyCtrl.BUY_GEM_REASON = 5;
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.ShopBuy_Gem, TipButtonType.Shop, CommonTips.WordsGoShopBuy, ""));
					UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(ShopScrollGem);
				}
				else
				{
					NetMgr.Instance.BuyShopRequest(ShopBuyType.Arrow, uiParam.otherID, 3, null); // param 参数 供回复使用
					SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.BUY_SHOP_RESPONSE, 3.0f, 2, null));
				}
				break;
			case WhichCallEquip.Fighting:
				break;
			}
		}
		else if (button == btShouEquip.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			// Normal and Shop both open the handle window as Normal. Fighting opens it for the
			// arrow picked in the list.
			switch(uiParam.WitchWindowCall)
			{
			case WhichCallEquip.Normal:
			case WhichCallEquip.Shop:
				uiDetail.uiEquip.ShowWindow(EquipWindows.Handle, new EquipHandleParam(UIModelKind.EquipA,WhichCallEquip.Normal,EquipType.arrow,uiParam.typeID), false, UIModelKind.EquipAll);
				break;
			case WhichCallEquip.Fighting:
				uiDetail.uiEquip.ShowWindow(EquipWindows.Handle, new EquipHandleParam(UIModelKind.EquipA,WhichCallEquip.Fighting,EquipType.arrow,showingTypeID), false, UIModelKind.EquipAll);
				break;
			case WhichCallEquip.OnlyShowInfo:
				uiDetail.uiEquip.ShowWindow(EquipWindows.Handle, new EquipHandleParam(UIModelKind.EquipA,WhichCallEquip.OnlyShowInfo,EquipType.arrow,uiParam.typeID), false, UIModelKind.EquipAll);
				break;
			}
		}
		else if (btnWind.gameObject == button)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			// Needs arrowOriData, which only the UpdateState branches set. The tip is drawn five
			// levels above the detail panel so it sits on top.
			if(arrowOriData != null)
			{
				uiDetail.uiEquip.ShowWindow(EquipWindows.IconTips, new UIIconTipsParam(WhichCallEquip.Normal, 
				                                                                       StringCtrl.GetWindTips(arrowOriData.resist_wind), 
				                                                                       btnWind.transform, 
				                                                                       new Vector3(0,34,0),0f,uiDetail.uiEquipDetailPanel.depth+5), false, UIModelKind.EquipAll);
			}
		}
	}
	
	/// <summary>
	/// Used from the shop caller: the shop is already open, so it only scrolls to gems.
	/// </summary>
	public void ShopScrollGem()
	{
		UI_Manage.Instance.uiShopCreator.ScrollToGem();
	}
	public void GoToShopBuyGem()
	{
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Hide, null);
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show, new UIShopParam(ShopBuyType.MoneyBuyGem));
	}
	/// <summary>
	/// Ignores a click on the arrow already shown. Otherwise it refreshes this panel first, then
	/// the model on the detail view.
	/// </summary>
	public void ClickedFocus(int ClickedTypeID)	// 切换至另外一个箭
	{
		if (showingTypeID == ClickedTypeID)
		{
			return;
		}
		else
		{
			// 首先更新自己的模型
			UpdateState_Fighting(ClickedTypeID);
			// 然后更新右边的箭的模型
			uiDetail.ShowModels(EquipType.arrow, ClickedTypeID);
		}
	}

	public bool IsShowing()
	{
		return this.gameObject.activeInHierarchy;
	}

	public void UpdatePlayerInfo()
	{
		if (!IsShowing()) return;
		UpdateState();
	}

	/// <summary>
	/// Refreshes the panel, then logs a store event only when the response succeeded and matches
	/// the saved request's type, operation and typeID. The option index is shifted to 0-based and
	/// clamped to 0..2, so option 3 logs as 2. Any successful operation 2 then shows the reward
	/// tip, built from the saved option index and arrowOriData.ID - 1.
	/// </summary>
	public void EquipOperateResponse()
	{
		if (!IsShowing()) return;
		
		UpdateState();
		
		if (OnlineData.ccEquipOperateResponse != null)
		{
			var response = OnlineData.ccEquipOperateResponse;
			if (equipOperate != null && (response.IsResultSuccess && (int)equipOperate.equipType == response.EquipType) && (equipOperate.OperateType == response.OperateType && equipOperate.typeID == response.TypeId))
			{
				int index = equipOperate.OperateIndex - 1;
				if (index < 0) index = 0;
				else if (index > 2) index = 2;
				
				Flurry.FlurryLog_Store(Flurry.StoreType_Arrow, (ShopBuyType)response.EquipType, index, response.TypeId.ToString());
			}
			if (response.IsResultSuccess && response.OperateType == 2)
			{
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Congratulations, TipButtonType.Collect, TipsType.GetBuyReward, null));
				UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(response.IsResultSuccess, response.EquipType, equipOperate.OperateIndex, arrowOriData.ID - 1, true, null, ChestKind.chest_classic, null, null));
			}
		}
	}
}
