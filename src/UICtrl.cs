using UnityEngine;

/// <summary>
/// Root behaviour of the UI control prefab (ResourceString.strUICtrlPrefab) that SceneCtrl creates
/// each time the UI scene is entered. It carries the UI manager with all screen creators; the first
/// manager keeps this root alive across scene loads, and a later copy's manager removes itself, so
/// the root then only opens the screen that EnterState asks for on the surviving manager.
/// </summary>
public class UICtrl : MonoBehaviour
{
    /// <summary>
    /// Which screen led into the UI scene; set before the scene is loaded (GameInit, GameCtrl.LoadUIScene).
    /// </summary>
    public static EnterUIState EnterState = EnterUIState.Null;

    public UI_Manage uiManage;

    void Awake()
    {
        // FindObjectOfType returns the earliest live manager: when it is this prefab's own, no
        // manager existed before and this root must outlive the scene with it.
        if (FindObjectOfType<UI_Manage>() == uiManage)
        {
            DontDestroyOnLoad(gameObject);
        }
        // GameCtrl keeps the game state for the whole session, in the UI and the level scenes:
        // only one is ever made, on a root of its own that outlives scene loads.
        if (FindObjectOfType<GameCtrl>() == null)
        {
            GameObject gameCtrl = new GameObject("GameCtrl");
            gameCtrl.AddComponent<GameCtrl>();
            DontDestroyOnLoad(gameCtrl);
        }
    }

    void Start()
    {
        UI_Manage.Instance.uiLoadingCreator.LoadingSceneFinished();
        ShowEnterUI(EnterState);
    }

    /// <summary>
    /// The first load and a cancelled reconnect go through the loading-and-connect screen, which
    /// opens the main menu after login; an accepted friend invite waits for the match confirm
    /// (UI_Matching.GlobalMatchConfirmResponse). Every other state opens its screen here.
    /// </summary>
    void ShowEnterUI(EnterUIState enterState)
    {
        switch (enterState)
        {
            case EnterUIState.Null:
            case EnterUIState.from_first_Load:
            case EnterUIState.cancel_reconnect:
            case EnterUIState.from_accept_friend_inviting:
                break;
            case EnterUIState.from_game_over_continue_guide_match:
            case EnterUIState.from_game_over_rematch:
            case EnterUIState.from_game_over_play_again:
                // UIMatchParam keeps the last match settings in static fields, so the default
                // constructor is not used here.
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Show,
                    new UIMatchParam(UIMatchParam.matchType, UIMatchParam.friend_uid, UIMatchParam.friend_fid, UIMatchParam.friend_name,
                        enterState == EnterUIState.from_game_over_rematch, false, UIMatchParam.hide_facebook_head));
                break;
            case EnterUIState.from_game_over_show_game_unlock:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Show, null);
                break;
            case EnterUIState.game_over_offline_menu:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OfflineLevel_Show, new ShowOfflineLevelPanel(EnterOfflineLevelShowPanel.LevelChoose));
                break;
            case EnterUIState.game_over_offline_next_level:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OfflineLevel_Show, new ShowOfflineLevelPanel(EnterOfflineLevelShowPanel.LevelInfo));
                break;
            case EnterUIState.game_over_offline_heartStore:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OfflineLevel_Show, new ShowOfflineLevelPanel(EnterOfflineLevelShowPanel.Heatstore));
                break;
            default:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Show, new UIMainMenuParam(true, GameCtrlData.gameType));
                if (enterState == EnterUIState.from_game_over_show_equip)
                {
                    UI_Manage.Instance.uiMainMenuCreator.CheckPopupWindow(true);
                }
                else if (enterState == EnterUIState.from_game_over_show_limited)
                {
                    UI_Manage.Instance.uiMainMenuCreator.CheckLimitedPopupWindow();
                }
                break;
        }
    }
}
