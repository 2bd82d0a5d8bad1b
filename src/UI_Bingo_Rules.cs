/*
 * Runs the 1v1 bingo rules screen. It has two rule pages, and each is a chain of a show animation,
 * a repeating play animation and an animated button. Show resets every animation and timer. It
 * starts page two's chain only when the saved unlock data marks this as the first bingo entry, and
 * it writes the cleared flag back at once. When a show animation finishes, it starts its play
 * animation and a replay timer that Update uses until a button press disables it. The first button
 * moves from page one to page two, and the second sends UI_Manage the rules-hide and matching-show
 * messages.
 */
using System;
using UnityEngine;

public class UI_Bingo_Rules : MonoBehaviour
{
    UnLockGameModeLevel unLockGameModeLevel = new UnLockGameModeLevel();
    public GameObject oRule;
    public UIButton btnRule1;
    public UIButton btnRule2;
    public UI_AnimationCtrl uiRule1ShowAnim;
    public UI_AnimationCtrl uiRule1PlayAnim;
    public UI_AnimationCtrl uiRule1BtnAnim;
    public UI_AnimationCtrl uiRule2ShowAnim;
    public UI_AnimationCtrl uiRule2PlayAnim;
    public UI_AnimationCtrl uiRule2BtnAnim;
    public PlayerHeadShow playerHeadShow;
    /// <summary>
    /// These are the replay timers for the two play animations. While a timer runs, Update restarts
    /// its play animation every 3.1 or 3.4 seconds.
    /// </summary>
    public FlexibleTimeRegulator m_tAnimPlayAgainTime1Regulator = new FlexibleTimeRegulator();
    public FlexibleTimeRegulator m_tAnimPlayAgainTime2Regulator = new FlexibleTimeRegulator();
    private bool hasSetScale = false;
    bool buttonEnable = true;

    public UI1v1GameRulesData ui1v1GameRulesData;

    void Start()
    {
        UIEventListener.Get(btnRule1.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnRule2.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object Param)
    {
        ui1v1GameRulesData = (UI1v1GameRulesData)Param;
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(uiRule1ShowAnim.gameObject, false);
        NGUITools.SetActive(uiRule2ShowAnim.gameObject, false);
        NGUITools.SetActive(uiRule1BtnAnim.gameObject, false);
        NGUITools.SetActive(uiRule2BtnAnim.gameObject, false);
        m_tAnimPlayAgainTime1Regulator.DisableRegulator();
        m_tAnimPlayAgainTime2Regulator.DisableRegulator();
        ResetAnim();
        
        // When nothing is saved, the value already in the field is used: a new instance on the
        // first Show, otherwise the object left by the previous call.
        if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLockLevel()))
        {
            unLockGameModeLevel = LitJson.JsonMapper.ToObject<UnLockGameModeLevel>(GameDataSave.ReadGameModeUnLockLevel());
        }
        // The flag is cleared and saved as soon as the chain starts, without waiting for the
        // animations. On later entries, Show leaves both show animations and both button
        // animations hidden.
        if (unLockGameModeLevel.isFirstEnterBingo)
        {
            unLockGameModeLevel.isFirstEnterBingo = false;
            playerHeadShow.UpdateSelfAvatar();
            NGUITools.SetActive(uiRule2ShowAnim.gameObject, true);
            uiRule2ShowAnim.Show(UIAnimationType.All, uiRule2ShowAnimFinish);
            String lls = LitJson.JsonMapper.ToJson(unLockGameModeLevel);
            GameDataSave.SaveGameModeUnLockLevel(lls);
        }
        EnableButtons();
    }

    public void uiRule1ShowAnimFinish()
    {
        uiRule1PlayAnim.Show(UIAnimationType.All, uiRule1PlayAnimFinish);
        // The timer starts together with the first play, so the first replay comes 3.1 seconds
        // after that play began.
        m_tAnimPlayAgainTime1Regulator.ResetPeriodTime(3.1f);
    }

    /// <summary>
    /// Replays pass no finish callback, so the button animation appears only after the first play.
    /// </summary>
    public void uiRule1ShowAnimAgainFinish()
    {
        uiRule1PlayAnim.Show(UIAnimationType.All);
    }

    public void uiRule1PlayAnimFinish()
    {
        NGUITools.SetActive(uiRule1BtnAnim.gameObject, true);
        uiRule1BtnAnim.Show(UIAnimationType.All);
    }

    public void uiRule2ShowAnimFinish()
    {
        uiRule2PlayAnim.Show(UIAnimationType.All, uiRule2PlayAnimFinish);
        m_tAnimPlayAgainTime2Regulator.ResetPeriodTime(3.4f);
    }

    public void uiRule2ShowAnimAgainFinish()
    {
        uiRule2PlayAnim.Show(UIAnimationType.All);
    }

    public void uiRule2PlayAnimFinish()
    {
        NGUITools.SetActive(uiRule2BtnAnim.gameObject, true);
        uiRule2BtnAnim.Show(UIAnimationType.All);
    }

    void Update()
    {
        // Each replay re-arms its own timer, so the play animation repeats every period until
        // ButtonOnClicked or Show disables that regulator.
        if (m_tAnimPlayAgainTime1Regulator.IsTimeEnd())
        {
            uiRule1ShowAnimAgainFinish();
            m_tAnimPlayAgainTime1Regulator.ResetPeriodTime(3.1f);
        }
        if (m_tAnimPlayAgainTime2Regulator.IsTimeEnd())
        {
            uiRule2ShowAnimAgainFinish();
            m_tAnimPlayAgainTime2Regulator.ResetPeriodTime(3.4f);
        }
    }

    void ButtonOnClicked(GameObject button)
    {
        // Page one's replay timer is stopped before page two's chain starts, so page one stops
        // repeating while page two plays.
        if (button == btnRule1.gameObject)
        {
            NGUITools.SetActive(uiRule1ShowAnim.gameObject, false);
            NGUITools.SetActive(uiRule1BtnAnim.gameObject, false);
            NGUITools.SetActive(uiRule2ShowAnim.gameObject, true);
            m_tAnimPlayAgainTime1Regulator.DisableRegulator();
            uiRule2ShowAnim.Show(UIAnimationType.All, uiRule2ShowAnimFinish);
        }
        else if (button == btnRule2.gameObject)
        {            
            NGUITools.SetActive(uiRule2ShowAnim.gameObject, false);
            NGUITools.SetActive(uiRule2BtnAnim.gameObject, false);
            m_tAnimPlayAgainTime2Regulator.DisableRegulator();
            // Page two's replay timer is stopped before control passes on. The hide message is
            // sent before the matching message.
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_1V1GameRulesCreator_Hide);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Show, new UIMatchParam());
        }
    }
    public void EnableButtons()
    {
        buttonEnable = true;
        btnRule1.isEnabled = true;
        btnRule2.isEnabled = true;
    }
    public void DisableButtons()
    {
        buttonEnable = false;
        btnRule1.isEnabled = false;
        btnRule2.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
         
    }

    public void Hide(object param)
    {
        NGUITools.SetActive(gameObject, false);
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Both play animations are sampled at time zero and rewound, so a reopened screen starts them
    /// from their first frame.
    /// </summary>
    public void ResetAnim()
    {
        uiRule1PlayAnim.setAniSample(0f, true);
        uiRule2PlayAnim.setAniSample(0f, true);
        uiRule1PlayAnim.ResetAniToBegin();
        uiRule2PlayAnim.ResetAniToBegin();
    }
}
