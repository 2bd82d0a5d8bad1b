/*
 * Finds or creates the chest-open UI under this object on demand and registers it as
 * MonoInstance<UI_ChestOpen>.instance. Show, hide and button calls are then forwarded to it. Init
 * runs on every Show, so a registered instance is reused. The prefab is loaded only when there is
 * neither a registration nor a child named after prefabName.
 */
using UnityEngine;

public class UI_ChestOpen_Creator : MonoBehaviour ,UIBase
{
    public UICreator creator = new UICreator();
    string prefabName = "UI_ChestOpen";

    /// <summary>
    /// Static, so Init is serialized across all creator instances.
    /// </summary>
    static object _lock = new object();

    public void Init()
    {
        lock (_lock)
        {
            gameObject.SetActive(true);

            //UI_ChestOpen点击消失不用销毁 
            if (MonoInstance<UI_ChestOpen>.instance == null)
            {
                int child = transform.childCount;
                bool hasUI = false;
                for (int i = 0; i < child; i++)
                {
                    // Only an exact name match counts as an existing UI.
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        hasUI = true;
                        MonoInstance<UI_ChestOpen>.instance = transform.GetChild(i).GetComponent<UI_ChestOpen>();
                        break;
                    }
                }
                if (!hasUI)
                {
                    GameObject UIChestOpen = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_ChestOpen>.instance = UIChestOpen.GetComponent<UI_ChestOpen>();
                }
                
            }
        }
    }

    public void Show(System.Object param)
    {
        Init();
        MonoInstance<UI_ChestOpen>.instance.Show(param);
    }
    public void Hide(System.Object param)
    {
        if (MonoInstance<UI_ChestOpen>.instance != null)
        {
            MonoInstance<UI_ChestOpen>.instance.Hide(param);

        }
        // Keeps the creator itself active after hiding the UI it manages.
        gameObject.SetActive(true);
    }
    /// <summary>
    /// Deactivates the UI directly without running its Hide logic.
    /// </summary>
    public void HideEnforce()
    { 
        if (MonoInstance<UI_ChestOpen>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_ChestOpen>.instance.gameObject, false);
        }
    }
    public void EnableButtons() 
    {
        if (MonoInstance<UI_ChestOpen>.instance != null)
        {
            MonoInstance<UI_ChestOpen>.instance.EnableButtons();
        }
    }
    public void DisableButtons() 
    {
        if (MonoInstance<UI_ChestOpen>.instance != null)
        {
            MonoInstance<UI_ChestOpen>.instance.DisableButtons();
        }
    }
    public bool isShow()
    {
        if (MonoInstance<UI_ChestOpen>.instance != null)
        {
            return MonoInstance<UI_ChestOpen>.instance.IsShowing();
        }
        return false;
    }
}
