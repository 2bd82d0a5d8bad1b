/*
 * Finds or creates the panel with the UI_Transaction_Details component under this object and
 * passes show, hide and button calls to it. Init runs under a static lock. It reuses a child named
 * UI_Transaction_Details if there is one and otherwise creates the prefab from UIPrefab. Show
 * always calls Init first, while the other calls do nothing when no instance exists.
 */
using UnityEngine;

public class UI_TransactionDetails_Creator : MonoBehaviour, UIBase
{
	public UICreator creator = new UICreator();
	string prefabName = "UI_Transaction_Details";
	static object _lock = new object();

	public void Init()
	{
		lock (_lock)
		{

			gameObject.SetActive(true);

			if (MonoInstance<UI_Transaction_Details>.instance == null)
			{
				int num = transform.childCount;
				bool isNoChild = false;
				for (int i = 0; i < num; i++)
				{
					// isNoChild becomes true when a matching child is found, and that child's
					// component becomes the instance.
					if (transform.GetChild(i).name.Equals(prefabName))
					{
						isNoChild = true;
						MonoInstance<UI_Transaction_Details>.instance = transform.GetChild(i).GetComponent<UI_Transaction_Details>();
						break;
					}
				}
				if (!isNoChild)
				{
					GameObject obj = creator.createUI(transform, "UIPrefab/" + prefabName);
					MonoInstance<UI_Transaction_Details>.instance = obj.GetComponent<UI_Transaction_Details>();
				}
			}
		}
	}

	public void Show(object param)
	{
		Init();
		MonoInstance<UI_Transaction_Details>.instance.Show(param);
	}

	public bool IsShowing()
	{
		if (MonoInstance<UI_Transaction_Details>.instance != null)
		{
			return MonoInstance<UI_Transaction_Details>.instance.IsShowing();
		}
		else
		{
			return false;
		}
	}

	public void Hide(object param)
	{
		if (MonoInstance<UI_Transaction_Details>.instance != null)
		{
			MonoInstance<UI_Transaction_Details>.instance.Hide(param);
		}
        gameObject.SetActive(true);
	}

    /// <summary>
    /// Deactivates the panel's object through NGUITools directly, without going through the panel's
    /// own Hide.
    /// </summary>
    public void HideEnforce()
    {
        if (MonoInstance<UI_Transaction_Details>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_Transaction_Details>.instance.gameObject, false);
        }
    }

	public void EnableButtons()
	{
		if (MonoInstance<UI_Transaction_Details>.instance != null)
		{
			MonoInstance<UI_Transaction_Details>.instance.EnableButtons();
		}
	}

	public void DisableButtons()
	{
		if (MonoInstance<UI_Transaction_Details>.instance != null)
		{
			MonoInstance<UI_Transaction_Details>.instance.DisableButtons();
		}
	}
}
