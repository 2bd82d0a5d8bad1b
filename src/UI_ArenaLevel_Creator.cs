
/// <summary>
/// Creates the arena level screen on demand and forwards calls to it. Init runs under a static lock
/// and activates this object. If no UI_ArenaLevel instance is registered, it adopts a direct child
/// named like the prefab or else instantiates the prefab from the UIPrefab path under this
/// transform, and stores the result in MonoInstance&lt;UI_ArenaLevel&gt;.instance. Show always runs
/// Init first; the other forwarders do nothing until an instance exists.
/// </summary>
public class UI_ArenaLevel_Creator : UnityEngine.MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();

    /// <summary>
    /// Used both as the child name to search for and as the resource path suffix.
    /// </summary>
    private string prefabName = "UI_ArenaLevel";

    private static System.Object _lock = new System.Object(); 

    public void Init()
    {
        lock (_lock)
        {
            gameObject.SetActive(true);

            if (MonoInstance<UI_ArenaLevel>.instance == null)
            {
                int childCount = transform.childCount;

                string childName = string.Empty;

                bool isFound = false;

                // The first direct child with exactly this name is adopted; deeper descendants are
                // not searched.
                for (int i = 0; i < childCount; i++)
                {
                    childName = transform.GetChild(i).name;

                    if (childName.Equals(prefabName))
                    {
                        isFound = true;

                        MonoInstance<UI_ArenaLevel>.instance = transform.GetChild(i).GetComponent<UI_ArenaLevel>();

                        break;
                    }
                }

                if (isFound == false)
                {
                    // Loaded from the UIPrefab folder and parented under this transform.
                    UnityEngine.GameObject swapInObject = creator.createUI(transform, "UIPrefab/" + prefabName);

                    MonoInstance<UI_ArenaLevel>.instance = swapInObject.GetComponent<UI_ArenaLevel>();
                } 
            }
        }
    }

    public void Show(object param)
    {
        Init();

        MonoInstance<UI_ArenaLevel>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_ArenaLevel>.instance != null)
        {
            MonoInstance<UI_ArenaLevel>.instance.Hide(param);
        }

        // The creator itself stays active after Hide; only the screen is deactivated.
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Deactivates the screen directly, skipping Hide's panel closing and handler unregistering.
    /// </summary>
    public void HideEnforce()
    {
        if (MonoInstance<UI_ArenaLevel>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_ArenaLevel>.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_ArenaLevel>.instance != null)
        {
            MonoInstance<UI_ArenaLevel>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_ArenaLevel>.instance != null)
        {
            MonoInstance<UI_ArenaLevel>.instance.DisableButtons();
        }
    }

    public void UpdateItems()
    {
        if (MonoInstance<UI_ArenaLevel>.instance != null)
        {
            MonoInstance<UI_ArenaLevel>.instance.UpdateItems();
        }
    }
}
