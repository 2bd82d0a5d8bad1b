/*
 * A panel with a single play button: Show and Hide toggle the object and enable or disable the
 * button, and a click only plays the click sound.
 */
using UnityEngine;

public class UI_Model_NoRoot : MonoBehaviour {

    public UIButton btPlay;

    bool hasSetScale = false;

    bool buttonEnable = true;
    void Start()
    {

        // Replaces any click handler already on the button rather than adding to it.
        UIEventListener.Get(btPlay.gameObject).onClick = ButtonOnClicked;


    }
    public void Show(object param)
    {

        NGUITools.SetActive(gameObject, true);
        EnableButtons();
    }

    public void Hide(object param)
    {
        DisableButtons();
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btPlay.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btPlay.isEnabled = false;
    }


    void ButtonOnClicked(GameObject button)
    {

        if (button == btPlay.gameObject)
        {

            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f, false);
            
        }
        
    }

    public bool IsShowing()
    {
        // Reads activeInHierarchy, so this returns false while any parent is inactive, even if
        // this object itself is active.
        return gameObject.activeInHierarchy;
    }
}
