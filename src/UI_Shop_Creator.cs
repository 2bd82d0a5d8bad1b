/*
 * Creates or finds the UI_Shop screen on demand and forwards calls to it. The screen is kept in
 * MonoInstance<UI_Shop>.instance. Init fills it at once, first by looking for a child named after
 * the prefab and otherwise by instantiating the prefab. InitAsync does the same lookup but loads a
 * missing prefab in a coroutine. The forwarding methods check the instance for null and do nothing
 * without it, except Show, which calls Init first.
 */
using UnityEngine;
using System;
using System.Collections;

public class UI_Shop_Creator : MonoBehaviour, UIBase
{

    public UICreator creator = new UICreator();

    private string prefabName = "UI_Shop";
    /// <summary>
    /// The lock is static, so every creator object shares one lock around the synchronous lookup
    /// and creation.
    /// </summary>
    private static System.Object _lock = new System.Object();
    public void Init()
    {
        // The lock serialises Init calls; InitAsync takes no lock.
        lock (_lock)
        {
            gameObject.SetActive(true);
            if (MonoInstance<UI_Shop>.instance == null)
            {
                int cc = transform.childCount;
                bool find = false;

                for (int i = 0; i < cc; i++)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        find = true;
                        MonoInstance<UI_Shop>.instance = transform.GetChild(i).GetComponent<UI_Shop>();
                        break;
                    }
                }
                if (!find)
                {
                    // The prefab path is the UIPrefab folder plus prefabName, the same path
                    // LoadUIAsync uses.
                    GameObject o = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_Shop>.instance = o.GetComponent<UI_Shop>();
                }
            }
        }
    }

    public void InitAsync(Action<AsyncLoadType> LoadFinished)
    {
        gameObject.SetActive(true);
        // If the instance already exists, LoadFinished is called at once.
        if (MonoInstance<UI_Shop>.instance == null)
        {
            int cc = transform.childCount;
            bool find = false;

            for (int i = 0; i < cc; i++)
            {
                if (transform.GetChild(i).name.Equals(prefabName))
                {
                    find = true;
                    MonoInstance<UI_Shop>.instance = transform.GetChild(i).GetComponent<UI_Shop>();
                    break;
                }
            }
            if (!find)
            {
                StartCoroutine(LoadUIAsync(LoadFinished));
            }else
            {
                // A found child counts as loaded at once; only a missing prefab defers
                // LoadFinished until the coroutine ends.
                if (LoadFinished != null)
                {
                    LoadFinished(AsyncLoadType.Shop);
                }
            }
        }
        else if (LoadFinished != null)
        {
            LoadFinished(AsyncLoadType.Shop);
        }
    }

    IEnumerator LoadUIAsync(Action<AsyncLoadType> LoadFinished)
    {
        string UIPrefabName = "UIPrefab/" + prefabName;
        ResourceRequest tempResource = Resources.LoadAsync(UIPrefabName);

        // This waits one frame, then waits until the resource request completes.
        yield return null;

        yield return tempResource;

        if (tempResource != null)
        {
            if (MonoInstance<UI_Shop>.instance == null)
            {
                // A copy is made only if no instance appeared while loading. It is parented under
                // this object with a zeroed local transform, given the asset's name and left
                // inactive. The child-name search in Init and InitAsync is what later picks it up
                // as the instance.
                GameObject tempUi = Instantiate(tempResource.asset) as GameObject;

                if (tempUi != null)
                {
                    tempUi.name = tempResource.asset.name;

                    tempUi.transform.parent = this.transform;
                    tempUi.transform.localPosition = Vector3.zero;
                    tempUi.transform.localRotation = Quaternion.identity;
                    tempUi.transform.localScale = Vector3.one;

                    NGUITools.SetActive(tempUi, false);

                }
            }
        }

        // LoadFinished is called after the coroutine whether or not a copy was made here, for
        // example when an instance appeared during loading.
        if (LoadFinished != null)
        {
            LoadFinished(AsyncLoadType.Shop);
        }
    }


    public void Show(System.Object param)
    {
        Init();
        MonoInstance<UI_Shop>.instance.Show(param);
    }

    public bool IsShowing()
    {
        if (MonoInstance<UI_Shop>.instance != null)
        {
            return MonoInstance<UI_Shop>.instance.IsShowing();
        }
        return false;
    }

    public void Hide(System.Object param)
    {
        if (MonoInstance<UI_Shop>.instance != null)
        {
            MonoInstance<UI_Shop>.instance.Hide(param);
        }
        // After hiding the screen, the creator object itself is kept active.
        gameObject.SetActive(true);
    }


    public void HideEnforce()
    {
        if (MonoInstance<UI_Shop>.instance != null)
        {
            // This deactivates the screen directly and skips UI_Shop.Hide, so the list and money
            // detail are not hidden and buttonEnable keeps its value.
            NGUITools.SetActive(MonoInstance<UI_Shop>.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_Shop>.instance != null)
        {
            MonoInstance<UI_Shop>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_Shop>.instance != null)
        {
            MonoInstance<UI_Shop>.instance.DisableButtons();
        }
    }

    public void ScrollToGem()
    {
        if (MonoInstance<UI_Shop>.instance != null)
        {
            MonoInstance<UI_Shop>.instance.ScrollToGem();
        }
    }

    public void ScrollToGold()
    {
        if (MonoInstance<UI_Shop>.instance != null)
        {
            MonoInstance<UI_Shop>.instance.ScrollToGold();
        }
    }

}
