/*
 * Creates or finds the single UI_GameOver instance on demand and forwards screen calls to it. Init
 * runs under a static lock. It keeps this object active and, if MonoInstance holds no instance
 * yet, takes the child named by prefabName or instantiates the prefab from "UIPrefab/". Show
 * always runs Init first. The other calls do nothing until an instance exists.
 */
using System;
using UnityEngine;

public class UI_GameOver_Creator : MonoBehaviour,UIBase
{
    public UICreator creator = new UICreator();
	private string prefabName = "UI_GameOver";
	#region 加载
    private static object _lock = new object();
	public void Init()
	{
        lock (_lock)
        {
            // The creator object is activated before its children are searched, so a newly created
            // screen has an active parent.
            gameObject.SetActive(true);
            if (MonoInstance<UI_GameOver>.instance == null)
            {
                int childNum = transform.childCount;
                bool isFind = false;
                // A child already named like the prefab is reused, so repeated Init calls never
                // create a second copy.
                for (int i = 0; i < childNum; i++)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        isFind = true;
                        MonoInstance<UI_GameOver>.instance = transform.GetChild(i).GetComponent<UI_GameOver>();
                        break;
                    }
                }
                if (!isFind)
                {
                    GameObject prefabObj = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_GameOver>.instance = prefabObj.GetComponent<UI_GameOver>();
                }
            }
        }
	}
	#endregion
	
    
    #region 处理函数
	public void Show(object param)
    {
		Init();
		MonoInstance<UI_GameOver>.instance.Show(param);
    }
	
	public void Hide(object param)
    {
        if(MonoInstance<UI_GameOver>.instance != null)
		{
			MonoInstance<UI_GameOver>.instance.Hide(param);
		}
		// After hiding the screen, this keeps the creator object itself active.
		gameObject.SetActive(true);
    }
	
	public void HideEnforce()
	{
        if (MonoInstance<UI_GameOver>.instance != null)
        {
            // Only deactivates the screen object. It skips UI_GameOver.Hide, so the background,
            // the escape listener and the sub-panel are not released.
            NGUITools.SetActive(MonoInstance<UI_GameOver>.instance.gameObject, false);
        }
	}

	public void EnableButtons()
    {
        if (MonoInstance<UI_GameOver>.instance != null)
        {
			MonoInstance<UI_GameOver>.instance.EnableButtons();
        }
    }
	
	public void DisableButtons()
    {
        if (MonoInstance<UI_GameOver>.instance != null)
        {
			MonoInstance<UI_GameOver>.instance.DisableButtons();
        }
    }

    public bool isShow()
    {
        if (MonoInstance<UI_GameOver>.instance != null)
        {
            return MonoInstance<UI_GameOver>.instance.IsShowing();
        }
        // Returns false before the screen has ever been created.
        return false;
    }
	#endregion
}
