/*
 * Drives one equipment card in the compare view. Show stores the caller and its parameters, stops
 * any running countdown and calls UpdateState, which rebuilds every toggle, label and progress bar
 * from player data and the equipment table. UpdateState also runs ShowEquipTutorial and
 * IsEquipLimitedBuy, and the latter can start a 0.2 s countdown that Update keeps refreshing
 * through UpdateTimeLeft until the limited offer runs out. One click handler sends select or
 * upgrade requests, opens the handle window, or passes the limited offer to the on-sale window.
 * The fields equipOriDataCur, playerData and saleTypeItem are filled by UpdateState and read by
 * the click and timer code, so UpdateState must run before them.
 */
using UnityEngine;

public class UI_Equip_Compare_Part : MonoBehaviour {
	public UI_Equip_Compare_Model uiModel;

	public GameObject oUpgradeArrow;
	public GameObject oWordsCollectedMore;
	public GameObject oCanUpgrade;
	public GameObject oWordsFullLevel;
	public GameObject oWordsCollectedUnlocked;
	public GameObject oSelected;
	public GameObject oButtonSelected;
	public GameObject oButtonCanNotSelected;

	public UIButton btUpgrade;
	public UIButton btSelect;
	public UIButton btShowEquip;

	public UILabel lEquipName;
	public UILabel lCurLevel;
	public UILabel lCardProgressNum;
	public UISprite sCardProgress;
	public UILabel lUpgradeNeedCard;
	public UILabel lUnlockGrade;
	public UILabel lBtUpgradeGold;
	public UI_Equip_Info_Color uiEquipInfoColor;

	//增加吸血鬼猎人 活动精英弩
	public UIButton btEliteUp;
	public GameObject oLockElite;
	public UILabel lEliteUpTime;
	public UISprite sEliteTopName;
	public UISprite sEliteDownName;
	public GameObject oEliteIcon;
	public GameObject oEliteIcon_NotUp;
	public UI_AnimationCtrl EliteLightAnim;

	/// <summary>
	/// Set by Show from the untyped param, so callers must pass a UIComparePartParam or the cast
	/// throws.
	/// </summary>
	private UIComparePartParam uiParam;
	private UI_Equip_Compare uiCompare;

	private PlayerData playerData;

	/// <summary>
	/// Base-table row for the player's current level of this equipment. It is refreshed on every
	/// UpdateState and read by the upgrade cost check, the elite icon and the tutorial.
	/// </summary>
	private EquipOthersBase equipOriDataCur;
	/// <summary>
	/// The limited-time offer found by IsEquipLimitedBuy. The countdown and the elite button both
	/// use it.
	/// </summary>
	private SaleTypeItem saleTypeItem;

	/// <summary>
	/// Ticks the elite countdown. IsEquipLimitedBuy arms it with a 0.2 s period, and it is disabled
	/// on Show and when the offer expires.
	/// </summary>
	public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
	public bool isCool = false;
	private bool buttonEnable = true;
	/// <summary>
	/// Time of the last accepted upgrade click. Upgrade clicks within 1 s of it are dropped, and
	/// Show resets it to 0 so the first click on a fresh card always passes.
	/// </summary>
	private float lastClickUpgrade = 0;

	/// <summary>
	/// All four buttons share ButtonOnClicked, which tells them apart by comparing the clicked
	/// GameObject.
	/// </summary>
	void Start(){
		UIEventListener.Get(btSelect.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btUpgrade.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btShowEquip.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btEliteUp.gameObject).onClick = ButtonOnClicked;
	}
	
	public void Show(UI_Equip_Compare _uiCompare,object param)
	{
		uiCompare = _uiCompare;
		uiParam = (UIComparePartParam)param;
		NGUITools.SetActive(gameObject, true);
		
		// Stops the countdown left over from a card shown earlier, because IsEquipLimitedBuy only
		// restarts it when this card has a live offer.
		m_tTimeRegulator.DisableRegulator(); 
		if (null != uiLittleTips)
			uiLittleTips.Hide(null);
		UpdateState();
		
		EnableButtons();
		lastClickUpgrade = 0;
	}
	
	/// <summary>
	/// Every state toggle is switched off first, so only the branches below decide what is visible
	/// and nothing carries over from an earlier item.
	/// </summary>
	public void UpdateState()
	{
		NGUITools.SetActive(oUpgradeArrow, false);
		NGUITools.SetActive(oWordsCollectedMore, false);
		NGUITools.SetActive(oWordsCollectedUnlocked, false);
		NGUITools.SetActive(oCanUpgrade, false);
		NGUITools.SetActive(oWordsFullLevel, false);
		NGUITools.SetActive(oSelected, false);
		NGUITools.SetActive(oButtonSelected, false);
		NGUITools.SetActive(oButtonCanNotSelected, false);
		//增加的精英弩 显示状态
		NGUITools.SetActive(oLockElite, false);
		NGUITools.SetActive(oEliteIcon, false);
		NGUITools.SetActive(oEliteIcon_NotUp, false);
		
		playerData = PlayerDataLoader.GetPlayerData();
		if (playerData == null) return;
		EquipOthers equipOtherCur = playerData.equip_data.GetEquipOthersItem(uiParam.equipType,uiParam.typeID);
		EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics (uiParam.typeID);
		//不同套装的
		if (equipOtherCur == null) {
			equipOtherCur = new EquipOthers();
			equipOtherCur.type = uiParam.typeID;
			equipOtherCur.owned_card = 0;//未收集 阻击狙
			equipOtherCur.level = 1;
		}
		
		int curLevID = equipOtherCur.ID();
		equipOriDataCur = EquipLoader.GetEquipOthersBase (uiParam.equipType,curLevID);
		
		bool bIsOwned = equipOtherCur.IsOwned(uiParam.typeID);
		bool bIsEquiped = playerData.equip_data.IsEquiped(uiParam.equipType,uiParam.typeID);
		//data init
		ShowEquipTutorial();

		lEquipName.text = equipOriDataCur.name;
		uiEquipInfoColor.UpdateColor(equipOriDataCur.quality);

		lCurLevel.text = equipOtherCur.level.ToString();

		// The highest ID of an equipment is start_id + sum_level - 1. For example, start_id 5001
		// with sum_level 3 gives 5003, so an ID of 5003 or more takes the full-level branch with a
		// full bar.
		if (equipOtherCur.ID() >= equipStatistics.start_id + equipStatistics.sum_level - 1)//1002001-（1002000+10-1）
		{
			//满级了
			IsEquipLimitedBuy();//满级也可以是精英弩
			NGUITools.SetActive(oWordsFullLevel, true);
			
			sCardProgress.fillAmount = 1.0f;
			lCardProgressNum.text = equipOtherCur.owned_card + "/" + equipOriDataCur.unlock_cost_card.ToString();
		}
		else 
		{
			//不满级   先开启限制的精英弩再减去普通的
			IsEquipLimitedBuy();
			sCardProgress.fillAmount = GetProgress(equipOtherCur.owned_card,equipOriDataCur.unlock_cost_card);
			//两个数值转化
			lCardProgressNum.text = equipOtherCur.owned_card+"/"+equipOriDataCur.unlock_cost_card.ToString();
			
			if (equipOtherCur.owned_card >= equipOriDataCur.unlock_cost_card)
			{
				//可升级
				NGUITools.SetActive(oCanUpgrade, true);
				NGUITools.SetActive(oUpgradeArrow, true);	
				lBtUpgradeGold.text = StringCtrl.NumberFormatToStringComma(equipOriDataCur.unlock_cost_gold);
				// The gold label is coloured by comparing the cost against the player's current
				// gold.
				UISpriteName.SetMoneyColor(lBtUpgradeGold, equipOriDataCur.unlock_cost_gold, playerData.gold);
			}
			else if(bIsOwned)
			{
				NGUITools.SetActive(oWordsCollectedMore, true);
				
				lUpgradeNeedCard.text = (equipOriDataCur.unlock_cost_card - equipOtherCur.owned_card).ToString();
				
			}
			else
			{
				NGUITools.SetActive(oWordsCollectedUnlocked, true);
				lUnlockGrade.text = equipOriDataCur.grade.ToString();	//集齐几个可以解锁
			}

		}
		// The bottom row shows one of three states: the selected mark when owned and equipped, the
		// select button when owned but not equipped, and the disabled button when not owned.
		if (bIsOwned)
		{
			if (bIsEquiped)
			{
				NGUITools.SetActive(oSelected, true);
			}
			else
			{
				NGUITools.SetActive(oButtonSelected, true);
			}
		}
		else
		{
			NGUITools.SetActive(oButtonCanNotSelected, true);
		}
	}

	/// <summary>
	/// Returns the fill fraction clamped to 0..1. A zero or negative maximum counts as full. For
	/// example, 3/4 gives 0.75 and 6/4 clamps to 1.
	/// </summary>
	private float GetProgress(int CurNum,int MaxNum)
	{
		if (MaxNum <= 0)
			return 1.0f;
		return Mathf.Clamp01((float)CurNum/(float)MaxNum);
	}
	#region 精英弩的控制逻辑
	/// <summary>
	/// Returns true only when a live limited-time offer exists for this item's limited_buy_id. In
	/// that case it shows the countdown variant of the elite icon and starts the timer. It returns
	/// false without changing the elite toggles when player data is missing or unsynced, or when
	/// the row has no offer (negative ID).
	/// </summary>
	public bool IsEquipLimitedBuy()
	{
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		if (playerData == null || !playerData.data_sync)
		{
			return false;
		}
		
		if (equipOriDataCur.limited_buy_id < 0)
		{
			return false;
		}
		//基类 再展示  没有SpecialEquipTypeID未抽到该套装
		if (playerData.ltb_equip_type_ids.Contains(uiParam.typeID) ||uiParam.whichCallEquip == WhichCallEquip.OnlyShowInfo)
		{
			NGUITools.SetActive(oLockElite, true);
			NGUITools.SetActive(oEliteIcon, true);
			NGUITools.SetActive(oEliteIcon_NotUp, false);
			return false;
		}
		// Cleared before the lookup so that a missing offer leaves no stale item from an earlier
		// card.
		saleTypeItem = null;
		saleTypeItem = playerData.limited_time_buy.GetLimitedTimeBuyItem(equipOriDataCur.limited_buy_id);
		if (saleTypeItem == null)
		{
			return false;
		}
		NGUITools.SetActive(oLockElite, true);
		NGUITools.SetActive(oEliteIcon, false);
		NGUITools.SetActive(oEliteIcon_NotUp, true);
		ShowEliteIcon();
		EliteLightAnim.Show(UIAnimationType.All);
		//开启计时加更新
		isCool = true;
		// The countdown is armed and refreshed right away, so the label is correct before the
		// first tick.
		m_tTimeRegulator.ResetPeriodTime(0.2f);
		UpdateTimeLeft();
		return true;
	}

	void Update()
	{
		// Refreshes about every 0.2 s while isCool is set. UpdateTimeLeft clears isCool when the
		// offer expires.
		if (m_tTimeRegulator.IsTimeEnd() && isCool)
		{
			m_tTimeRegulator.ReEnableRegulator();
			UpdateTimeLeft();			
		}
	}
	
	/// <summary>
	/// Remaining time equals the offer's duration minus the server time elapsed since it started,
	/// in milliseconds. For example, a duration of 7,200,000 with 1,000,000 elapsed leaves 6,200 s,
	/// shown as "01:43:20". Hours are total hours, so 90,000 s shows as "25:00:00".
	/// </summary>
	private void UpdateTimeLeft()
	{
		if (saleTypeItem != null)
		{
			long lt = saleTypeItem.pack_unlock_duration_time_mil - (TimeManager.GetServeTimeMil () - saleTypeItem.pack_unlock_start_time_mil);
			
			// Once the offer has run out, the timer stops, the offer icon hides and the label is
			// pinned to zero.
			if (lt < 0)
			{
				m_tTimeRegulator.DisableRegulator(); 
				isCool = false;
				NGUITools.SetActive(oEliteIcon_NotUp, false);

				lEliteUpTime.text = "00:00:00";
				return;
			}

			long ltSec = lt / 1000;
			long lday = ltSec / 86400;
			long lHour = ltSec / 3600;
			long lMin = ltSec % 3600 / 60;
			long lSec = ltSec % 3600 % 60;
			string strMin = lMin.ToString();
			if (lMin < 10)
			{
				strMin = "0" + strMin;
			}
			string strSec = lSec.ToString();
			if (lSec < 10)
			{
				strSec = "0" + strSec;
			}
			string strHour = lHour.ToString();
			if (lHour < 10) {
				strHour = "0" + strHour;
			}
			lEliteUpTime.text = strHour + ":" + strMin + ":" + strSec;
		}
	}

	#endregion
	
	/// <summary>
	/// Buttons are disabled before the model and the panel are hidden, so no click lands on a
	/// closing card.
	/// </summary>
	public void Hide(object param)
	{
		DisableButtons() ;
		uiModel.Hide();
		NGUITools.SetActive(gameObject, false);
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;
		btSelect.isEnabled = true;
		btUpgrade.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		btSelect.isEnabled = false;
		btUpgrade.isEnabled = false;
	}
	
	private void ButtonOnClicked(GameObject button)
	{
		MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
		// Select sends operation code 1 for this type, then closes the compare view and removes
		// any tutorial overlay it raised.
		if (button == btSelect.gameObject)
		{
			NetMgr.Instance.EquipOperateRequest(uiParam.equipType,uiParam.typeID, 1);
			uiCompare.Hide(null);
			if (null != uiLittleTips)
			{
				DestoryUIEquipTutorial();
				uiLittleTips.Hide(null);
			}
		}
		else if (button == btUpgrade.gameObject)
		{
			// Drops repeat upgrade taps made within 1 s of the last accepted one.
			if (TimeManager.realtimeSinceStartup - lastClickUpgrade < 1.0f)
				return;
			lastClickUpgrade = TimeManager.realtimeSinceStartup;
			
			// When gold is short, no request is sent. A tip is shown instead, and its middle
			// button's target depends on which screen opened the card.
			if (equipOriDataCur.unlock_cost_gold > playerData.gold)
			{
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,new UITipParam(TipTitleType.ShopBuy_gold,TipButtonType.Shop,CommonTips.WordsGoShopBuy));
				
				if(uiParam.whichCallEquip == WhichCallEquip.Shop)
				{
					UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(ShopScrollGem);
				}
				else if(uiParam.whichCallEquip == WhichCallEquip.OnlyShowInfo)
				{
					UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(ShopScrollBuyGoldByOnsale);
				}
				else
				{
					UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGold);
				}
				return;
			}
			
			// Upgrade is sent as operation code 0. UpdateState reads the result later when the
			// caller refreshes the card.
			NetMgr.Instance.EquipOperateRequest(uiParam.equipType, uiParam.typeID, 0);

		}
		else if (button == btShowEquip.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			uiCompare.uiEquip.ShowWindow(EquipWindows.Handle,new
				EquipHandleParam(uiModel.uiModelKind,uiParam.whichCallEquip, uiParam.equipType,uiParam.typeID), false, UIModelKind.EquipAll);
		}
		else if (button == btEliteUp.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			uiCompare.Hide(null);
			
			//直接转换成折扣的形式
			saleTypeItem.SpecialEquipTypeID = uiParam.typeID;
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OnSale_Show,new OnSaleShowData(saleTypeItem,WhichCallFrom.EquipCompare));
		}
	}
	public void GoToShopBuyGold()
	{
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Hide,null);
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show,new UIShopParam(global::ShopBuyType.Gold));
	}
	
	//直接滑动到金币界面
	public void ShopScrollBuyGoldByOnsale()
	{
		// Hides the equip, on-sale and main menu windows, then opens the shop on its gold tab.
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Hide,null);
		UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_OnSale_Hide, null);
		UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_MainMenu_Hide, null);
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show,new UIShopParam(ShopBuyType.Gold));
	}
	
	/// <summary>
	/// Used when the card was opened from the shop. It closes the equip window and scrolls the open
	/// shop to gold rather than opening a new one.
	/// </summary>
	public void ShopScrollGem()
	{
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Hide,null);
		UI_Manage.Instance.uiShopCreator.ScrollToGold();
	}
	#region 教程新增
	/// <summary>
	/// Gives the tutorial button its own UIPanel one level above the tutorial layer, so it draws
	/// over the overlay, and points the finger at the select button two levels above that. Both
	/// panels are then marked dirty so they rebuild with the new depths.
	/// </summary>
	private void SetUIEquipTutorialPanel()
	{
		UIPanel uiEquipTutorialPanel = oEquipTutorialBtn.GetComponent<UIPanel>();
		if(uiEquipTutorialPanel == null)
		{
			uiEquipTutorialPanel = oEquipTutorialBtn.AddComponent<UIPanel>();
		}
		uiEquipTutorialPanel.depth = UI_TutorialPanel.TutorialPanelLevel + 1;
		UI_Manage.Instance.uiCommon.uiTutorialPanel.ShowFingerClick(oButtonSelected.transform.position,UI_TutorialPanel.TutorialPanelLevel + 3);
		NGUITools.SetActiveSelf(uiEquipTutorialPanel.gameObject, false);
		NGUITools.SetActiveSelf(uiEquipTutorialPanel.gameObject,true);
		uiEquipTutorialPanel.SetDirty();
		uiPanel.SetDirty();
	}
	
	/// <summary>
	/// Reverses SetUIEquipTutorialPanel: it removes the extra panel component, hides the finger and
	/// rebuilds the card's panel.
	/// </summary>
	public void DestoryUIEquipTutorial()
	{
		UIPanel uiEquipTutorialPanel = oEquipTutorialBtn.GetComponent<UIPanel>();
		if(uiEquipTutorialPanel != null)
		{
			GameObject.Destroy(uiEquipTutorialPanel);
		}
		UI_Manage.Instance.uiCommon.uiTutorialPanel.HideFingerTouch();
		uiPanel.SetDirty();
	}
	
	public GameObject oEquipTutorialBtn;
	public UI_LittleTips uiLittleTips;
	public UIPanel uiPanel;
	
	/// <summary>
	/// Runs the select step of the tutorial only for bow type 1002 below level 2 that the player
	/// holds cards for. When the level row is missing, or the player lacks cards or gold for it,
	/// any open tutorial panel is closed. The hint is shown only while the tutorial panel is
	/// already showing and a tips object is assigned.
	/// </summary>
	public void ShowEquipTutorial()
	{
		#region 前两个教程是受到UI_Loading_Connect的静态 ignore_guide的影响
		if(UI_Loading_Connect.ignore_guide) return;
		#endregion
		
		//第二个教程开始
		if(uiParam.equipType == EquipType.bow)
		{
			if(equipOriDataCur.type == 1002)
			{
				if(equipOriDataCur.level < 2)
				{
					EquipOthers playerEquip = playerData.equip_data.GetEquipOthersItem(EquipType.bow,1002);
					if(playerEquip != null && playerEquip.owned_card > 0)
					{
						EquipBowsOriData lineData = EquipBowsLoader.GetEquipBowsOriData(1002,playerEquip.level);
						
						if(lineData == null)
						{
							if(UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
							{
								UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel, null);
							}
							return;
						}
						else
						{
							if(lineData.unlock_cost_card > playerEquip.owned_card || lineData.unlock_cost_gold > playerData.gold)
							{
								if(UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
								{
									UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel, null);
								}
								return;
							}
						}

						if((UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing()) && (null != uiLittleTips))
						{
							
							//这里是教程新增
							Flurry.FlurryLog_Guide("9",false);
							Flurry.FlurryLog_GuideAB(Flurry.GuideType_Step,"9",false);
							SetUIEquipTutorialPanel();
							string strInfo = "Touch to select.";
							uiLittleTips.Show(new LittleTipsData(strInfo,gameObject.transform,false,false,new Vector3(),40,382,110));
						}
					}
					else
					{
						if(UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
						{
							UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel, null);
						}
						return;
					}
				}
			}
		}
	}
	#endregion


	#region "ELITE"
	/// <summary>
	/// Picks the sprite pair for the elite button from limited_tip_type. EliteEdition gets its own
	/// pair, while GetItNow and any unknown value get the default pair. Negative IDs or tip types
	/// leave the sprites unchanged.
	/// </summary>
	public void ShowEliteIcon()
	{
		if(equipOriDataCur.limited_buy_id < 0)
		{
			return;
		}
		if (equipOriDataCur.limited_tip_type < 0)
		{
			return;
		}
		switch ((EquipLimitediID)equipOriDataCur.limited_tip_type)
		{
		case EquipLimitediID.EliteEdition:
			sEliteTopName.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
			sEliteDownName.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
			sEliteTopName.spriteName = "Equipt_Elite_Button_Elite";
			UISpriteName.SetIconBestPixel(sEliteTopName, 45);
			sEliteTopName.transform.localPosition = new Vector3(-0, 11, 0);
			sEliteDownName.spriteName = "Equipt_Elite_Button_Edition";
			UISpriteName.SetIconBestPixel(sEliteDownName, 74);	
			sEliteDownName.transform.localPosition = new Vector3(0, -14, 0);
			break;
		case EquipLimitediID.GetItNow:
		default:
			sEliteTopName.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
			sEliteDownName.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
			sEliteTopName.spriteName = "Equip_Elite_Get_It";
			UISpriteName.SetIconBestPixel(sEliteTopName, 65);
			sEliteTopName.transform.localPosition = new Vector3(0, 11, 0);
			sEliteDownName.spriteName = "Equip_Elite_Now";
			UISpriteName.SetIconBestPixel(sEliteDownName, 60);	
			sEliteDownName.transform.localPosition = new Vector3(-2, -14, 0);
			break;
		}
	}
	#endregion



	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
}
