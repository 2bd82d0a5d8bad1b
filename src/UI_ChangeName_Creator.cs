/*
 * Lazily provides the single UI_ChangeName panel under this object and forwards show, hide and
 * sub-panel requests to it. Init reuses a child named UI_ChangeName if one exists. Otherwise it
 * instantiates the UIPrefab/UI_ChangeName prefab through UICreator. Either way it stores the
 * component in MonoInstance<UI_ChangeName>.instance. Show calls Init first. SetHideAction assumes
 * the instance exists, and the remaining methods do nothing when it is null.
 */
using UnityEngine;

public class UI_ChangeName_Creator : MonoBehaviour {

    public UICreator creator = new UICreator();
    private static object _lock = new object();

    private string prefabName = "UI_ChangeName";

    public void Init() {
        // The static lock makes concurrent Init calls take turns, so they cannot both find no
        // instance and both create the panel.
        lock (_lock) {
            gameObject.SetActive(true);
            if (MonoInstance<UI_ChangeName>.instance == null) {
                int count = transform.childCount;

                bool isCreated = false;
                for (int i = 0; i < count; ++i) {
                    // A child named exactly UI_ChangeName counts as already created; its component
                    // becomes the instance and the search stops.
                    if (transform.GetChild(i).name.Equals(prefabName)) {
                        isCreated = true;
                        MonoInstance<UI_ChangeName>.instance = transform.GetChild(i).GetComponent<UI_ChangeName>();
                        break;
                    }
                }

                if (!isCreated) {
                    var obj = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_ChangeName>.instance = obj.GetComponent<UI_ChangeName>();
                }
            }
        }
    }

    public void Show(object param) {
        Init();
        MonoInstance<UI_ChangeName>.instance.Show(param);
    }

    public void SetHideAction(System.Action action) {
        // Throws if no instance exists yet, so call Show or Init first.
        MonoInstance<UI_ChangeName>.instance.SetHideAction(action);
    }

    public void Hide(object param) {
        if (MonoInstance<UI_ChangeName>.instance != null) {
            MonoInstance<UI_ChangeName>.instance.Hide(param);
        }
        // Only the panel is hidden; this creator object is set active, not inactive.
        gameObject.SetActive(true);
    }

    public void HideEnforce() {
        if (MonoInstance<UI_ChangeName>.instance != null) {
            // Deactivates the panel's GameObject directly instead of calling UI_ChangeName.Hide.
            NGUITools.SetActive(MonoInstance<UI_ChangeName>.instance.gameObject, false);
        }
    }

    public void ShowChangeNameFailed(object param) {
        if (MonoInstance<UI_ChangeName>.instance != null) {
            MonoInstance<UI_ChangeName>.instance.uiChangeNameFailed.Show(param);
        }
    }

    public void ShowChangeNameSuccess(object param) {
        if (MonoInstance<UI_ChangeName>.instance != null) {
            MonoInstance<UI_ChangeName>.instance.uiChangeNameSuccess.Show(param);
        }
    }

    public void ShowChangeNameWaiting(object param) {
        if (MonoInstance<UI_ChangeName>.instance != null) {
            MonoInstance<UI_ChangeName>.instance.uiChangeNameWaiting.Show(param);
        }
    }

    public void ShowChangeNameConFirm(object param) {
        if (MonoInstance<UI_ChangeName>.instance != null) {
            MonoInstance<UI_ChangeName>.instance.uiChangeNameConfirm.Show(param);
        }
    }
}
