/*
 * UI_CoinGemAnim_Creator provides the CoinGemAnimCtr instance lazily: Init, under a static lock,
 * activates this object and either adopts a child named after the prefab or creates one from the
 * UIPrefab path, and Show then forwards to it. The other methods act only when the instance
 * exists. Hide forwards and leaves this object active, HideEnforce deactivates the instance's
 * object directly, and IsShow returns false when nothing has been created.
 */
using UnityEngine;

public class UI_CoinGemAnim_Creator : MonoBehaviour
{
    public UICreator creator = new UICreator();
    private string prefabName = "UI_CoinGemAnimCtr";

    static object _lock = new object();
    public void Init()
    {
        lock (_lock)
        {
            this.gameObject.SetActive(true);
            //如果还没有初始化
            if (MonoInstance<CoinGemAnimCtr>.instance == null)
            {
                int childCount = this.transform.childCount;

                bool hasCreate = false;
                for (int i = 0; i < childCount; i++)
                {
                    if (this.transform.GetChild(i).name == prefabName)
                    {
                        hasCreate = true;
                        MonoInstance<CoinGemAnimCtr>.instance = this.transform.GetChild(i).GetComponent<CoinGemAnimCtr>();
                        break;
                    }
                }
                if (!hasCreate)
                {
                    GameObject ui = creator.createUI(this.transform, "UIPrefab/" + prefabName);
                    MonoInstance<CoinGemAnimCtr>.instance = ui.GetComponent<CoinGemAnimCtr>();
                }
            }
        }
    }

    public void Show(object param)
    {
        Init();
        MonoInstance<CoinGemAnimCtr>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<CoinGemAnimCtr>.instance != null)
        {
            MonoInstance<CoinGemAnimCtr>.instance.Hide();
        }

        this.gameObject.SetActive(true);
    }

    public void HideEnforce()
    {
        if (MonoInstance<CoinGemAnimCtr>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<CoinGemAnimCtr>.instance.gameObject, false);
        }
    }

    public void SetTextureHide()
    {
        if (MonoInstance<CoinGemAnimCtr>.instance != null)
        {
            // Hides only the OpenChestShow3DMode object and leaves the rest of the instance as it
            // is.
            NGUITools.SetActive(MonoInstance<CoinGemAnimCtr>.instance.OpenChestShow3DMode.gameObject, false);
        }
    }

    public bool IsShow()
    {
        if (MonoInstance<CoinGemAnimCtr>.instance != null)
        {
            return MonoInstance<CoinGemAnimCtr>.instance.IsShow();
        }
        return false;
    }
}
