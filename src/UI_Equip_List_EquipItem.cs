/*
 * Drives one tile in the equipment grid. Show stores the owning list, equip kind and type id, then
 * UpdateState hides the overlays and, once player data is synced, fills the tile from the static
 * equip tables and the player's owned items. Arrows go through UpdateArrow; arms, bows, sights and
 * stabilizers go through UpdateEquipOthers, which picks the locked, starter or card-progress look.
 * IsEquipLimitedBuy keeps the limited-time sale entry in saleTypeItem and starts a countdown that
 * Update refreshes on each regulator period while isCool holds. Clicks go back to the owning list
 * or open the sale window, and the tutorial methods raise the tile above the tutorial panel and
 * stop scrolling until the hint is dismissed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UI_Equip_List_EquipItem : MonoBehaviour
{
	/// <summary>
	/// Owning list, set by Show; item clicks are forwarded to it, so Show has to run before a click
	/// is handled.
	/// </summary>
	private UI_Equip_List_EquipList uiList;

	public UI_Equip_Common_Color uiColor;

	public GameObject oSelected;

	public GameObject oLocked;

	public GameObject oUpArrow;

	public GameObject oUpgradeInfo;

	public GameObject oStartClub;

	public GameObject oArrowNum;

	public GameObject oLockElite;

	public UILabel lNotFound;

	public UISprite sEliteTopName;

	public UISprite sEliteDownName;

	public GameObject oEliteIcon;

	public GameObject oEliteIcon_NotUp;

	public GameObject oEliteIcon_Get;

	public UILabel lEliteUpTime;

	public UIButton btEliteUp;

	public UI_AnimationCtrl EliteLightAnim;

	public UILabel lStarterEquipName;

	public UIButton btItem;

	public UISprite sEquipSprite;

	private bool buttonEnable = true;

	public UILabel lCurLevel;

	public UILabel lEquipName;

	public UILabel lCardProgressNum;

	public UISprite sCardProgress;

	public UILabel lLockGradeLevel;

	public UILabel lArrowNum;

	public UI_LittleTips uiLittleTips;

	/// <summary>
	/// Equip kind and type id of this tile, both set by Show and used for every table lookup and
	/// for the GameObject name.
	/// </summary>
	private EquipType equipType;

	private int typeID;

	/// <summary>
	/// Drag-scroll components switched together by SetDragScrollViewState; they are turned off
	/// while the tutorial pins this tile.
	/// </summary>
	public List<UIDragScrollView> uiDragScrollViews;

	/// <summary>
	/// Static table row for the tile: the owned item's row, or the type's start row when not owned.
	/// Only UpdateState sets it, and only for non-arrow kinds; IsEquipLimitedBuy, ShowEliteIcon and
	/// ShowTutorial read it afterwards.
	/// </summary>
	private EquipOthersBase equipOthersBase;

	/// <summary>
	/// Limited-time sale entry found by IsEquipLimitedBuy; it feeds the countdown and is handed to
	/// the sale window when the elite button is pressed.
	/// </summary>
	private SaleTypeItem saleTypeItem;

	/// <summary>
	/// Paces countdown refreshes; Show disables it and IsEquipLimitedBuy restarts it with a 0.2
	/// period.
	/// </summary>
	public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();

	/// <summary>
	/// True while a sale countdown runs; Update refreshes the time only while it is set, and
	/// UpdateTimeLeft clears it once the time is up.
	/// </summary>
	public bool isCool;

	public GameObject oEquipTutorialBtn;

	/// <summary>
	/// Both buttons share one handler, which tells them apart by the GameObject it receives.
	/// </summary>
	private void Start()
	{
		UIEventListener.Get(btItem.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btEliteUp.gameObject).onClick = ButtonOnClicked;
	}

	public void EnableButtons()
	{
		buttonEnable = true;
		btItem.isEnabled = true;
	}

	public void DisableButtons()
	{
		buttonEnable = false;
		btItem.isEnabled = false;
	}

	private void ButtonOnClicked(GameObject button)
	{
		if (button == btItem.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			// The list decides between info and comparison; any tutorial hint on this tile is then
			// closed together with its raised panel.
			uiList.EquipItemClicked(equipType, typeID);
			if (null != uiLittleTips && uiLittleTips.isShowing())
			{
				DestoryUIEquipTutorial();
				uiLittleTips.Hide();
			}
		}
		else if (button == btEliteUp.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			// The clicked type id is stamped on the sale entry before it is passed on, so the sale
			// window knows which type opened it.
			saleTypeItem.SpecialEquipTypeID = typeID;
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OnSale_Show, new OnSaleShowData(saleTypeItem, WhichCallFrom.EquipList));
		}
	}

	public void Show(UI_Equip_List_EquipList _uiList, EquipType _equipType, int _typeID)
	{
		uiList = _uiList;
		equipType = _equipType;
		typeID = _typeID;
		NGUITools.SetActive(base.gameObject, true);
		// The countdown stays off until IsEquipLimitedBuy finds an active sale for this tile.
		m_tTimeRegulator.DisableRegulator();
		if (null != uiLittleTips)
		{
			NGUITools.SetActive(uiLittleTips.gameObject, false);
		}
		// Turns scrolling back on in case an earlier tutorial left it off.
		SetDragScrollViewState(true);
		UpdateState();
	}

	public void UpdateState()
	{
		// Everything is hidden first so the branches below only switch on what applies; with no
		// player data, or data not yet synced, the tile stays in this hidden state.
		NGUITools.SetActive(oSelected, false);
		NGUITools.SetActive(oUpArrow, false);
		NGUITools.SetActive(oUpgradeInfo, false);
		NGUITools.SetActive(oStartClub, false);
		NGUITools.SetActive(oArrowNum, false);
		NGUITools.SetActive(oLocked, false);
		NGUITools.SetActive(oLockElite, false);
		NGUITools.SetActive(lNotFound.gameObject, false);
		NGUITools.SetActive(oEliteIcon, false);
		NGUITools.SetActive(oEliteIcon_NotUp, false);
		NGUITools.SetActive(oEliteIcon_Get, false);
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		if (playerData == null || !playerData.data_sync)
		{
			return;
		}
		switch (equipType)
		{
		case EquipType.arm:
		case EquipType.bow:
		case EquipType.sight:
		case EquipType.stabilizer:
		{
			// When the player doesn't own this type, the row for the type's start id is used in
			// place of the owned item's id.
			EquipOthers equipOthersItem = playerData.equip_data.GetEquipOthersItem(equipType, typeID);
			EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(typeID);
			if (equipOthersItem == null)
			{
				equipOthersBase = EquipLoader.GetEquipOthersBase(equipType, equipStatistics.start_id);
			}
			else
			{
				equipOthersBase = EquipLoader.GetEquipOthersBase(equipType, equipOthersItem.ID());
			}
			UpdateEquipOthers(equipType, equipOthersBase);
			break;
		}
		case EquipType.arrow:
		{
			EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(typeID);
			// Arrows always display their start row; how many the player holds is looked up
			// separately in UpdateArrow.
			EquipArrowsOriData equipArrowsOriData = EquipArrowsLoader.GetEquipArrowsOriData(equipStatistics.start_id);
			UpdateArrow(equipType, equipArrowsOriData);
			break;
		}
		}
	}

	private void UpdateArrow(EquipType equipType, EquipArrowsOriData arrowOriData)
	{
		uiColor.UpdateColor(arrowOriData.quality);
		lEquipName.text = arrowOriData.name;
		sEquipSprite.transform.localPosition = new Vector3(0f, -15f, 0f);
		sEquipSprite.atlas = UISpriteName.GetEquipArrowUIAtlas(arrowOriData.model_index);
		sEquipSprite.spriteName = UISpriteName.GetEquipArrowUISpriteName(arrowOriData.model_index);
		UISpriteName.SetEquipIconBestPixel(sEquipSprite, equipType);
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		EquipArrow equipArrowItemById = playerData.equip_data.GetEquipArrowItemById(arrowOriData.ID);
		// The selected marker shows when this arrow type is the equipped one.
		if (playerData.equip_data.IsEquiped(equipType, arrowOriData.type))
		{
			NGUITools.SetActive(oSelected, true);
		}
		// Row id 0 reads Unlimited; any other arrow shows its held count through the comma
		// formatter, or x0 when the player holds none.
		if (arrowOriData.ID == 0)
		{
			NGUITools.SetActive(oArrowNum, true);
			lArrowNum.text = "Unlimited";
		}
		else if (equipArrowItemById == null)
		{
			NGUITools.SetActive(oArrowNum, true);
			lArrowNum.text = "x0";
		}
		else
		{
			NGUITools.SetActive(oArrowNum, true);
			lArrowNum.text = "x" + StringCtrl.NumberFormatToStringComma(equipArrowItemById.number);
		}
	}

	private void UpdateEquipOthers(EquipType equipType, EquipOthersBase equipOtherBase)
	{
		// With no table row nothing is drawn, so the tile keeps the hidden state set by
		// UpdateState.
		if (equipOtherBase == null)
		{
			return;
		}
		uiColor.UpdateColor(equipOtherBase.quality);
		lEquipName.text = equipOtherBase.name;
		sEquipSprite.transform.localPosition = UISpriteName.EquipNormalLocalPos;
		lStarterEquipName.text = "Starter " + MyString.GetEquipKindName(equipType);
		switch (equipType)
		{
		case EquipType.arm:
			// The GameObject name joins kind and type id, so type 1002 on a bow tile becomes
			// BOW1002.
			base.gameObject.name = "ARM" + typeID;
			sEquipSprite.transform.localPosition = UISpriteName.EquipArmLocalPos;
			sEquipSprite.atlas = UISpriteName.GetEquipArmUIAtlas(equipOtherBase.model_index);
			sEquipSprite.spriteName = UISpriteName.GetEquipArmUISpriteName(equipOtherBase.model_index);
			break;
		case EquipType.bow:
			base.gameObject.name = "BOW" + typeID;
			sEquipSprite.atlas = UISpriteName.GetEquipBowUIAtlas(equipOtherBase.model_index);
			sEquipSprite.spriteName = UISpriteName.GetEquipBowUISpriteName(equipOtherBase.model_index);
			break;
		case EquipType.sight:
			base.gameObject.name = "SIGHT" + typeID;
			sEquipSprite.atlas = UISpriteName.GetEquipSightUIAtlas(equipOtherBase.model_index);
			sEquipSprite.spriteName = UISpriteName.GetEquipSightUISpriteName(equipOtherBase.model_index);
			break;
		case EquipType.stabilizer:
			base.gameObject.name = "GLOVE" + typeID;
			sEquipSprite.atlas = UISpriteName.GetEquipStabilizerUIAtlas(equipOtherBase.model_index);
			sEquipSprite.spriteName = UISpriteName.GetEquipStabilizerUISpriteName(equipOtherBase.model_index);
			sEquipSprite.transform.localPosition = new Vector3(0f, -10f, 0f);
			break;
		}
		// Pixel sizing runs after the atlas and sprite name are chosen for whichever kind applies.
		UISpriteName.SetEquipIconBestPixel(sEquipSprite, equipType);
		EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(equipOtherBase.type);
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		EquipOthers equipOthersItem = playerData.equip_data.GetEquipOthersItem(equipType, equipOtherBase.type);
		// Not owned: a type with a non-zero start id is locked and shows its grade, while a start
		// id of 0 counts as available without ownership and shows either the starter badge or
		// empty card progress.
		if (equipOthersItem == null)
		{
			if (equipStatistics.start_id != 0)
			{
				NGUITools.SetActive(oLocked, true);
				// Besides its result, IsEquipLimitedBuy switches on the sale overlay; the
				// not-found label appears only when there is no active sale.
				if (!IsEquipLimitedBuy())
				{
					NGUITools.SetActive(lNotFound.gameObject, true);
				}
				lLockGradeLevel.text = "GRADE " + equipOtherBase.grade;
			}
			else
			{
				// Called only for its side effect of showing a sale or an already-bought elite
				// icon; the result is not needed here.
				IsEquipLimitedBuy();
				if (playerData.equip_data.IsEquiped(equipType, equipOtherBase.type))
				{
					NGUITools.SetActive(oSelected, true);
				}
				// A type with at most one level has nothing to upgrade, so it gets the starter
				// badge rather than a progress bar.
				if (equipStatistics.sum_level <= 1)
				{
					NGUITools.SetActive(oStartClub, true);
				}
				else
				{
					NGUITools.SetActive(oUpgradeInfo, true);
					lCurLevel.text = equipOtherBase.level.ToString();
					sCardProgress.fillAmount = 0f;
					lCardProgressNum.text = "0/" + equipOtherBase.unlock_cost_card;
				}
			}
		}
		else if (equipStatistics.start_id != 0 && equipOthersItem.owned_card <= 0 && equipOthersItem.level <= 1)
		{
			// Owned but with no cards and at level 1 or below: a type with a non-zero start id
			// still looks locked, just as if it were not owned.
			NGUITools.SetActive(oLocked, true);
			if (!IsEquipLimitedBuy())
			{
				NGUITools.SetActive(lNotFound.gameObject, true);
			}
			lLockGradeLevel.text = "GRADE " + equipOtherBase.grade;
		}
		else
		{
			IsEquipLimitedBuy();
			if (playerData.equip_data.IsEquiped(equipType, equipOtherBase.type))
			{
				NGUITools.SetActive(oSelected, true);
			}
			// A start-id-0 type with a single level keeps the starter badge; every other case
			// shows its level and card progress.
			if (equipStatistics.start_id == 0 && equipStatistics.sum_level <= 1)
			{
				NGUITools.SetActive(oStartClub, true);
			}
			else
			{
				NGUITools.SetActive(oUpgradeInfo, true);
				lCurLevel.text = equipOthersItem.level.ToString();
				// A card cost of zero or less leaves nothing to collect, so the bar is drawn full
				// and no division is made.
				if (equipOtherBase.unlock_cost_card <= 0)
				{
					sCardProgress.fillAmount = 1f;
					lCardProgressNum.text = equipOthersItem.owned_card + "/" + equipOtherBase.unlock_cost_card;
				}
				else
				{
					if (equipOthersItem.owned_card >= equipOtherBase.unlock_cost_card)
					{
						NGUITools.SetActive(oUpArrow, true);
					}
					// Fill is owned over needed, so 3 of 10 cards gives 0.3; the ratio is not
					// clamped here, and holding at least the cost is also what shows the up arrow.
					sCardProgress.fillAmount = (float)equipOthersItem.owned_card / (float)equipOtherBase.unlock_cost_card;
					lCardProgressNum.text = equipOthersItem.owned_card + "/" + equipOtherBase.unlock_cost_card;
				}
			}
		}
	}

	/// <summary>
	/// Returns true only when an unbought limited-time sale exists for this tile, and in that case
	/// switches on the elite overlay and starts the countdown. A type already in the player's
	/// bought list gets the got-it icon but returns false.
	/// </summary>
	public bool IsEquipLimitedBuy()
	{
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		if (playerData == null || !playerData.data_sync)
		{
			return false;
		}
		// A negative limited_buy_id marks a type with no sale.
		if (equipOthersBase.limited_buy_id < 0)
		{
			return false;
		}
		if (playerData.ltb_equip_type_ids.Contains(typeID))
		{
			NGUITools.SetActive(oEliteIcon, true);
			NGUITools.SetActive(oEliteIcon_NotUp, false);
			NGUITools.SetActive(oEliteIcon_Get, true);
			return false;
		}
		saleTypeItem = null;
		saleTypeItem = playerData.limited_time_buy.GetLimitedTimeBuyItem(equipOthersBase.limited_buy_id);
		if (saleTypeItem == null)
		{
			return false;
		}
		NGUITools.SetActive(oEliteIcon, true);
		NGUITools.SetActive(oEliteIcon_NotUp, true);
		NGUITools.SetActive(oEliteIcon_Get, false);
		NGUITools.SetActive(oLockElite, true);
		NGUITools.SetActive(lNotFound.gameObject, false);
		ShowEliteIcon();
		EliteLightAnim.Show(UIAnimationType.All);
		// Sets isCool and restarts the regulator to begin the countdown; UpdateTimeLeft runs once
		// right away so the label is filled before the first tick.
		isCool = true;
		m_tTimeRegulator.ResetPeriodTime(0.2f);
		UpdateTimeLeft();
		return true;
	}

	private void Update()
	{
		// Refreshes at most once per regulator period, and only while a countdown is active.
		if (m_tTimeRegulator.IsTimeEnd() && isCool)
		{
			m_tTimeRegulator.ReEnableRegulator();
			UpdateTimeLeft();
		}
	}

	private void UpdateTimeLeft()
	{
		if (saleTypeItem != null)
		{
			// Remaining time is the unlock duration minus the time passed since the unlock
			// started, all in milliseconds on the server clock; a 3,600,000 duration started
			// 600,000 ago leaves 3,000,000.
			long num = saleTypeItem.pack_unlock_duration_time_mil - (TimeManager.GetServeTimeMil() - saleTypeItem.pack_unlock_start_time_mil);
			if (num < 0)
			{
				// Once the time is up the countdown stops and the whole elite overlay is hidden.
				isCool = false;
				NGUITools.SetActive(oLockElite, false);
				NGUITools.SetActive(lNotFound.gameObject, false);
				NGUITools.SetActive(oEliteIcon_NotUp, false);
				NGUITools.SetActive(oEliteIcon_Get, false);
				NGUITools.SetActive(oEliteIcon, false);
				lEliteUpTime.text = "00:00:00";
				return;
			}
			// Splits whole seconds into hours, minutes and seconds; hours are not reduced by days,
			// so 90,061 seconds reads 25:01:01.
			long num2 = num / 1000;
			long num3 = num2 / 86400;
			long num4 = num2 / 3600;
			long num5 = num2 % 3600 / 60;
			long num6 = num2 % 3600 % 60;
			string text = num5.ToString();
			// Each part is padded to two digits; hours above 99 simply print wider.
			if (num5 < 10)
			{
				text = "0" + text;
			}
			string text2 = num6.ToString();
			if (num6 < 10)
			{
				text2 = "0" + text2;
			}
			string text3 = num4.ToString();
			if (num4 < 10)
			{
				text3 = "0" + text3;
			}
			lEliteUpTime.text = text3 + ":" + text + ":" + text2;
		}
	}

	/// <summary>
	/// Shows the select-bow hint on this tile only when bow 1002 is owned with its level equal to
	/// the type's start id, its row's card and gold costs are covered, the tutorial panel is
	/// already up, and this tile shows bow 1002 below level 2. A failed ownership, row or cost
	/// check hides the tutorial panel instead.
	/// </summary>
	public void ShowTutorial()
	{
		if (UI_Loading_Connect.ignore_guide)
		{
			return;
		}
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		EquipOthers equipOthersItem = playerData.equip_data.GetEquipOthersItem(EquipType.bow, 1002);
		if (equipOthersItem == null)
		{
			if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
			{
				UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel);
			}
			return;
		}
		EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(1002);
		if (equipOthersItem.level != equipStatistics.start_id)
		{
			if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
			{
				UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel);
			}
			return;
		}
		EquipBowsOriData equipBowsOriData = EquipBowsLoader.GetEquipBowsOriData(1002, equipOthersItem.level);
		if (equipBowsOriData == null)
		{
			if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
			{
				UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel);
			}
			return;
		}
		// Both the card cost and the gold cost of the current level row have to be covered.
		if (equipBowsOriData.unlock_cost_card > equipOthersItem.owned_card || equipBowsOriData.unlock_cost_gold > playerData.gold)
		{
			if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
			{
				UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel);
			}
		}
		else if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing() && equipType == EquipType.bow && equipOthersBase != null && equipOthersBase.type == 1002 && equipOthersBase.level < 2)
		{
			ShowEquipTutorial();
		}
	}

	/// <summary>
	/// Gives the tutorial button its own UIPanel one depth above the tutorial panel so the tile
	/// draws over it, stops scrolling so the tile stays under the finger, and places the finger two
	/// depths higher still.
	/// </summary>
	private void SetUIEquipTutorialPanel()
	{
		UIPanel uIPanel = oEquipTutorialBtn.GetComponent<UIPanel>();
		if (uIPanel == null)
		{
			uIPanel = oEquipTutorialBtn.AddComponent<UIPanel>();
		}
		SetDragScrollViewState(false);
		uIPanel.depth = UI_TutorialPanel.TutorialPanelLevel + 1;
		UI_Manage.Instance.uiCommon.uiTutorialPanel.ShowFingerClick(sEquipSprite.transform.position, UI_TutorialPanel.TutorialPanelLevel + 3);
		// The panel object is switched off and on and marked dirty so that it refreshes at the new
		// depth.
		NGUITools.SetActiveSelf(uIPanel.gameObject, false);
		NGUITools.SetActiveSelf(uIPanel.gameObject, true);
		uIPanel.SetDirty();
	}

	/// <summary>
	/// Reverses SetUIEquipTutorialPanel by removing the added panel and letting the list scroll
	/// again; when no panel exists only scrolling is restored.
	/// </summary>
	public void DestoryUIEquipTutorial()
	{
		UIPanel component = oEquipTutorialBtn.GetComponent<UIPanel>();
		if (component != null)
		{
			UnityEngine.Object.Destroy(component);
		}
		SetDragScrollViewState(true);
	}

	/// <summary>
	/// Raises the tile first, then anchors the hint bubble to this tile's transform.
	/// </summary>
	public void ShowEquipTutorial()
	{
		if (UI_Loading_Connect.ignore_guide)
		{
			return;
		}
		if (null != uiLittleTips)
		{
			SetUIEquipTutorialPanel();
			string content = "Select new bow.";
			uiLittleTips.Show(new LittleTipsData(content, base.gameObject.transform, false, false, default(Vector3), 40, 382f, 110f));
		}
	}

	public void SetDragScrollViewState(bool isEnable)
	{
		if (uiDragScrollViews != null && uiDragScrollViews.Count > 0)
		{
			for (int i = 0; i < uiDragScrollViews.Count; i++)
			{
				uiDragScrollViews[i].enabled = isEnable;
			}
		}
	}

	/// <summary>
	/// Moves the finger to the icon's current world position, for instance after the list has
	/// moved; this happens only while both the tutorial panel and this tile's hint are showing.
	/// </summary>
	public void ShowHand()
	{
		if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing() && null != uiLittleTips && uiLittleTips.isShowing())
		{
			UI_Manage.Instance.uiCommon.uiTutorialPanel.ShowFingerClick(sEquipSprite.transform.position, UI_TutorialPanel.TutorialPanelLevel + 3);
		}
	}

	/// <summary>
	/// Chooses the two sprites that form the elite label: the EliteEdition tip type gets its own
	/// pair and offsets, and any other non-negative tip type gets the default pair; negative ids
	/// leave the sprites unchanged.
	/// </summary>
	public void ShowEliteIcon()
	{
		if (equipOthersBase.limited_buy_id < 0)
		{
			return;
		}
		if (equipOthersBase.limited_tip_type < 0)
		{
			return;
		}
		switch ((EquipLimitediID)equipOthersBase.limited_tip_type)
		{
		default:
			sEliteTopName.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
			sEliteDownName.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
			sEliteTopName.spriteName = "Equip_Elite_Get_It";
			UISpriteName.SetIconBestPixel(sEliteTopName, 52);
			sEliteTopName.transform.localPosition = new Vector3(-22f, -2f, 0f);
			sEliteDownName.spriteName = "Equip_Elite_Now";
			UISpriteName.SetIconBestPixel(sEliteDownName, 48);
			sEliteDownName.transform.localPosition = new Vector3(28f, -2f, 0f);
			break;
		case EquipLimitediID.EliteEdition:
			sEliteTopName.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
			sEliteDownName.atlas = UI_Manage.Instance.atlasManage.UIAtlas9;
			sEliteTopName.spriteName = "Equipt_Elite_Button_Elite";
			UISpriteName.SetIconBestPixel(sEliteTopName, 39);
			sEliteTopName.transform.localPosition = new Vector3(-32f, -2f, 0f);
			sEliteDownName.spriteName = "Equipt_Elite_Button_Edition";
			UISpriteName.SetIconBestPixel(sEliteDownName, 64);
			sEliteDownName.transform.localPosition = new Vector3(23f, -2f, 0f);
			break;
		}
	}
}
