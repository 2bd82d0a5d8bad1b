/*
 * A prize panel that delays input. Show disables the button, hides the tap prompt, sets the chest
 * sprite and starts a timer with a period of 2. Update moves to TapToContinue when the timer ends,
 * then reveals the prompt and enables the button. A press in that state asks UI_Manage to hide the
 * guide.
 */
using UnityEngine;

public class UI_Guide_Prize : MonoBehaviour
{
    public UIButton btTapContinue;
    public GameObject oTapToContnue;
    public UISprite sChestBig;
    private State state;
    FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();
    private bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(btTapContinue.gameObject).onPress = ButtonOnPress;
    }

    void Update()
    {
        switch (state)
        {
            case State.WaitingShowTap:
                // Polled each frame; the switch to TapToContinue happens once, since that state
                // does nothing further.
                if (m_tTimeRegulator.IsTimeEnd())
                {
                    state = State.TapToContinue;
                    NGUITools.SetActive(oTapToContnue, true);
                    EnableButtons();
                }
                break;
            case State.TapToContinue:
                break;

            default:
                break;
        }
    }
    public void Show()
    {
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(oTapToContnue, false);
        DisableButtons();
        sChestBig.spriteName = UISpriteName.GetChestBackBigIcon(0);
        state = State.WaitingShowTap;
        m_tTimeRegulator.ResetPeriodTime(2);
        // Hide pops this same listener.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    public void Hide(object param)
    {     
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btTapContinue.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btTapContinue.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
    }

    private void ButtonOnPress(GameObject go, bool pressed)
    {
        // Only the press-down edge counts; release events return at once.
        if(!pressed)
        {
            return;
        }

        // Presses that arrive before the wait has ended are ignored.
        if (state != State.TapToContinue)
        {
            return;
        }
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Guide_Hide, null);
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

    private enum State
    {
        WaitingShowTap,
        TapToContinue
    }
}
