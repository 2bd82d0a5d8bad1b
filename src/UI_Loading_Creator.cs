/*
 * Lazily finds or creates the single UI_Loading instance under this object and forwards the UI
 * calls to it. Show runs Init first and so always has an instance. Every other forward does
 * nothing, or returns false, while no instance exists yet.
 */
using UnityEngine;

public class UI_Loading_Creator : MonoBehaviour, UIBase
{
	public UICreator	creator		 = new UICreator();
	private string		prefabName	= "UI_Loading";

	static object _lock = new object();
	/// <summary>
	/// Reuses a child named "UI_Loading" if one exists, otherwise instantiates
	/// "UIPrefab/UI_Loading". The lock object is static, so it is shared by every creator of this
	/// type. This object is activated on each call even when the instance already exists.
	/// </summary>
	public void Init()
	{
		lock(_lock)
		{
			gameObject.SetActive(true);
			if(MonoInstance<UI_Loading>.instance == null)
			{
				int childCount = transform.childCount;
				bool isExist = false;
				for(int i = 0; i < childCount; ++i)
				{
					if(transform.GetChild(i).name.Equals(prefabName))
					{
						isExist = true;
						MonoInstance<UI_Loading>.instance = transform.GetChild(i).GetComponent<UI_Loading>();
						break;
					}
				}

				if(!isExist)
				{
					GameObject gameObj = creator.createUI(transform, "UIPrefab/" + prefabName);
					MonoInstance<UI_Loading>.instance = gameObj.GetComponent<UI_Loading>();
				}
			}
		}
	}

	public void Show(object param)
	{
		Init();
		MonoInstance<UI_Loading>.instance.Show(param);
	}

    public void Hide(object param)
	{
		if(MonoInstance<UI_Loading>.instance != null)
        {
			MonoInstance<UI_Loading>.instance.Hide(param);
        }
	}

    /// <summary>
    /// Deactivates the panel directly without calling its Hide, so that method's own hide steps are
    /// skipped.
    /// </summary>
    public void HideEnforce()
	{
		if(MonoInstance<UI_Loading>.instance != null)
		{
			NGUITools.SetActive(MonoInstance<UI_Loading>.instance.gameObject, false);
		}
	}
	
	public void EnableButtons()
	{
		if(MonoInstance<UI_Loading>.instance != null)
		{
			MonoInstance<UI_Loading>.instance.EnableButtons();
		}
	}
	
	public void DisableButtons()
	{
		if(MonoInstance<UI_Loading>.instance != null)
		{
			MonoInstance<UI_Loading>.instance.DisableButtons();
		}
	}

    public void LoadingSceneFinished()
    {
        if (MonoInstance<UI_Loading>.instance != null)
        {
            MonoInstance<UI_Loading>.instance.LoadingSceneFinished();
        }
    }

	public bool IsShowing()
	{
		if(MonoInstance<UI_Loading>.instance != null)
			return MonoInstance<UI_Loading>.instance.IsShowing();
		else
			return false;
	}

	public bool IsConnecting()
	{
		if(MonoInstance<UI_Loading>.instance != null)
			return MonoInstance<UI_Loading>.instance.IsConnecting();
		else
			return false;
	}
}
