/*
 * Finds or creates the UI_Quest panel under this object and forwards show, hide, button and tip
 * calls to the MonoInstance<UI_Quest> singleton. Show calls Init itself. The other forwards do
 * nothing, and IsShowing returns false, while the singleton is still null.
 */
using System;
using UnityEngine;

public class UI_Quest_Creator : MonoBehaviour, UIBase 
{
	public UICreator creator = new UICreator();
	private string prefabName = "UI_Quest";

	/// <summary>
	/// Static, so every creator instance shares this lock around the check-then-create in Init.
	/// </summary>
	private static object _lock = new object();
	
	public void Init() 
	{
		lock (_lock)
		{
			gameObject.SetActive (true);
			
			// 判断是否已初始化
			if (MonoInstance<UI_Quest>.instance == null) 
			{
				// 判断是否已存在
				int numChildren = transform.childCount;
				bool find = false;
				for (int i = 0; i < numChildren; i++) 
				{
					// Reuses an existing child named exactly "UI_Quest" instead of instantiating a
					// second panel.
					if (transform.GetChild(i).name.Equals(prefabName))
					{
						find = true;
						MonoInstance<UI_Quest>.instance = transform.GetChild(i).GetComponent<UI_Quest>();
						break;
					}
				}
				if (!find) 
				{
					// Loads the prefab from "UIPrefab/UI_Quest" under this transform.
					GameObject prefab = creator.createUI(transform, "UIPrefab/" + prefabName);
					MonoInstance<UI_Quest>.instance = prefab.GetComponent<UI_Quest>();
				}
			}
		}
	}
	
	public void Show(object param)
	{
		Init();
		
		MonoInstance<UI_Quest>.instance.Show (param);
	}
	
	// 隐藏界面
	public void Hide(object param)
	{
		if (MonoInstance<UI_Quest>.instance != null)
		{
			MonoInstance<UI_Quest>.instance.Hide (param);
		}
	}
	
	public void HideEnforce()
	{
		//强制隐藏界面
		if (MonoInstance<UI_Quest>.instance != null)
		{
			NGUITools.SetActive(MonoInstance<UI_Quest>.instance.gameObject, false);
		}
	}
	
	// 使按钮可用
	public void  EnableButtons()
	{
		if (MonoInstance<UI_Quest>.instance != null)
		{
			MonoInstance<UI_Quest>.instance.EnableButtons ();
		}
	}
	
	// 使按钮不可用
	public void DisableButtons()
	{
		if (MonoInstance<UI_Quest>.instance != null)
		{
			MonoInstance<UI_Quest>.instance.DisableButtons ();
		}
	}

    public void QuestDailyItemRefreshTipsShow(object param)
    {
        if (MonoInstance<UI_Quest>.instance != null)
        {
            MonoInstance<UI_Quest>.instance.QuestDailyItemRefreshTipsShow(param);
        }
    }

	public bool IsShowing()
	{
		if (MonoInstance<UI_Quest>.instance != null)
		{
			return MonoInstance<UI_Quest>.instance.IsShowing();
		}
		return false;
	}
};
