/*
 * Finds or creates the single UI_Matching panel under this object and forwards show, hide, state
 * and button calls to it through the static UI_Matching.instance. Init runs under a static lock.
 * It reuses a direct child named UI_Matching when there is one and otherwise instantiates the
 * UIPrefab/UI_Matching prefab under this transform. Show always runs Init first, while the other
 * forwarders skip the panel call while no instance exists.
 */
using UnityEngine;

public class UI_Matching_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();
    string prefabName = "UI_Matching";
    /// <summary>
    /// Static, so every creator instance shares this one lock around the instance lookup.
    /// </summary>
    private static System.Object _lock = new System.Object();

    public void Init()
    {
        lock (_lock)
        {
            gameObject.SetActive(true);
            if (UI_Matching.instance == null)
            {
                // Only direct children are checked, and the first exact name match wins, so the
                // prefab is not instantiated a second time.
                int count = transform.childCount;
                bool hasIn = false;
                for (int i = 0; i < count; ++i)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        hasIn = true;
                        UI_Matching.instance = transform.GetChild(i).GetComponent<UI_Matching>();
                        break;
                    }
                }
                if (!hasIn)
                {
                    GameObject pre = creator.createUI(transform, "UIPrefab/" + prefabName);
                    UI_Matching.instance = pre.GetComponent<UI_Matching>();
                }
            }
        }
    }

    public void Show(object param)
    {
        Init();
        UI_Matching.instance.Show(param); 
    }

    public void Hide(object param)
    {
        if (UI_Matching.instance != null)
        {
            UI_Matching.instance.Hide(param); 
        }
        gameObject.SetActive(true);
    }

    public bool IsShowing()
    {
        if (UI_Matching.instance != null)
        {
            return UI_Matching.instance.IsShowing(); 
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Stops the looping search sound and deactivates the panel object directly, without going
    /// through the panel's own Hide.
    /// </summary>
    public void HideEnforce()
    {
        if (MusicCtrl.Instance != null)
        {
            MusicCtrl.Instance.StopLoopEffectSound(soundEffect.matching_search);
        }
        if (UI_Matching.instance != null)
        {
            NGUITools.SetActive(UI_Matching.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (UI_Matching.instance != null)
        {
            UI_Matching.instance.EnableButtons(); 
        }
    }

    public void DisableButtons()
    {
        if (UI_Matching.instance != null)
        {
            UI_Matching.instance.DisableButtons(); 
        }
    }
}
