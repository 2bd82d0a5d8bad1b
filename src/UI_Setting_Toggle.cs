/*
 * Drives one on/off switch in the settings screen for the setting chosen by settingType. Show
 * reads the shared SettingData and computes both knob x positions from the background and knob
 * widths. UpdateState then copies the stored flag into the visuals without writing it back.
 * SetShowBtnValue moves the knob and swaps the background sprite, and by default also calls
 * SettingValueChange, which stores the flag and applies it to MusicCtrl where relevant. Show must
 * run first, since settingData is only assigned there.
 */
using UnityEngine;
public class UI_Setting_Toggle : MonoBehaviour
{
    // ui
    public UISprite sShowBtn;
    public UISprite sBackGround;
    public Transform nowShowBtnPosition;
    private SettingData settingData;


    //data
    public SystemSettingType settingType;
    public bool isOn = true;
    
    /// <summary>
    /// These are the knob x positions for on and off; Show overwrites the inspector values with
    /// values computed from the sprite sizes.
    /// </summary>
    public float MaxValue = 207;
    public float MinValue = 103;

    // logic
    public void Show()
    {
        settingData = GetSettingData.settingData;
        MaxValue = GetMaxPositionx();
        MinValue = GetMinPositionx();

        UpdateState();
    }
    public void UpdateState()
    {
        switch (settingType)
        {
            case SystemSettingType.BgMusic:
                {
                    // Passing false keeps this a display refresh: the stored value is shown but
                    // not re-applied, so no sound starts or stops.
                    SetShowBtnValue(settingType, settingData.musicOn, false);
                    break;
                }
            case SystemSettingType.EffectMusic:
                {
                    SetShowBtnValue(settingType, settingData.effect_musicOn, false);
                    break;
                }
            case SystemSettingType.Vibra:
                {
                    SetShowBtnValue(settingType, settingData.vibratingOn, false);
                    break;
                }
            case SystemSettingType.Notify:
                {
                    SetShowBtnValue(settingType, settingData.notifyOn, false);
                    break;
                }
        }
    }
    public void SetShowBtnValue(SystemSettingType _settingType,bool _isOn,bool isChange = true)
    {
        if (_isOn)
        {
            sBackGround.spriteName = UISpriteName.ShowBtnOn;
            sShowBtn.transform.localPosition = new Vector3(MaxValue, nowShowBtnPosition.localPosition.y, nowShowBtnPosition.localPosition.z);
        }
        else
        {
            sBackGround.spriteName = UISpriteName.ShowBtnOff;
            sShowBtn.transform.localPosition = new Vector3(MinValue, nowShowBtnPosition.localPosition.y, nowShowBtnPosition.localPosition.z);
        }
        // isOn is updated before SettingValueChange runs, because that method reads isOn rather
        // than the argument.
        isOn = _isOn;
        if (isChange)
        {
            SettingValueChange(_settingType);
        }
        
    }
    public void SettingValueChange(SystemSettingType _settingType)
    {
        switch (_settingType)
        {
            case SystemSettingType.BgMusic:
                {
                    settingData.musicOn = isOn;
                    // Turning music on both enables it and starts playback; turning it off only
                    // disables it.
                    if (isOn)
                    {
                        MusicCtrl.Instance.BGMusciSoundCtrl(isOn);
                        MusicCtrl.Instance.BGMusciSoundPlay();
                    }
                    else
                    {
                        MusicCtrl.Instance.BGMusciSoundCtrl(isOn);
                    }
                    break;
                }
            case SystemSettingType.EffectMusic:
                {
                    settingData.effect_musicOn = isOn;
                    
                    MusicCtrl.Instance.EffectMusciSoundStop(isOn);
                    break;
                }
            case SystemSettingType.Vibra:
                {
                    settingData.vibratingOn = isOn;
                    break;
                }
            case SystemSettingType.Notify:
                {
                    settingData.notifyOn = isOn;
                    break;
                }
        }
    }
    float GetMaxPositionx()
    {
        float sBackPosx = sBackGround.transform.localPosition.x;
        float sBackWidth = sBackGround.width;
        float sShowBtnWidth = sShowBtn.width;
        // The knob rests a quarter of the spare track inside each end. Example: with the
        // background at x 0, width 200 and knob width 60, the result is 0 + (100 − 30) − (100 −
        // 60)/4 = 60, and GetMinPositionx gives −60.
        return (sBackPosx + ((sBackWidth / 2) - (sShowBtnWidth / 2)) - ((sBackWidth / 2) - sShowBtnWidth) / 4);
    }
    
    float GetMinPositionx()
    {
        float sBackPosx = sBackGround.transform.localPosition.x;
        float sBackWidth = sBackGround.width;
        float sShowBtnWidth = sShowBtn.width;
        return (sBackPosx - ((sBackWidth / 2) - (sShowBtnWidth / 2)) + ((sBackWidth / 2) - sShowBtnWidth) / 4);
    }
}
