/*
 * Drives one equipment slot card. It reads the equipped id for its type from player data, looks up
 * that item's base data, and fills the name, icon, level, card progress, position and upgrade
 * widgets. Show binds the card to its parent case and type, resets the tutorial tips and calls
 * UpdateState, which runs UpdateID before drawing so that equipID and typeID are current. Clicks
 * go back through the parent case. The rest runs a bow-only guide: it raises a UIPanel on a button
 * above the tutorial layer and turns off scroll dragging while a tip is up, then removes both when
 * the tip is used.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class UI_Equip_List_Case_Item : MonoBehaviour {
	
	UI_Equip_List_Case uiCase;
	
	public UI_Equip_Common_Color uiColor;
	public GameObject oSelected;
	public GameObject oNotSelected;
	public GameObject oUpArrow;
	public GameObject oUpgradeInfo;
	public GameObject oStartClub;
	
	public UIButton btItem;
	public UIButton btInfo;
	public UIButton btUpgrade;
	
	public UILabel	lName1;
	public UILabel	lName2;
	
	public UILabel lStarterEquipName;
	
	public UISprite sEquipSprite;
	public UILabel lCurLevel;
	public UILabel lEquipName;
	public GameObject oEliteIcon;
	public GameObject oEliteIcon_NotUp;
	public GameObject oEliteIcon_Get;
	
	public UILabel   lCardProgressNum;
	public UISprite  sCardProgress;
	
	/// <summary>
	/// Base data of the item last drawn by UpdateEquip. IsEquipLimitedBuy reads its limited_buy_id,
	/// so that method must not run before UpdateEquip has set this.
	/// </summary>
	EquipOthersBase equipOthersBase;
	
	
	/// <summary>
	/// Turned off while a tutorial button panel is raised, and turned back on by Show and
	/// DestoryUIEquipTutorial.
	/// </summary>
	public List<UIDragScrollView> uiDragScrollViews;
	
	[HideInInspector]
	public EquipType equipType;
	/// <summary>
	/// The item's type from its base data. It is sent to the parent on info clicks and matched
	/// against the player's ltb_equip_type_ids.
	/// </summary>
	int typeID;
	
	int equipID;
	EquipState equipState;
	
	
	bool isFocus;
	
	/// <summary>
	/// Cleared and refilled on each IsEquipLimitedBuy call that gets past the already-owned check.
	/// </summary>
	SaleTypeItem saleTypeItem;
	
	public UIPanel	uiPanel;
	
	public UI_LittleTips uiLittleTips_Select;
	public UI_LittleTips uiLittleTips_info;
	
	public GameObject oEquipTutorialBtn;
	public GameObject oEquipTutorialInfoBtn;
	bool buttonEnable = true;
	void Start () {
		UIEventListener.Get(btItem.gameObject).onClick = ButtonOnClicked;	
		UIEventListener.Get(btInfo.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btUpgrade.gameObject).onClick = ButtonOnClicked;	

	}
	public void EnableButtons(){
		buttonEnable = true;
		btItem.isEnabled = true;
		btInfo.isEnabled = true;
		btUpgrade.isEnabled = true;
	}
	public void DisableButtons(){
		buttonEnable = false;
		btItem.isEnabled = false;
		btInfo.isEnabled = false;
		btUpgrade.isEnabled = false;
	}
	
	private void ButtonOnClicked(GameObject button) {
		// The click sound plays before branching, so it is heard for any of the three buttons.
		MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
		// select
		if (button == btItem.gameObject) {
			uiCase.EquipButtonClicked(equipType);
			
			// 선택 버튼 튜토리얼 활성화 상태일 때
			if(null != uiLittleTips_Select)
			{
				uiLittleTips_Select.Hide();
				// After a select, the raised panels and finger are removed, and ShowInfo may start
				// the next step of the guide at once.
				DestoryUIEquipTutorial();
				
				ShowInfo();
			}
		}		
		// upgrade		
		else if ((button == btInfo.gameObject) || (button == btUpgrade.gameObject)) {
			
			// 상세 버튼 튜토리얼 활성화 상태일 때
			if(null != uiLittleTips_info)
			{
				uiLittleTips_info.Hide();
				DestoryUIEquipTutorial();
			}
				
			uiCase.EquipInfoClicked(equipType, typeID);
		}
	}
	
	
	
	public void Show(UI_Equip_List_Case _uiCase, EquipType _equipType, bool _isFocus){
		uiCase = _uiCase;
		equipType = _equipType;
		isFocus = _isFocus;
		
		if(null != uiLittleTips_Select)
		{
			uiLittleTips_Select.Hide();
			
			// Resetting showCount to 0 lets ShowEquipSelectTutorial show the select tip again,
			// since it only shows it when showCount is 0.
			uiLittleTips_Select.showCount = 0;
		}
			
		
		if(null != uiLittleTips_info)
		{
			uiLittleTips_info.Hide();
		}
		
		SetDragScrollViewState(true);
		
		UpdateState();
	}
	
	/// <summary>
	/// Afterwards exactly one of oSelected and oNotSelected is active.
	/// </summary>
	public void SetFocus(bool _isFocus){
		isFocus = _isFocus;
		
		if(isFocus)
		{
			NGUITools.SetActive(oSelected, true);
			NGUITools.SetActive(oNotSelected, false);
		}
		else
		{
			NGUITools.SetActive(oSelected, false);
			NGUITools.SetActive(oNotSelected, true);
		}
	}
	
	/// <summary>
	/// Leaves equipID and typeID unchanged when player data is missing or unsynced, so UpdateState
	/// then redraws the previous item. The arrow case fills the ids even though nothing is drawn
	/// for it.
	/// </summary>
	void UpdateID(){
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		if(playerData == null || !playerData.data_sync){
			return;
		}
		
		switch(equipType){
		case EquipType.arm:
			equipID = playerData.equip_data.arm_id;
			typeID = EquipArmsLoader.GetEquipArmsOriData(equipID).type;
			break;
		case EquipType.bow:
			equipID = playerData.equip_data.bow_id;
			typeID = EquipBowsLoader.GetEquipBowsOriData(equipID).type;
			break;
		case EquipType.sight:
			equipID = playerData.equip_data.sight_id;
			typeID = EquipSightsLoader.GetEquipSightsOriData(equipID).type;
			break;
		case EquipType.stabilizer:
			equipID = playerData.equip_data.stabilizer_id;
			typeID = EquipStabilizersLoader.GetEquipStabilizersOriData(equipID).type;
			break;
		case EquipType.arrow:
			equipID = playerData.equip_data.arrow_id;
			typeID = EquipArrowsLoader.GetEquipArrowsOriData(equipID).type;
			break;
		}
	}
	
	public void UpdateState(){
		// Must run first, because the lookups below use equipID.
		UpdateID();
		SetFocus(isFocus);

		switch(equipType){
		case EquipType.arm:
			EquipArmsOriData uEquipArmsData = EquipArmsLoader.GetEquipArmsOriData(equipID);
			UpdateEquip(equipType, uEquipArmsData);

			break;
		case EquipType.bow:
			EquipBowsOriData uEquipBowsData = EquipBowsLoader.GetEquipBowsOriData(equipID);
			UpdateEquip(equipType, uEquipBowsData);
			
			break;
		case EquipType.sight:
			EquipSightsOriData uEquipSightsData = EquipSightsLoader.GetEquipSightsOriData(equipID);
			UpdateEquip(equipType, uEquipSightsData);
			
			break;
		case EquipType.stabilizer:
			EquipStabilizersOriData uEquipStabilizersData = EquipStabilizersLoader.GetEquipStabilizersOriData(equipID);
			UpdateEquip(equipType, uEquipStabilizersData);
			
			break;
		// An arrow card only gets its ids and focus; no widgets are drawn for it.
		case EquipType.arrow:
			break;
		}
	}
	
	void UpdateEquip(EquipType equipType, EquipOthersBase _equipOtherBase){
		
		// All elite icons are cleared first, so that IsEquipLimitedBuy turns on only the ones that
		// fit the current item.
		NGUITools.SetActive(oEliteIcon, false);
		NGUITools.SetActive(oEliteIcon_NotUp, false);
		NGUITools.SetActive(oEliteIcon_Get, false);
		
		equipOthersBase = _equipOtherBase;
		
		EquipStatistics statistics = EquipLoader.GetEquipStatistics(_equipOtherBase.type);
		
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		EquipOthers uEquipOthers = playerData.equip_data.GetEquipOthersItem(equipType, _equipOtherBase.type);
		if(uEquipOthers != null){
			lCurLevel.text =  uEquipOthers.level.ToString();
			
			// A cost of 0 or less shows a full bar instead of dividing by it. For example, 3 cards
			// against cost 0 shows "3/0" and a full bar.
			if(_equipOtherBase.unlock_cost_card <= 0){
				sCardProgress.fillAmount = 1.0f;
				lCardProgressNum.text = uEquipOthers.owned_card + "/" + _equipOtherBase.unlock_cost_card.ToString();
			}else{
				// Float division: 3 owned cards against a cost of 10 gives a fill of 0.3 and the
				// text "3/10".
				sCardProgress.fillAmount = (float)(uEquipOthers.owned_card/(float)_equipOtherBase.unlock_cost_card);
				lCardProgressNum.text = uEquipOthers.owned_card + "/" + _equipOtherBase.unlock_cost_card.ToString();
			}
		}else{
			// An item missing from the player's list is shown as level 1 with a full bar and
			// "0/cost".
			lCurLevel.text =  "1";
			sCardProgress.fillAmount = 1.0f;
			lCardProgressNum.text = "0/" + _equipOtherBase.unlock_cost_card;
		}
		
		// Each type sets its own fixed x below and keeps y and z. The icon is first reset to the
		// normal position, which the stabilizer and arm cases then override.
		Vector3 _localPosition = transform.localPosition;
		
		sEquipSprite.transform.localPosition = UISpriteName.EquipNormalLocalPos;
		
		lStarterEquipName.text = "Starter " + MyString.GetEquipKindName(equipType);

		switch(equipType){
		case EquipType.bow:
			gameObject.name = "BOW";
			lName1.text = "BOW";
			lName2.text = lName1.text;
			sEquipSprite.atlas = UISpriteName.GetEquipBowUIAtlas(_equipOtherBase.model_index);
			sEquipSprite.spriteName = UISpriteName.GetEquipBowUISpriteName(_equipOtherBase.model_index);
			
			_localPosition.x = 11.0f;
			transform.localPosition = _localPosition;
			break;
		case EquipType.sight:
			gameObject.name = "SIGHT";
			lName1.text = "SIGHT";
			lName2.text = lName1.text;
			sEquipSprite.atlas = UISpriteName.GetEquipSightUIAtlas(_equipOtherBase.model_index);
			sEquipSprite.spriteName = UISpriteName.GetEquipSightUISpriteName(_equipOtherBase.model_index);
			
			_localPosition.x = 189.0f;
			transform.localPosition = _localPosition;
			break;
		case EquipType.stabilizer:
			gameObject.name = "GLOVE";
			lName1.text = "GLOVE";
			lName2.text = lName1.text;
			sEquipSprite.atlas = UISpriteName.GetEquipStabilizerUIAtlas(_equipOtherBase.model_index);
			sEquipSprite.spriteName = UISpriteName.GetEquipStabilizerUISpriteName(_equipOtherBase.model_index);
			
			_localPosition.x = 364.0f;
			transform.localPosition = _localPosition;
			
			sEquipSprite.transform.localPosition = new Vector3(0, -10, 0);
			break;
		case EquipType.arm:
			gameObject.name = "ARM-GUARD";
			lName1.text = "ARM-GUARD";
			lName2.text = lName1.text;
			sEquipSprite.transform.localPosition = UISpriteName.EquipArmLocalPos;

			sEquipSprite.atlas = UISpriteName.GetEquipArmUIAtlas(_equipOtherBase.model_index);
			sEquipSprite.spriteName = UISpriteName.GetEquipArmUISpriteName(_equipOtherBase.model_index);

			_localPosition.x = 541.0f;
			transform.localPosition = _localPosition;
			break;
		}
		UISpriteName.SetEquipIconBestPixel(sEquipSprite, equipType);
		uiColor.UpdateColor(_equipOtherBase.quality);
		lEquipName.text = _equipOtherBase.name;
		
		// Called here for its effect on the elite icons; the return value is not used.
		IsEquipLimitedBuy();
		
		// State is chosen in order. Base ID 0 with a type sum_level of 1 or less is start_club.
		// Otherwise, sum_level at or below the item's level is full_level. Otherwise cards decide:
		// level 3 of a type with sum_level 5, holding 4 cards against cost 6, is can_not_upgrade.
		if(_equipOtherBase.ID == 0 && statistics.sum_level <= 1){
			// start club
			SetEquipState(EquipState.start_club);
		}else if(statistics.sum_level <= _equipOtherBase.level){
			// full level
			SetEquipState(EquipState.full_level);
		}else{
			int curCard = 0;
			if(uEquipOthers != null){
				curCard = uEquipOthers.owned_card;
				
			}else{
				curCard = 0;
			}
			
			if(curCard < _equipOtherBase.unlock_cost_card){
				SetEquipState(EquipState.can_not_upgrade);
			}else{
				SetEquipState(EquipState.can_upgrade);
				
				// Only in the can_upgrade state can drawing the card start the info tutorial.
				ShowInfo();
			}	
		}
	}
	
	/// <summary>
	/// Returns true only when the item has a limited-time offer in player data. A negative
	/// limited_buy_id means none. A type already in ltb_equip_type_ids shows the elite and "get"
	/// icons but still returns false.
	/// </summary>
	public bool IsEquipLimitedBuy()
	{
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		if(playerData == null || !playerData.data_sync)
			return false;
		
		if(equipOthersBase.limited_buy_id < 0)
			return false;
		
		if(playerData.ltb_equip_type_ids.Contains(typeID))
		{
			NGUITools.SetActive(oEliteIcon, true);
			NGUITools.SetActive(oEliteIcon_NotUp, false);
			NGUITools.SetActive(oEliteIcon_Get, true);
			return false;
		}
		
		
		saleTypeItem = null;
		saleTypeItem = playerData.limited_time_buy.GetLimitedTimeBuyItem(equipOthersBase.limited_buy_id);
		
		if(saleTypeItem == null)
			return false;
		
		NGUITools.SetActive(oEliteIcon, true);
		NGUITools.SetActive(oEliteIcon_NotUp, true);
		NGUITools.SetActive(oEliteIcon_Get, false);
		
		return true;
	}
	
	/// <summary>
	/// Null changes no widgets. start_club and full_level leave btInfo and btUpgrade as the
	/// previous state set them.
	/// </summary>
	void SetEquipState(EquipState _equipState){
		equipState = _equipState;
		
		switch(equipState){
		case EquipState.Null:
			break;
		case EquipState.start_club:
			NGUITools.SetActive(oStartClub, true);
			NGUITools.SetActive(oUpgradeInfo, false);
			NGUITools.SetActive(oUpArrow, false);
			break;
		case EquipState.full_level:
			NGUITools.SetActive(oStartClub, false);
			NGUITools.SetActive(oUpgradeInfo, true);
			NGUITools.SetActive(oUpArrow, false);
			break;
		case EquipState.can_upgrade:
			NGUITools.SetActive(oStartClub, false);
			NGUITools.SetActive(oUpgradeInfo, true);
			
			NGUITools.SetActive(oUpArrow, true);
			NGUITools.SetActive(btInfo.gameObject, false);
			NGUITools.SetActive(btUpgrade.gameObject, true);
			break;			
		case EquipState.can_not_upgrade:
			NGUITools.SetActive(oStartClub, false);
			NGUITools.SetActive(oUpgradeInfo, true);
			NGUITools.SetActive(oUpArrow, false);
			NGUITools.SetActive(btInfo.gameObject, true);
			NGUITools.SetActive(btUpgrade.gameObject, false);
			break;
		}
	}
	
	/// <summary>
	/// Gives the tutorial button its own UIPanel, added if absent, one level above the tutorial
	/// layer; the finger goes at +3 so it draws above both. Toggling the object off and on and
	/// marking both panels dirty make NGUI apply the new panel and depth.
	/// </summary>
	void SetUIEquipTutorialBtnPanel()
	{
		UIPanel btUp = oEquipTutorialBtn.GetComponent<UIPanel>();
		if(btUp == null)
		{
			btUp = oEquipTutorialBtn.AddComponent<UIPanel>();
		}
		
		SetDragScrollViewState(false);
		
		btUp.depth = UI_TutorialPanel.TutorialPanelLevel + 1;
		
		UI_Manage.Instance.uiCommon.uiTutorialPanel.ShowFingerClick(sEquipSprite.transform.position, UI_TutorialPanel.TutorialPanelLevel + 3);
		
		NGUITools.SetActiveSelf(btUp.gameObject, false);
		NGUITools.SetActiveSelf(btUp.gameObject, true);
		btUp.SetDirty();
		
		uiPanel.SetDirty();
	}
	
	void SetUIEquipTutorialInfoBtnPanel()
	{
		// Same steps as SetUIEquipTutorialBtnPanel, but for the info button, with the finger
		// placed on btInfo.
		UIPanel btInfoUp = oEquipTutorialInfoBtn.GetComponent<UIPanel>();
		if(btInfoUp == null)
		{
			btInfoUp = oEquipTutorialInfoBtn.AddComponent<UIPanel>();
		}
		
		SetDragScrollViewState(false);
		
		btInfoUp.depth = UI_TutorialPanel.TutorialPanelLevel + 1;
		
		UI_Manage.Instance.uiCommon.uiTutorialPanel.ShowFingerClick(btInfo.transform.position, UI_TutorialPanel.TutorialPanelLevel + 3);
		
		NGUITools.SetActiveSelf(btInfoUp.gameObject, false);
		NGUITools.SetActiveSelf(btInfoUp.gameObject, true);
		btInfoUp.SetDirty();
		
		uiPanel.SetDirty();
	}
	
	/// <summary>
	/// Destroys whichever raised panels exist, hides the finger and turns dragging back on. Calls
	/// are safe when neither panel is present.
	/// </summary>
	void DestoryUIEquipTutorial()
	{
		UIPanel btUp = oEquipTutorialBtn.GetComponent<UIPanel>();
		UIPanel btInfoUp = oEquipTutorialInfoBtn.GetComponent<UIPanel>();
		
		if(btUp != null)
		{
			GameObject.Destroy(btUp);
		}
		
		if(btInfoUp != null)
		{
			GameObject.Destroy(btInfoUp);
		}
		
		UI_Manage.Instance.uiCommon.uiTutorialPanel.HideFingerTouch();
		
		SetDragScrollViewState(true);
		
		uiPanel.SetDirty();
	}
	
	
	/// <summary>
	/// Starts the info tip only when guides are not ignored, the card is a bow and the creator
	/// shows no other panel. The card must also be selected, with the upgrade button showing
	/// (can_upgrade), and the item must be type 1002 below level 2.
	/// </summary>
	public void ShowInfo()
	{
		if(UI_Loading_Connect.ignore_guide)
			return;
		
		if(equipType == EquipType.bow)
		{
			if(UI_Manage.Instance.uiEquipCreator.IsNotShowOtherPanel())
			{
				EquipBowsOriData original = EquipBowsLoader.GetEquipBowsOriData(equipID);
				
				if(oSelected.activeInHierarchy && btUpgrade.gameObject.activeInHierarchy && original.type == 1002 && original.level < 2)
				{	
					ShowEquipInfoTutorial();
				}
			}
		}
	}
	
	
	public void ShowEquipInfoTutorial()
	{
		if(UI_Loading_Connect.ignore_guide)
			return;
		
		// The tip is added only if the tutorial panel is already showing; it is never opened from
		// here.
		if(UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
		{
			if(null != uiLittleTips_info)
			{
				SetUIEquipTutorialInfoBtnPanel();
				
				string mess = "Touch to info.";
				uiLittleTips_info.Show(new LittleTipsData(mess, gameObject.transform, false, false, new Vector3(), 40, 382, 110));
			}
		}
	}
	
	public void ShowEquipSelectTutorial()
	{
		if(UI_Loading_Connect.ignore_guide)
			return;
		
		// Each failed check hides a showing tutorial panel and returns. The checks are: no owned
		// type 1002 bow; its level differs from start_id; no base data at that level; or too few
		// cards or too little gold.
		if(equipType == EquipType.bow)
		{
			PlayerData playerData = PlayerDataLoader.GetPlayerData();
			
			EquipOthers bowType1002 = playerData.equip_data.GetEquipOthersItem(EquipType.bow, 1002);
			if(bowType1002 == null)
			{
				if(UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
				{
					UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel);
				}
				
				return;		
			}
			
			EquipStatistics statistics = EquipLoader.GetEquipStatistics(1002);
			
			if(bowType1002.level != statistics.start_id)
			{
				
				if(UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
				{
					UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel);
				}
				
				return;			
			}
			
			EquipBowsOriData original = EquipBowsLoader.GetEquipBowsOriData(1002, bowType1002.level);
			if(original == null)
			{
				if(UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
				{
					UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel);
				}
				
				return;
			}
			
			
			if(original.unlock_cost_card > bowType1002.owned_card || original.unlock_cost_gold > playerData.gold)
			{	
				if(UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
				{
					UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel);
				}
				
				return;			
			}
			
			
			if(UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
			{
				int lv = bowType1002.level;
				// The select tip appears at most once per showCount reset, and only below level 2.
				if(lv < 2 && null != uiLittleTips_Select && uiLittleTips_Select.showCount == 0)
				{
					SetUIEquipTutorialBtnPanel();
					
					string mess = "Touch to select bow.";
					uiLittleTips_Select.Show(new LittleTipsData(mess, gameObject.transform, false, false, new Vector3(), 40, 382, 110));
				}
			}
		}
	}
	
	/// <summary>
	/// Moves the finger to whichever tip is showing. If both are showing, the select tip's call
	/// runs last and sets the final position.
	/// </summary>
	public void ShowHand()
	{
		if(UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
    	{
			if( null != uiLittleTips_info && uiLittleTips_info.isShowing())
				UI_Manage.Instance.uiCommon.uiTutorialPanel.ShowFingerClick(btInfo.transform.position, UI_TutorialPanel.TutorialPanelLevel + 3);
			
			if( null != uiLittleTips_Select && uiLittleTips_Select.isShowing())
				UI_Manage.Instance.uiCommon.uiTutorialPanel.ShowFingerClick(sEquipSprite.transform.position, UI_TutorialPanel.TutorialPanelLevel + 3);
		}
	}
	
	public void SetDragScrollViewState(bool isEnable)
	{
		// A null or empty list leaves nothing to change.
		if(uiDragScrollViews != null && uiDragScrollViews.Count > 0)
		{
			for(int i = 0; i < uiDragScrollViews.Count; ++i)
			{
				uiDragScrollViews[i].enabled = isEnable;
			}
		}
	}
	
	/// <summary>
	/// Unlike DestoryUIEquipTutorial, this removes the panels with DestroyImmediate, leaves
	/// dragging off and does not touch the finger.
	/// </summary>
	public void OfflineHidePanel()
	{
		UIPanel btUp = oEquipTutorialBtn.GetComponent<UIPanel>();
		if(btUp != null)
		{	
			NGUITools.DestroyImmediate(btUp);
		}
		
		SetDragScrollViewState(false);
		
		UIPanel btInfoUp = oEquipTutorialInfoBtn.GetComponent<UIPanel>();
		if(btInfoUp != null)
		{
			NGUITools.DestroyImmediate(btInfoUp);
		}
		
		uiPanel.SetDirty();
	}
}
