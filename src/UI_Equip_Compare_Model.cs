/*
 * Shows one equipment model in a UITexture inside the comparison view, but only once any needed
 * asset downloads are done. Show hides the texture and the download tips, then calls
 * Check_IsNeedDownload_equip. If nothing is pending it calls ShowModel at once; otherwise the tips
 * panel gets ShowUnlock as its callback, which calls ShowModel once the state is no longer
 * Downloading. ShowModel renders through the owner's shared uiModelCtrl and takes the texture for
 * uiModelKind.
 */
using UnityEngine;


using System.Collections.Generic;

using System.Linq;

public class UI_Equip_Compare_Model : MonoBehaviour
{
	private UI_Equip_Compare uiCompare;

	public UITexture modelTexture;
	public UIModelKind uiModelKind = UIModelKind.EquipA;

	private UIModelParam _uiModelParam;

	public UI_Downloading_Tips uiDownloadingTips;

	private bool buttonEnable = true;

	public void Show(UI_Equip_Compare _uiCompare, UIModelParam uiModelParam)
	{
		uiCompare = _uiCompare;
		_uiModelParam = uiModelParam;
		uiModelKind = uiModelParam.uiModelKind;
		NGUITools.SetActive(gameObject, true);

		uiDownloadingTips.Hide();

		NGUITools.SetActive(modelTexture.gameObject, false);

		if (!Check_IsNeedDownload_equip()) {
			ShowModel ();
		}
	}

	/// <summary>
	/// Returns true, so no model is shown, when player data is missing or the param lists no equip
	/// types. Otherwise it returns true only if some equip type has pending download tips.
	/// </summary>
	public bool Check_IsNeedDownload_equip()
	{
		PlayerData player = PlayerDataLoader.GetPlayerData();
		if (player == null) {
			return true;
		}

		List<DownloadingTipsData> downloadingTips = new List<DownloadingTipsData>();

		List<EquipType> equipTypesInfo = new List<EquipType> (_uiModelParam.equipIndexs.Keys);
		if (equipTypesInfo == null || equipTypesInfo.Count <= 0) {
			return true;
		}

		bool needDownload = false;
		for (int j = 0; j < equipTypesInfo.Count; j ++) {
			downloadingTips = LoadEquipCtrl.GetDownloadingTipsData (equipTypesInfo[j], _uiModelParam.equipIndexs[equipTypesInfo[j]]);
			if (downloadingTips != null && downloadingTips.Count > 0) {
				uiDownloadingTips.Show(new TotalDownloadingTipsData(downloadingTips, ShowUnlock));
				needDownload = true;
			}
		}
		return needDownload;
	}

	public void ShowUnlock(SingleFileState singleFileState) {
		if (singleFileState != SingleFileState.Downloading) {
			ShowModel ();
		}
	}

	public void ShowModel()
	{
		if (_uiModelParam != null) {
			NGUITools.SetActive(modelTexture.gameObject, true);
			uiCompare.uiEquip.uiModelCtrl.Show (_uiModelParam);
			modelTexture.mainTexture = uiCompare.uiEquip.uiModelCtrl.GetModelTexture (uiModelKind);
		}
	}

	public void Hide()
	{
		if (gameObject.activeInHierarchy) {
			uiCompare.uiEquip.uiModelCtrl.Hide (uiModelKind);
		}
	}

	public void UpdateState()
	{
		if (!gameObject.activeInHierarchy) 
		{
			return ;
		}
	}

	public void EnableButtons() {
		buttonEnable = true;
	}
	
	public void DisableButtons() {
		buttonEnable = false;
	}
}
