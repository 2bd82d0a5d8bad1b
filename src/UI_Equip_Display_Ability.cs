/*
 * Fills the ability panel of the equipment screen: seven numeric stats, each with a label and a
 * fill bar, plus three level badges for wind resistance, winner bonus and cheer-up. On each
 * refresh UpdateState reads the player's equipped ids, gets the combined EquipProperties from
 * EquipPropertiesCtrl, and keeps that object for the badge tooltips. Show must run before the
 * buttons are used, because it stores the owning UI_Equip that the click handler opens windows
 * through. The stored equipProperties is shared between UpdateState and ButtonOnClicked.
 */
using UnityEngine;

public class UI_Equip_Display_Ability : MonoInstance<UI_Equip_Display_Ability>, UIBase
{    
    public UIButton btInfo;

    public UISprite sRange;  
    public UILabel lRange;
    public UISprite sAccuracy;
    public UILabel lAccuracy;
    public UISprite sZoomIn;
    public UILabel lZoomIn;
    public UISprite sStamina;
    public UILabel lStamina;
    public UISprite sStability;
    public UILabel lStability;
    public UISprite sArrowSpeed;
    public UILabel lArrowSpeed;
    public UISprite sAimingSpeed;
    public UILabel lAimingSpeed;
     
    public UISprite oResistWind;
    public UILabel lResistWindLevel;

    public UISprite oWinnerBonus;
    public UILabel lWinnerBonusLevel;

    public UISprite oCheerUp;
    public UILabel lCheerUpLevel;

    public UIButton btnWind;
    public UIButton btnWinner;
    public UIButton btnCheerUp;

    /// <summary>
    /// Each stat has a target and a current value. Targets are refreshed on every UpdateState;
    /// current values, labels and bars change only on a forced update.
    /// </summary>
    private int RangeCur;
    private int RangeTarget;
    private int AccuracyCur;
    private int AccuracyTarget;
    private int ZoomInCur;
    private int ZoomInTarget;
    private int StaminaCur;
    private int StaminaTarget;
    private int StabilityCur;
    private int StabilityTarget;
    private int ArrowSpeedCur;
    private int ArrowSpeedTarget;              
    private int AimingSpeedCur;
    private int AimingSpeedTarget;            
    
    /// <summary>
    /// Stays null until UpdateState has read player data at least once; the badge click handlers
    /// check for that.
    /// </summary>
    private EquipProperties equipProperties;
    private bool hasSetScale = false;
    private UI_Equip uiEquip;
    private bool buttonEnable = true;
    void Start()
    {
        UIEventListener.Get(btInfo.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnWind.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnWinner.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnCheerUp.gameObject).onClick = ButtonOnClicked;
    }
    void Update()
    {

    }

    public void Show(object param)
    {
        // The param must be the owning UI_Equip; any other type throws an InvalidCastException at
        // this cast.
        uiEquip = (UI_Equip)param;
        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(this.gameObject, true);
        EnableButtons();
        // Forces the refresh so the labels and bars show the new values straight away.
        UpdateState(true);
    }
    public void UpdateState(bool force)
    {
        // Does nothing while hidden, so equipProperties keeps its last value until the panel is
        // shown again.
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        if (playerData == null)
        {
            Debug.LogError("PlayerData is null!");
            return;
        }
        // All stats come from the combined properties of the currently equipped ids, not from any
        // single item.
        EquipIds ids = playerData.GetEquipIds();
        equipProperties = EquipPropertiesCtrl.GetEquipProperties(ids);
        
        RangeTarget = equipProperties.GetRange_Config();
        // Only a forced update writes current values and visuals. With force false the targets
        // change but the labels and bars keep their old values.
        if (force)
        {
            RangeCur = RangeTarget;
            lRange.text = RangeTarget.ToString();
            sRange.fillAmount = GetProgress(RangeCur, EquipProperties.RANGE_MAX);
        }
        
        AccuracyTarget = equipProperties.GetAccuracy_Config();
        if (force)
        {
            AccuracyCur = AccuracyTarget;
            lAccuracy.text = AccuracyTarget.ToString();
            sAccuracy.fillAmount = GetProgress(AccuracyCur, EquipProperties.ACCURACY_MAX);
        }

        ZoomInTarget = equipProperties.GetZoomIn_Config();
        if (force)
        {
            ZoomInCur = ZoomInTarget;
            lZoomIn.text = ZoomInTarget.ToString();
            sZoomIn.fillAmount = GetProgress(ZoomInCur, EquipProperties.ZOOM_IN_MAX);
        }

        StaminaTarget = equipProperties.GetStamina_Config();
        if (force)
        {
            StaminaCur = StaminaTarget;
            lStamina.text = StaminaTarget.ToString();
            sStamina.fillAmount = GetProgress(StaminaCur, EquipProperties.STAMINA_MAX);
        }        
        
        StabilityTarget = equipProperties.GetStability_Config();
        if (force)
        {
            StabilityCur = StabilityTarget;
            lStability.text = StabilityTarget.ToString();
            sStability.fillAmount = GetProgress(StabilityCur, EquipProperties.STABILITY_MAX);
        }
        
        ArrowSpeedTarget = equipProperties.GetArrowSpeed_Config();
        if (force)
        {
            ArrowSpeedCur = ArrowSpeedTarget;
            lArrowSpeed.text = ArrowSpeedTarget.ToString();
            sArrowSpeed.fillAmount = GetProgress(ArrowSpeedCur, EquipProperties.ARROW_SPEED_MAX);
        }

        AimingSpeedTarget = equipProperties.GetAimingSpeed_Config();
        if (force)
        {
            AimingSpeedCur = AimingSpeedTarget;
            lAimingSpeed.text = AimingSpeedTarget.ToString();
            sAimingSpeed.fillAmount = GetProgress(AimingSpeedCur, EquipProperties.AIMING_SPEED_MAX);
        }

        //风力
        int windResistLevel = EquipProperties.GetWindResistLevel(equipProperties.GetResistWindInt());
        // A level of zero or less hides the badge. A positive level sets both the badge sprite and
        // the button's normal sprite, so the button's look stays in step with the badge.
        if (windResistLevel > 0)
        { 
            oResistWind.spriteName = UISpriteName.GetWindResistLevelSprite(windResistLevel);
            btnWind.normalSprite = UISpriteName.GetWindResistLevelSprite(windResistLevel);
            NGUITools.SetActive(oResistWind.gameObject, true);
            lResistWindLevel.text = MyString.GetEquipPropertiesLevel(windResistLevel);
        }
        else
        {
            NGUITools.SetActive(oResistWind.gameObject, false);
        }

        //赢了
        int winBonus = EquipProperties.GetWinBonusLevel(equipProperties.GetWinBonusInt());
        // Uses the same show-or-hide rule as the wind badge, based on the winner bonus level.
        if (winBonus > 0)
        {
            oWinnerBonus.spriteName = UISpriteName.GetWinnerBonusLevelSprite(winBonus);
            btnWinner.normalSprite = UISpriteName.GetWinnerBonusLevelSprite(winBonus);
            NGUITools.SetActive(oWinnerBonus.gameObject, true);
            lWinnerBonusLevel.text = MyString.GetEquipPropertiesLevel(winBonus);
        }
        else
        {
            NGUITools.SetActive(oWinnerBonus.gameObject, false);
        }

        //输了
        int loseBonus = EquipProperties.GetLoseBonusLevel(equipProperties.GetLoseBonusInt());
        // The lose bonus value drives the cheer-up badge with the same rule.
        if (loseBonus > 0)
        {
            oCheerUp.spriteName = UISpriteName.GetCheerUpLevelSprite(loseBonus);
            btnCheerUp.normalSprite = UISpriteName.GetCheerUpLevelSprite(loseBonus);
            NGUITools.SetActive(oCheerUp.gameObject, true);
            lCheerUpLevel.text = MyString.GetEquipPropertiesLevel(loseBonus);
        }
        else
        {
            NGUITools.SetActive(oCheerUp.gameObject, false);
        }
    }
    
    //获取进度
    private float GetProgress(int CurNum , int MaxNum)
    { 
        // Converts to float before dividing so integer division does not truncate the ratio to 0.
        float fCurNum = (float)CurNum;
        float fMaxNum = (float)MaxNum;
        // Example: 45 of a maximum of 60 gives 0.75. 80 of 60 is clamped to 1, and a negative
        // value is clamped to 0.
        return (Mathf.Clamp01(fCurNum / fMaxNum));
    }

    public void Hide(bool enfoce)
    {
        // The argument is not read; the panel always locks its buttons and deactivates.
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
    }

    // 开启按钮
    public void EnableButtons()
    {
        buttonEnable = true;
        btInfo.isEnabled = true;
        btnWinner.isEnabled = true;
        btnCheerUp.isEnabled = true;
        btnWind.isEnabled = true;
    }

    // 关闭按钮
    public void DisableButtons()
    {
        buttonEnable = false;
        btInfo.isEnabled = false;
        btnWinner.isEnabled = false;
        btnCheerUp.isEnabled = false;
        btnWind.isEnabled = false;
    }

    //点击了back按键
    public void KeyEscapeClicked()
    {
        if (!this.gameObject.activeInHierarchy || !buttonEnable)
        {
            return;
        }
    }

    void ButtonOnClicked(GameObject button)
    {
        // Every click plays the click sound, including badge clicks that then return early because
        // no properties are loaded yet.
        if (button == btInfo.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            uiEquip.uiEquipSkillGuide.Show(null);
        }
        else if (btnCheerUp.gameObject == button)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            if (equipProperties == null)
            {
                return;
            }
            // The tooltip text comes from the raw lose bonus value, not from the level shown on
            // the badge, and is anchored to the button's transform with a fixed offset.
            uiEquip.ShowWindow(EquipWindows.IconTips, new UIIconTipsParam(WhichCallEquip.Normal, 
                StringCtrl.GetCheerUpTips(equipProperties.GetLoseBonusInt()),
                btnCheerUp.transform, new Vector3(0f , 34f , 0f) , -115f , 12));
        }
        else if (btnWinner.gameObject == button)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            if (equipProperties == null)
            {
                return;
            }
            // This tooltip uses the same anchoring, but its own horizontal value and the winner
            // bonus text.
            uiEquip.ShowWindow(EquipWindows.IconTips, new UIIconTipsParam(WhichCallEquip.Normal, 
                StringCtrl.GetWinnerTips(equipProperties.GetWinBonusInt()),
                btnWinner.transform, new Vector3(0f, 34f, 0f), -10f , 12));
        }
        else if (btnWind.gameObject == button)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            if (equipProperties == null)
            {
                return;
            }
            // The wind tooltip reads the raw resist-wind value from the stored properties.
            uiEquip.ShowWindow(EquipWindows.IconTips, new UIIconTipsParam(WhichCallEquip.Normal,
                StringCtrl.GetWindTips(equipProperties.GetResistWindInt()),
                btnWind.transform, new Vector3(0f, 34f, 0f), 0, 12));
        }
    }

    //是否处于显示状态
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
}
