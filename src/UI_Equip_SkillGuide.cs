/*
 * A skill guide popup that opens and closes on request. Show sets the scale to one on first use,
 * activates the object, enables the close button, plays the show animation and pushes
 * KeyEscapeClicked onto UI_Manage's escape listener stack. Hide pops that listener, disables the
 * button and deactivates the object. The Escape key and the close button both lead to
 * ButtonOnClicked and then Hide. The Escape path is taken only while the popup is active and its
 * button is enabled.
 */
using UnityEngine;

public class UI_Equip_SkillGuide : MonoBehaviour
{
    public UIButton btClose;

    public UI_AnimationCtrl uiAnimationCtrl;

    /// <summary>
    /// Set after the first Show, so the scale is forced to one only once for the lifetime of this
    /// component.
    /// </summary>
    private bool hasSetScale = false;

    /// <summary>
    /// Mirrors btClose.isEnabled so KeyEscapeClicked can ignore Escape while the popup is closing
    /// or closed.
    /// </summary>
    private bool buttonEnable = true;

    void Start ()
    {
        UIEventListener.Get (btClose.gameObject).onClick = ButtonOnClicked;
    }

    public void Show (object param)
    {
        if (!hasSetScale) {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive (gameObject, true);

        EnableButtons ();
        
        uiAnimationCtrl.Show (UIAnimationType.All);
        
        UpdateState (true);
        
        UI_Manage.Instance.PushInputEscapeLisener (KeyEscapeClicked);
    }
    
    /// <summary>
    /// Returns early while the popup is inactive, and logs an error when no player data is loaded.
    /// </summary>
    public void UpdateState (bool force)
    {
        if (!gameObject.activeInHierarchy)
            return;
        
        PlayerData player = PlayerDataLoader.GetPlayerData ();
        if (player == null) {
            Debug.LogError ("PlayerData is null!");
            return;
        }
    }

    public void Hide ()
    {
        // Pops the same listener Show pushed, so each Show should be paired with one Hide to keep
        // the escape stack balanced.
        UI_Manage.Instance.PopInputEscapeLisener (KeyEscapeClicked);
        
        DisableButtons ();
        
        NGUITools.SetActive (gameObject, false);
    }

    public void EnableButtons ()
    {
        buttonEnable = true;
        btClose.isEnabled = true;
    }
    
    public void DisableButtons ()
    {
        buttonEnable = false;
        btClose.isEnabled = false;
    }

    public void KeyEscapeClicked ()
    {
        // Checking activeInHierarchy as well as buttonEnable keeps a stale listener from closing a
        // popup that is not on screen.
        if (gameObject.activeInHierarchy && buttonEnable) {
            ButtonOnClicked (btClose.gameObject);
        }
    }

    private void ButtonOnClicked (GameObject button)
    {
        if (button == btClose.gameObject) {
            MusicCtrl.Instance.PlayEffectSound (soundEffect.main_close);
            Hide ();
        }
    }
    
    public bool IsShowing ()
    {
        return gameObject.activeInHierarchy;
    }
}
