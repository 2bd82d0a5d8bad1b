/*
 * Gets or creates the single UI_BingoLevel instance under this GameObject. Init reuses a child
 * named "UI_BingoLevel" if one exists, or otherwise instantiates "UIPrefab/UI_BingoLevel" through
 * creator. Show always calls Init first. The other methods forward only when an instance exists.
 */
using UnityEngine;

/// <summary>
/// bingo游戏关卡界面的创建与显示控制
/// </summary>
public class UI_BingoLevel_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();

    private string prefabName = "UI_BingoLevel";

    /// <summary>
    /// Static, so the lock is shared by every creator of this type.
    /// </summary>
    private static object _lock = new object();
    public void Init()
    {
        lock (_lock)
        {
            this.gameObject.SetActive(true);
            // Creation is skipped once an instance is registered, so repeated Show calls reuse it.
            if (MonoInstance<UI_BingoLevel>.instance == null)
            {
                int length = this.transform.childCount;
                bool findPrefab = false;
                for (int i = 0; i < length; i++)
                {
                    if (this.transform.GetChild(i).name.Equals(this.prefabName))
                    {
                        findPrefab = true;
                        MonoInstance<UI_BingoLevel>.instance = this.transform.GetChild(i).GetComponent<UI_BingoLevel>();
                        break;
                    }
                }
                // No matching child was found, so the prefab is instantiated and its component is
                // registered as the instance.
                if (!findPrefab)
                {
                    GameObject IPrefab = creator.createUI(this.transform, "UIPrefab/" + this.prefabName);
                    MonoInstance<UI_BingoLevel>.instance = IPrefab.GetComponent<UI_BingoLevel>();
                }
            }
        }
    }

    public void Show(object param)
    {
        Init();
        MonoInstance<UI_BingoLevel>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_BingoLevel>.instance != null)
        {
            MonoInstance<UI_BingoLevel>.instance.Hide(param);
        }
        this.gameObject.SetActive(true);
    }

    public void HideEnforce()
    {
        if (MonoInstance<UI_BingoLevel>.instance != null)
        {
            // Deactivates the screen without running UI_BingoLevel.Hide, so its Escape listener,
            // buttons and background are left as they were.
            NGUITools.SetActive(MonoInstance<UI_BingoLevel>.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_BingoLevel>.instance != null)
        {
            MonoInstance<UI_BingoLevel>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_BingoLevel>.instance != null)
        {
            MonoInstance<UI_BingoLevel>.instance.DisableButtons();
        }
    }

}
