/*
 * Shows the arm, bow, sight and stabilizer slots and an arrow-count button, and passes their
 * clicks up to the owning UI_Equip_List. Show stores that list and fills each slot from player
 * data. UpdateState repeats the refresh, but only while the case is active and the player data is
 * synced. The tutorial helpers at the end act only through slot 1, and only when it holds the bow.
 */
using UnityEngine;
using System;

public class UI_Equip_List_Case : MonoBehaviour {
	
	UI_Equip_List uiList;
	
	/// <summary>
	/// Indices 0–3 must be arm, bow, sight and stabilizer in that order, because Show, UpdateState
	/// and SetFocus address them by fixed index; the array needs at least four entries.
	/// </summary>
	public UI_Equip_List_Case_Item[] uiEquipOthersItems;
	public UIWidget uiWidge;
	
	public UIButton btArrow;
	public UILabel lArrowNum;

	EquipType forcusEquip;
	bool buttonEnable = true;
	void Start () {
		// Only the arrow button is handled here; the slot buttons are wired in each
		// UI_Equip_List_Case_Item.
		UIEventListener.Get(btArrow.gameObject).onClick = ButtonOnClicked;	
	}
	
	void Update () {
	
	}
	
	/// <summary>
	/// isShowInfo becomes each slot's focus flag. The case is activated before the player-data
	/// check, so with no player data it stays visible without refreshing its slots.
	/// </summary>
	public void Show(UI_Equip_List _uiList, EquipType _forcusEquip, bool isShowInfo = false, System.Object Param = null){
		uiList = _uiList;
		forcusEquip = _forcusEquip;
		
		NGUITools.SetActive(this.gameObject, true);
		
		PlayerData uPlayerData = PlayerDataLoader.GetPlayerData();
		if(uPlayerData == null){
			return;
		}
		
		uiEquipOthersItems[0].Show(this, EquipType.arm, isShowInfo);
		uiEquipOthersItems[1].Show(this, EquipType.bow, isShowInfo);
		uiEquipOthersItems[2].Show(this, EquipType.sight, isShowInfo);
		uiEquipOthersItems[3].Show(this, EquipType.stabilizer, isShowInfo);
		UpdateArrow(uPlayerData.equip_data.arrow_id);
	}
	
	public void UpdateState(){
		// Skipping while inactive avoids refreshing slots that are not on screen; Show does the
		// full refresh when the case reopens.
		if(!this.gameObject.activeInHierarchy){
			return;
		}
		
		PlayerData pd = PlayerDataLoader.GetPlayerData();
		if(pd == null || !pd.data_sync){
			return;
		}
		
		uiEquipOthersItems[0].UpdateState();
		uiEquipOthersItems[1].UpdateState();
		uiEquipOthersItems[2].UpdateState();
		uiEquipOthersItems[3].UpdateState();
		UpdateArrow(pd.equip_data.arrow_id);
	}
	
	/// <summary>
	/// Arrow id 0 shows "99+". An id not found in the player's arrows shows "0". A count of 37
	/// shows "37", and 100 or more shows "99+".
	/// </summary>
	void UpdateArrow(int arrowId){
		EquipArrow item = PlayerDataLoader.GetPlayerData().equip_data.GetEquipArrowItemById(arrowId);
		if(arrowId == 0){
			lArrowNum.text = "99+";
		}else if(item == null){
			lArrowNum.text = "0";
		}else if(item.number >= 100){
			lArrowNum.text = "99+";
		}else{
			lArrowNum.text = item.number.ToString();
		}
	}
	
	public void Hide(){
		NGUITools.SetActive(this.gameObject, false);
	}

	public void EnableButtons(){
		buttonEnable = true;
		btArrow.isEnabled = true;
		for (int i =0; i < uiEquipOthersItems.Length; i++)
		{
			uiEquipOthersItems[i].EnableButtons();
		}
	}
	
	public void DisableButtons(){
		buttonEnable = false;
		btArrow.isEnabled = false;
		for (int i =0; i < uiEquipOthersItems.Length; i++)
		{
			uiEquipOthersItems[i].DisableButtons();
		}
	}
	
	
	private void ButtonOnClicked(GameObject button) {
		if (button == btArrow.gameObject) {
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			EquipButtonClicked(EquipType.arrow);
		}
	}
	
	public void EquipButtonClicked(EquipType equipType){
		uiList.EquipButtonClicked(equipType);
	}
	
	public void EquipInfoClicked(EquipType equipType, int typeID){
		uiList.EquipInfoClicked(equipType, typeID);
	}
	
	/// <summary>
	/// Arrow and any other type match no case, so the call has no effect for them.
	/// </summary>
	public void SetFocus(EquipType equipType, bool focus){
		switch(equipType){
		case EquipType.arm:
			uiEquipOthersItems[0].SetFocus(focus);
			break;
		case EquipType.bow:
			uiEquipOthersItems[1].SetFocus(focus);
			break;
		case EquipType.sight:
			uiEquipOthersItems[2].SetFocus(focus);			
			break;
		case EquipType.stabilizer:
			uiEquipOthersItems[3].SetFocus(focus);			
			break;
		}
	}
	
	public float GetHeight(){
		return uiWidge.height;
	}
	
	
	/// <summary>
	/// The new y is written back only when enfore is true; otherwise the transform is left
	/// unchanged.
	/// </summary>
	public void SetLocalPosition(bool enfore, float yPosition)
	{
		Vector3 local = this.transform.localPosition;
		local.y = yPosition;
		
		if(enfore)
			this.transform.localPosition = local;
	}
	
	/// <summary>
	/// Each tutorial helper below checks slot 1's type first, so these calls do nothing until Show
	/// has assigned the bow to that slot.
	/// </summary>
	public void SetTutorialStart()
	{
		if(uiEquipOthersItems[1].equipType ==  EquipType.bow)
			uiEquipOthersItems[1].ShowEquipSelectTutorial();
	}
	public void SetDragScrollViewState()
	{
		if(uiEquipOthersItems[1].equipType ==  EquipType.bow)
			uiEquipOthersItems[1].SetDragScrollViewState(true);
	}
	
	public void OfflineHidePanel()
	{
		if(uiEquipOthersItems[1].equipType ==  EquipType.bow)
			uiEquipOthersItems[1].OfflineHidePanel();
		
	}
	
	public void ShowHand()
	{
		if(uiEquipOthersItems[1].equipType ==  EquipType.bow)
			uiEquipOthersItems[1].ShowHand();
	}
	
	
}
