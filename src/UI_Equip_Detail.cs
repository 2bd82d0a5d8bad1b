/*
 * Opens the detail view for one equipment item. Show picks the arrow subpanel for arrows and the
 * normal subpanel for every other type, and ShowModels renders the first-level model of the item
 * into that subpanel's texture. The panel depth may be raised for info-only arrows. Show saves the
 * old depth and Hide restores it. Show also pushes an escape-key listener that Hide pops, and
 * player-info or equip-operation updates are routed to whichever subpanel matches the stored type.
 */
using UnityEngine;

public class UIDetailParam
{
	public WhichCallEquip whichCallEquip;
	public EquipType equipType;
	public int typeID;
	public int otherID;
	public UIDetailParam(WhichCallEquip _WitchWindowCall,EquipType _equipType, int _typeID,int _otherID = 0)
	{
		whichCallEquip = _WitchWindowCall;
		equipType = _equipType;
		typeID = _typeID;
		otherID = _otherID;
	}
}
public class UI_Equip_Detail : MonoBehaviour {
	public UI_Equip_Detail_Arrow uiDetailArrow;
	public UI_Equip_Detail_Normal uiDetailNormal;
	public UI_AnimationCtrl uiAnimationCtrl;
	public UIPanel uiEquipDetailPanel;
	/// <summary>
	/// The panel depth from before Show, restored by Hide after an info-only arrow has raised it to
	/// 80.
	/// </summary>
	private int oldPanelDepth = 6;
	
	[HideInInspector]
	public UI_Equip uiEquip;
	
	
	public UIDetailParam uiParam;
	
	private bool buttonEnable = true;
	
	void Start () 
	{	
	}
	
	public void Show(UI_Equip _uiEquip, object param)
	{
		uiEquip = _uiEquip;
		uiParam = (UIDetailParam)param;
		
		NGUITools.SetActive(gameObject, true);
		
		NGUITools.SetActive(uiDetailArrow.gameObject, false);
		NGUITools.SetActive(uiDetailNormal.gameObject, false);
		
		ShowModels(uiParam.equipType,uiParam.typeID);
		
		// Saved before the switch so any raised depth can be undone in Hide.
		oldPanelDepth = uiEquipDetailPanel.depth ;
		switch(uiParam.equipType)
		{
		case EquipType.arrow:
			//教程对应新手箭
			if(uiParam.whichCallEquip == WhichCallEquip.OnlyShowInfo)
			{
				uiEquipDetailPanel.depth = 80;
			}
			uiDetailArrow.Show(this, new UIDetailArrowParam(uiParam.whichCallEquip, uiParam.typeID,uiParam.otherID));
			break;
		default:
			uiDetailNormal.Show(this, new UIDetailNormalParam(uiParam.whichCallEquip, uiParam.equipType, uiParam.typeID));
			break;
		}
		
		EnableButtons();
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		uiAnimationCtrl.Show (UIAnimationType.All);
	}
	
	/// <summary>
	/// The model and loader are chosen by the stored uiParam.equipType, and the model index always
	/// comes from the item's first level (start_id). Types not listed keep the arrow subpanel's
	/// model with index 0.
	/// </summary>
	public void ShowModels(EquipType equipType, int typeID)
	{
		UIModelParam param = new UIModelParam();
		param.uiModelKind = UIModelKind.EquipA;
		
		UI_Equip_Detail_Model uiModel = uiDetailArrow.uiModel;
		int modelIndex = 0;
		switch(uiParam.equipType)
		{
		case EquipType.arrow:
			uiModel = uiDetailArrow.uiModel;
			modelIndex = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(typeID).start_id).model_index;
			break;
		case EquipType.arm:
			uiModel = uiDetailNormal.uiModel;
			modelIndex = EquipArmsLoader.GetEquipArmsOriData(EquipLoader.GetEquipStatistics(typeID).start_id).model_index;
			break;
		case EquipType.bow:
			uiModel = uiDetailNormal.uiModel;
			modelIndex = EquipBowsLoader.GetEquipBowsOriData(EquipLoader.GetEquipStatistics(typeID).start_id).model_index;
			break;
		case EquipType.sight:
			uiModel = uiDetailNormal.uiModel;
			modelIndex = EquipSightsLoader.GetEquipSightsOriData(EquipLoader.GetEquipStatistics(typeID).start_id).model_index;
			break;
		case EquipType.stabilizer:
			uiModel = uiDetailNormal.uiModel;
			modelIndex = EquipStabilizersLoader.GetEquipStabilizersOriData(EquipLoader.GetEquipStatistics(typeID).start_id).model_index;
			break;
		}
		param.width = uiModel.modelTexture.width;
		param.height = uiModel.modelTexture.height;
		param.equipIndexs.Add(equipType,modelIndex);
		// Cleared before the check, so the 3D effect flag only holds for the item being shown now.
		param.isSpecialEquip.Clear ();
		//不是教程的新手且是出厂弩 展示
		if ((PlayerDataLoader.GetPlayerData().IsEquipEffect (typeID))
		    || uiParam.whichCallEquip == WhichCallEquip.OnlyShowInfo)
			param.isSpecialEquip.Add (uiParam.equipType, true);// 出厂顯示3D特效
		param.bowTypeId = typeID;	//弩的类型赋值
		uiModel.Show(this, param);
	}

	public void ButtonCloseClicked()
	{
		Hide(null);
	}
	
	/// <summary>
	/// Only subpanels that are active are hidden. Depth and the escape listener are restored before
	/// deactivating.
	/// </summary>
	public void Hide(object param)
	{
		DisableButtons();
		
		if (uiDetailNormal.IsShowing())
		{
			uiDetailNormal.Hide(null);
		}
		if (uiDetailArrow.IsShowing())
		{
			uiDetailArrow.Hide(null);
		}
		uiEquipDetailPanel.depth = oldPanelDepth;
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(gameObject, false);
	}

	public void EnableButtons()
	{
		buttonEnable = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
	}
	
	/// <summary>
	/// Escape does nothing while the tutorial panel shows or the buttons are disabled, so it cannot
	/// close the view mid-tutorial or while closing.
	/// </summary>
	public void KeyEscapeClicked()
	{
		if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
		{
			return;
		}
		if(gameObject.activeInHierarchy && buttonEnable)
		{
			ButtonCloseClicked();
		}
	}
	
	private void ButtonOnClicked(GameObject button)
	{
		
	}
	
	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
	
	public void UpdatePlayerInfo()
	{
		if (!IsShowing())
		{
			return;
		}
		
		switch(uiParam.equipType)
		{
		case EquipType.arrow:
			uiDetailArrow.UpdatePlayerInfo();
			break;
		default:
			uiDetailNormal.UpdatePlayerInfo();
			break;
		}
	}
	
	public void EquipOperateResponse()
	{
		if (!IsShowing())
		{
			return;
		}
		
		switch(uiParam.equipType)
		{
		case EquipType.arrow:
			uiDetailArrow.EquipOperateResponse();
			break;
		default:
			uiDetailNormal.EquipOperateResponse();
			break;
		}
	}



	#region 教程
	public void DestoryUIEquipTutorial()
	{
		uiDetailNormal.DestoryUIEquipTutorial();
	}
	#endregion
}
