/*
 * Finds or creates the single UI_Rank screen under this object and passes show, hide and button
 * calls to it through the shared MonoInstance<UI_Rank>.instance slot. Init runs synchronously: it
 * adopts a child named after the prefab, or else builds "UIPrefab/UI_Rank" through the UICreator.
 * InitAsync instead loads the prefab from Resources in a coroutine and reports AsyncLoadType.Rank
 * when done. Hide, HideEnforce, EnableButtons and DisableButtons check the shared instance before
 * forwarding, while Show calls Init first so the instance is filled before use.
 */
using UnityEngine;
using System.Collections;

public class UI_Rank_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();
    /// <summary>
    /// Serves both as the child name searched for under this transform and as the suffix of the
    /// Resources path "UIPrefab/UI_Rank".
    /// </summary>
    private string prefabName = "UI_Rank";

    /// <summary>
    /// Static, so one lock object is shared by every UI_Rank_Creator; Init holds it while it checks
    /// and fills the shared UI_Rank slot.
    /// </summary>
    static object _lock = new object();

    /// <summary>
    /// Fills MonoInstance&lt;UI_Rank&gt;.instance only when it is empty. An existing child with the
    /// prefab's name is adopted first, and a new copy is created only when no child matches, so a
    /// screen already under this transform is not duplicated.
    /// </summary>
    public void Init()
    {
        lock (_lock)
        {
            this.gameObject.SetActive(true);
            if (MonoInstance<UI_Rank>.instance == null)
            {
                int childCount = transform.childCount;
                bool reLoadUI = false;
                // The loop stops at the first child whose name equals prefabName; any later
                // children with the same name are ignored.
                for (int i = 0; i < childCount; i++)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        reLoadUI = true;
                        MonoInstance<UI_Rank>.instance = transform.GetChild(i).GetComponent<UI_Rank>();
                        break;
                    }
                }

                if (!reLoadUI)
                {
                    GameObject uiGO = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_Rank>.instance = uiGO.GetComponent<UI_Rank>();
                }
            }
        }
    }

    /// <summary>
    /// Background variant: it only starts loading when no instance exists and no matching child is
    /// present; when the screen is already there, LoadFinished is called at once.
    /// </summary>
    public void InitAsync(System.Action<AsyncLoadType> LoadFinished)
    {
        gameObject.SetActive(true);
        if (MonoInstance<UI_Rank>.instance == null)
        {
            int childCount = transform.childCount;
            bool reLoadUI = false;
            for (int i = 0; i < childCount; i++)
            {
                if (transform.GetChild(i).name.Equals(prefabName))
                {
                    reLoadUI = true;
                    MonoInstance<UI_Rank>.instance = transform.GetChild(i).GetComponent<UI_Rank>();
                    break;
                }
            }
            if (!reLoadUI)
            {
                StartCoroutine(LoadUIAsync(LoadFinished));
            }
            else if (LoadFinished != null)
            {
                LoadFinished.Invoke(AsyncLoadType.Rank);
            }
        }
        else if (LoadFinished != null)
        {
            LoadFinished.Invoke(AsyncLoadType.Rank);
        }
    }

    /// <summary>
    /// Loads the prefab without blocking. It instantiates the prefab under this transform only if
    /// no UI_Rank instance was set during the wait. A non-null LoadFinished is invoked in either
    /// case, so the caller gets its AsyncLoadType.Rank notice even when nothing was created.
    /// </summary>
    IEnumerator LoadUIAsync(System.Action<AsyncLoadType> LoadFinished)
    {
        string UIPrefabName = "UIPrefab/" + prefabName;
        ResourceRequest ojAsset = Resources.LoadAsync(UIPrefabName);
        yield return null;
        yield return ojAsset;
        if (ojAsset != null && MonoInstance<UI_Rank>.instance == null)
        {
            GameObject ojUI = Instantiate(ojAsset.asset) as GameObject;
            if (ojUI != null)
            {
                // Without this the copy would carry Unity's "(Clone)" suffix; with the asset's
                // name it can match prefabName in the child search of Init and InitAsync.
                ojUI.name = ojAsset.asset.name;
                ojUI.transform.parent = transform;
                // Position, rotation and scale are reset after parenting so the copy sits at this
                // transform's origin at unit scale.
                ojUI.transform.localPosition = Vector3.zero;
                ojUI.transform.localRotation = Quaternion.identity;
                ojUI.transform.localScale = Vector3.one;
                // The copy stays inactive until something shows it.
                NGUITools.SetActive(ojUI, false);
            }

        }
        if (LoadFinished != null)
        {
            LoadFinished.Invoke(AsyncLoadType.Rank);
        }

    }
    public void Show(object param)
    {
        // Init runs first so the shared instance exists before Show is forwarded to it.
        Init();
        MonoInstance<UI_Rank>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_Rank>.instance != null)
        {
            MonoInstance<UI_Rank>.instance.Hide(param);
        }
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Deactivates the screen object directly, without going through UI_Rank.Hide.
    /// </summary>
    public void HideEnforce()
    {
        if (MonoInstance<UI_Rank>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_Rank>.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_Rank>.instance != null)
        {
            MonoInstance<UI_Rank>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_Rank>.instance != null)
        {
            MonoInstance<UI_Rank>.instance.DisableButtons();
        }
    }
}
