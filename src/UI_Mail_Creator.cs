/*
 * Lazily finds or creates the single UI_Mail panel under this object and forwards Show, Hide and
 * button toggles to it through MonoInstance<UI_Mail>.instance. Init first reuses a child named
 * UI_Mail and otherwise builds the UIPrefab/UI_Mail prefab; the other forwarding methods do
 * nothing while no instance exists.
 */
using System;
using UnityEngine;

public class UI_Mail_Creator : MonoBehaviour,UIBase {

	public UICreator creator = new UICreator();

	string prefabName = "UI_Mail";

	/// <summary>
	/// Static, so one lock covers every creator's Init.
	/// </summary>
	private static System.Object _lock = new System.Object();

	public void Init()
	{
		lock (_lock)
		{
			gameObject.SetActive(true); 
            
            if (MonoInstance<UI_Mail>.instance == null) 
			{
				int childCount = transform.childCount;
				bool haveChild = false;
				for (int i = 0; i < childCount; i++)
				{
					if (transform.GetChild(i).name.Equals(prefabName))
					{
						haveChild = true;
						MonoInstance<UI_Mail>.instance = transform.GetChild(i).GetComponent<UI_Mail>();
						break;
					}
				}
				if (!haveChild)
				{
					GameObject retGo = creator.createUI(transform,"UIPrefab/"+prefabName);
					MonoInstance<UI_Mail>.instance = retGo.GetComponent<UI_Mail>();
				}
			}
		}
	}
	
	
	public void Show(object param)
	{
		// Show always runs Init first, so the panel exists before it is shown.
		Init();
		
		MonoInstance<UI_Mail>.instance.Show(param);
		
	}
	
	
	public void Hide(object param)
	{
		if (MonoInstance<UI_Mail>.instance != null)
		{
			MonoInstance<UI_Mail>.instance.Hide(param);
			
		}
	}
	
	public void HideEnforce()
	{
		if (MonoInstance<UI_Mail>.instance != null)
		{
			// Deactivates the panel directly, skipping UI_Mail.Hide and whatever it does.
			NGUITools.SetActive(MonoInstance<UI_Mail>.instance.gameObject, false);
		}
	}
	
	public void EnableButtons()
	{
		if (MonoInstance<UI_Mail>.instance != null)
		{
			MonoInstance<UI_Mail>.instance.EnableButtons();
		}
	}
	
	public void DisableButtons()
	{
		if (MonoInstance<UI_Mail>.instance != null)
		{
			MonoInstance<UI_Mail>.instance.DisableButtons();
		}
	}
	
}
