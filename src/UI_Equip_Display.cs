/*
 * Shows the equipment screen's main view: a model of the player's equipped arrow, bow, sight and
 * stabilizer, with a side panel of summed abilities that slides in and out. Show resets the panel
 * and animation state, builds the model from PlayerData, and turns the buttons on. The
 * total-ability button toggles between a LeftHold layout and a CenterMove layout, which drives the
 * model animation, the progress bar position and the panel's animation together. UpdateState,
 * UpdatePlayerInfo and EquipOperateResponse rebuild the model while the view is active. The shop
 * buttons and EquipButtonClicked hand control back to the owning UI_Equip to open other windows.
 */
using UnityEngine;

public class UI_Equip_Display : MonoInstance<UI_Equip_Display>, UIBase
{
    public UI_Equip_Display_Ability uiAbilityDetail;     //总的属性详细
    public UI_Equip_Display_Model uiModel;				 //模型展示
    public UIButton btTotalAbility;						 //打开总属性详情按钮

    public UIButton btShopEquip;                         //跳转到装备界面
    public UIButton btShopEquipbg;						 //跳转到装备商店的按钮
    public UISprite sTotalAbility;                       //总属性详情按钮里面的箭头方向
    public UI_AnimationCtrl AbilityDetailAnimationCtrl;  //总的属性详细动画控制
    public TweenPosition tweenPosition;                  //相应位置   
    /// <summary>
    /// Holds which of the two layouts is current; ButtonOnClicked only compares it with LeftHold,
    /// so any other value is treated as the open-panel state.
    /// </summary>
    private EquipAnimType equipAnimType;                 //动画类型（相应位置）
    [HideInInspector]
    public UI_Equip uiEquip;

    /// <summary>
    /// Makes sure the scale is forced to one only on the first Show, so later scale changes made
    /// elsewhere are not overwritten.
    /// </summary>
    private bool hasSetScale = false;
    /// <summary>
    /// Set by EnableButtons and DisableButtons; KeyEscapeClicked reads it to ignore back presses
    /// while the view is inactive or locked.
    /// </summary>
    private bool buttonEnable = true;
    /// <summary>
    /// Every button routes to the same handler, which tells them apart by comparing the GameObject
    /// it receives.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(btTotalAbility.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btShopEquip.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btShopEquipbg.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// Stores the owner first, because ShowEquipModel and the animation call below both reach
    /// through uiEquip.
    /// </summary>
    public void Show(UI_Equip _uiEquip , object param)
    {
        uiEquip = _uiEquip;
        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        // Defaults to the panel's current local position, but prefers the tween's start point when
        // one is assigned, so each Show restarts the panel from its hidden position.
        Vector3 animShowPos = AbilityDetailAnimationCtrl.transform.localPosition;
        if (tweenPosition != null)
        { 
            animShowPos = tweenPosition.from;
        }
        equipAnimType = EquipAnimType.LeftHold;
        AbilityDetailAnimationCtrl.transform.localPosition = animShowPos;
        // Sets the arrow to point right, matching the LeftHold state chosen above.
        AbilityAnimCtrlHideFinish();
        NGUITools.SetActive(this.gameObject, true);

        ShowEquipModel();
        //开始动画
        uiEquip.uiModelCtrl.uiEquipAllAnimCtrl.Show(new PlayEquipAnimType(EquipAnimType.LeftHold));
        uiModel.SetProgressPosition(true);

        EnableButtons();
    }

    //显示装备的模型
    void ShowEquipModel()
    {
        // Returns without showing anything when no player data is loaded yet; the ability panel is
        // then not shown either.
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        if (playerData == null)
        {
            return;
        }

        // For each of the four model slots, looks up the equipped item's config by id and uses its
        // model_index, and also records whether the equipped type has a special effect.
        UIModelParam param = new UIModelParam();
        param.uiModelKind = UIModelKind.EquipAll;
        param.equipIndexs.Add(EquipType.arrow, EquipArrowsLoader.GetEquipArrowsOriData(playerData.equip_data.arrow_id).model_index);
        param.equipIndexs.Add(EquipType.bow, EquipBowsLoader.GetEquipBowsOriData(playerData.equip_data.bow_id).model_index);
        param.equipIndexs.Add(EquipType.sight, EquipSightsLoader.GetEquipSightsOriData(playerData.equip_data.sight_id).model_index);
        param.equipIndexs.Add(EquipType.stabilizer, EquipStabilizersLoader.GetEquipStabilizersOriData(playerData.equip_data.stabilizer_id).model_index);
        param.height = 720;
        param.width = 654;
        // Emptied before the four entries are added, so it holds only this call's values.
        param.isSpecialEquip.Clear();
        param.isSpecialEquip.Add(EquipType.arrow, PlayerDataLoader.GetPlayerData().IsEquipEffect(playerData.equip_data.GetEquippedType(EquipType.arrow)));
        param.isSpecialEquip.Add(EquipType.bow, PlayerDataLoader.GetPlayerData().IsEquipEffect(playerData.equip_data.GetEquippedType(EquipType.bow)));
        param.isSpecialEquip.Add(EquipType.sight, PlayerDataLoader.GetPlayerData().IsEquipEffect(playerData.equip_data.GetEquippedType(EquipType.sight)));
        param.isSpecialEquip.Add(EquipType.stabilizer, PlayerDataLoader.GetPlayerData().IsEquipEffect(playerData.equip_data.GetEquippedType(EquipType.stabilizer)));
        param.bowTypeId = playerData.equip_data.GetEquippedType(EquipType.bow);
        uiModel.Show(this , param);
        // Refreshes the ability panel with the same owner after the model is set up.
        uiAbilityDetail.Show(uiEquip);
    }

    //更新状态
    public void UpdateState()
    {
        // Skips the rebuild when the view is hidden; Show rebuilds it anyway when the view opens
        // again.
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }
        ShowEquipModel();
    }

    public void Hide(object param)
    {
        // Buttons are locked before the view goes away, which also locks the ability panel and
        // model buttons.
        DisableButtons();
        // Asks the model controller to hide the EquipAll model only when this view was actually
        // visible.
        if (base.gameObject.activeInHierarchy)
        {
            uiEquip.uiModelCtrl.Hide(UIModelKind.EquipAll);
        }
        NGUITools.SetActive(this.gameObject, false);
    }	

	// 开启按钮
	public void EnableButtons()
    {
        buttonEnable = true;
        btTotalAbility.isEnabled = true;
        uiAbilityDetail.EnableButtons();
        uiModel.EnableButtons();
    }

	// 关闭按钮
	public void DisableButtons()
	{
        buttonEnable = false;
        btTotalAbility.isEnabled = false;
        uiAbilityDetail.DisableButtons();
        uiModel.DisableButtons();
	}

	//点击了back按键
	public void KeyEscapeClicked()
	{
        if (!this.gameObject.activeInHierarchy || !buttonEnable)
        {
            return;
        }
	}

    public void AbilityAnimCtrlShowFinish()
    { 
        // Runs when the panel opens: the arrow points left and the ability detail object is hidden
        // while the animation controller shows its own content.
        btTotalAbility.normalSprite = "Equipt_Button_Arrow_Left";
        sTotalAbility.spriteName = "Equipt_Button_Arrow_Left";
        uiAbilityDetail.Hide(false);
    }

    public void AbilityAnimCtrlHideFinish()
    { 
        btTotalAbility.normalSprite = "Equipt_Button_Arrow_Right";
        sTotalAbility.spriteName = "Equipt_Button_Arrow_Right";
    }

	void ButtonOnClicked(GameObject button)
	{
        if (button == btTotalAbility.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            // Example: from LeftHold a click switches to CenterMove, moves the progress bar,
            // points the arrow left and plays the panel's show animation. A second click reverses
            // every step and re-shows uiAbilityDetail with fresh data.
            if (equipAnimType == EquipAnimType.LeftHold)
            {
                equipAnimType = EquipAnimType.CenterMove;
                uiEquip.uiModelCtrl.uiEquipAllAnimCtrl.ChangePlayAnim(new PlayEquipAnimType(equipAnimType));
                uiModel.SetProgressPosition(false);
                AbilityAnimCtrlShowFinish();
                AbilityDetailAnimationCtrl.Show(UIAnimationType.All, null ,null);
            }
            else
            {
                equipAnimType = EquipAnimType.LeftHold;
                uiEquip.uiModelCtrl.uiEquipAllAnimCtrl.ChangePlayAnim(new PlayEquipAnimType(equipAnimType));
                uiAbilityDetail.Show(uiEquip);
                uiModel.SetProgressPosition(true);
                AbilityAnimCtrlHideFinish();
                AbilityDetailAnimationCtrl.Hide(false , null);
            }
        }
        else if (button == btShopEquip.gameObject || button == btShopEquipbg.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);

            // Both shop buttons open the same Handle window for the full equipment model.
            uiEquip.ShowWindow(EquipWindows.Handle, new EquipHandleParam(UIModelKind.EquipAll, WhichCallEquip.Normal));
        }
	}

	public void EquipButtonClicked(EquipType equipType)
    {
        // Hides this view before the list window opens for the chosen type; Hide also hides the
        // model and locks the buttons.
        Hide(null);
        uiEquip.ShowWindow(EquipWindows.Lists, equipType);
    }



    //是否处于显示状态
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

	//玩家信息更新了
	public void UpdatePlayerInfo()
	{
		// The IsShowing check only repeats the active check inside UpdateState; it returns early
		// when the view is hidden.
		if (!IsShowing())
		{
			return;
		}
		UpdateState();		
	}

	//装备操作后
	public void EquipOperateResponse()
	{
        if (!IsShowing())
        {
            return;
        }
		UpdateState();
	}
}
