/*
 * A closable popup. Show stores the owning level screen, activates the popup and pushes its Escape
 * handler. The close button, or Escape while active and enabled, plays the close sound and calls
 * Hide, which disables the button, pops the same handler and deactivates the object.
 */
using UnityEngine;

public class UI_ChallengeLevel_GetMoreHeart : MonoBehaviour {
    public UIButton btClose;

    private UI_ChallengeLevel uiChallengeLevel;
    private int index;
    private bool hasSetScale = false;
    private bool buttonEnable = true;

    void Start() {
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(UI_ChallengeLevel _uiChallengeLevel) {
        uiChallengeLevel = _uiChallengeLevel;
        if (!hasSetScale) {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(this.gameObject, true);
        EnableButtons();
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    public void Hide(bool enforce) {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons() {
        buttonEnable = true;
        btClose.isEnabled = true;
    }

    public void DisableButtons() {
        buttonEnable = false;
        btClose.isEnabled = false;
    }

    /// <summary>
    /// Escape acts as the close button only while the popup is active and its buttons are enabled.
    /// </summary>
    public void KeyEscapeClicked() {
        if (this.gameObject.activeInHierarchy && buttonEnable) {
            ButtonOnClicked(btClose.gameObject);
        }
    }

    private void ButtonOnClicked(GameObject button) {
        if (button == btClose.gameObject) {
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close,1.0f,1.0f);
            Hide(false);
        }
    }
}
