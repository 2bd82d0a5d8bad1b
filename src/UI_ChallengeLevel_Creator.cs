/*
 * Finds or creates the UI_ChallengeLevel screen on demand and forwards calls to it. Init reuses a
 * child named UI_ChallengeLevel if one exists; otherwise it instantiates the prefab at
 * UIPrefab/UI_ChallengeLevel, and in both cases it stores the result in the shared MonoInstance
 * slot. Show always runs Init first, while the other methods forward only when that slot is
 * already set.
 */
using UnityEngine;

public class UI_ChallengeLevel_Creator : MonoBehaviour, UIBase {
    public UICreator creator = new UICreator();
    string prefabName = "UI_ChallengeLevel";

    /// <summary>
    /// A static lock shared by every instance of this creator, held around the lookup-and-create
    /// step.
    /// </summary>
    private static System.Object _lock = new System.Object();

    public void Init() {
        lock (_lock) {
            gameObject.SetActive(true);
            if (MonoInstance<UI_ChallengeLevel>.instance == null) {
                int count = transform.childCount;
                bool have = false;
                // Matches children by exact name, so an existing copy under this transform is
                // reused instead of a second one being created.
                for (int i = 0; i < count; i++) {
                    if (transform.GetChild(i).name.Equals(prefabName)) {
                        have = true;
                        MonoInstance<UI_ChallengeLevel>.instance =
                            transform.GetChild(i).GetComponent<UI_ChallengeLevel>();
                        break;
                    }
                }
                if (!have) {
                    GameObject ui = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_ChallengeLevel>.instance = ui.GetComponent<UI_ChallengeLevel>();
                }
            }
        }
    }

    public void Show(object param) {
        Init();
        MonoInstance<UI_ChallengeLevel>.instance.Show(param);
    }

    public void Hide(object param) {
        if (MonoInstance<UI_ChallengeLevel>.instance != null) {
            MonoInstance<UI_ChallengeLevel>.instance.Hide(param);
        }
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Deactivates the screen directly without running its Hide, so its buttons and the shared
    /// windows are left as they are.
    /// </summary>
    public void HideEnforce() {
        if (MonoInstance<UI_ChallengeLevel>.instance != null) {
            NGUITools.SetActive(MonoInstance<UI_ChallengeLevel>.instance.gameObject, false);
        }
    }

    public void EnableButtons() {
        if (MonoInstance<UI_ChallengeLevel>.instance != null) {
            MonoInstance<UI_ChallengeLevel>.instance.EnableButtons();
        }
    }

    public void DisableButtons() {
        if (MonoInstance<UI_ChallengeLevel>.instance != null) {
            MonoInstance<UI_ChallengeLevel>.instance.DisableButtons();
        }
    }

    public void UpdateItems() {
        if (MonoInstance<UI_ChallengeLevel>.instance != null) {
            MonoInstance<UI_ChallengeLevel>.instance.UpdateItems();
        }
    }
}
