/*
 * Creates or finds the single UI_Equip window and forwards calls to it. Init and InitAsync first
 * look for an existing child named "UI_Equip" and reuse it, and only load the prefab from
 * Resources when none is found. Init creates it at once under a lock, while InitAsync loads it in
 * a coroutine and always ends by invoking the callback. Every forwarding method except Show does
 * nothing while no instance exists. Show runs Init first, so it always has one.
 */
using UnityEngine;
using System.Collections;

public class UI_Equip_Creator : MonoBehaviour,UIBase{
	public UICreator creator = new UICreator();

	private string prefabName = "UI_Equip";

	/// <summary>
	/// A static lock, so creators on several objects share it and cannot both instantiate the
	/// window.
	/// </summary>
	private static object _lock = new object();

	public void Init()
	{
		lock(_lock)
		{
			gameObject.SetActive(true);
			if(MonoInstance<UI_Equip>.instance == null)
			{
				int nChildNum = transform.childCount;
				bool bRefind = false;
				
				// The search comes before the prefab load so a window already under this object is
				// reused and never duplicated.
				for(int i = 0; i < nChildNum; i++)
				{
					if(transform.GetChild(i).name.Equals(prefabName))
					{
						bRefind = true;
						MonoInstance<UI_Equip>.instance = transform.GetChild(i).GetComponent<UI_Equip>();
						break;
					}
				}
				
				if(!bRefind)
				{
					
					GameObject newOj = creator.createUI(transform,"UIPrefab/" + prefabName);
					
					MonoInstance<UI_Equip>.instance = newOj.GetComponent<UI_Equip>();
				}
			}
		}
	}

	//异步加载
	public void InitAsync(System.Action<AsyncLoadType> LoadFinished)
	{
		gameObject.SetActive(true);
		if(MonoInstance<UI_Equip>.instance == null)
		{
			int nChildNum = transform.childCount;
			bool bRefind = false;
			
			for(int i = 0; i < nChildNum; i++)
			{
				if(transform.GetChild(i).name.Equals(prefabName))
				{
					bRefind = true;
					MonoInstance<UI_Equip>.instance = transform.GetChild(i).GetComponent<UI_Equip>();
					break;
				}
			}
			
			if(!bRefind)
			{
				StartCoroutine(LoadUIAsync(LoadFinished));
			}
			else
			{
				if (LoadFinished != null)
				{
					LoadFinished.Invoke(AsyncLoadType.Equip);
				}
			}
		}
		else if (LoadFinished != null)
		{
			LoadFinished.Invoke(AsyncLoadType.Equip);
		}
	}

	/// <summary>
	/// Waits one frame, then waits for the load request. It instantiates only if no instance
	/// appeared meanwhile, resets the local transform and leaves the window inactive. The clone
	/// takes the asset's name so a later child search by prefabName can find it. The callback runs
	/// even when nothing was instantiated.
	/// </summary>
	private IEnumerator LoadUIAsync(System.Action<AsyncLoadType> LoadFinished)
	{
		string UIPrefabName = "UIPrefab/" + prefabName;
		ResourceRequest ojAsset = Resources.LoadAsync(UIPrefabName);
		yield return null;
		yield return ojAsset;
		
		if(ojAsset != null)
		{
			if(MonoInstance<UI_Equip>.instance == null)
			{
				GameObject ojUI = UnityEngine.Object.Instantiate(ojAsset.asset) as GameObject;
				if(ojUI != null)
				{
					ojUI.name = ojAsset.asset.name;
					ojUI.transform.parent = transform;
					ojUI.transform.localPosition = Vector3.zero;
					ojUI.transform.localRotation = Quaternion.identity;
					ojUI.transform.localScale = Vector3.one;
					NGUITools.SetActive(ojUI, false);
				}
			}
		}
		if (LoadFinished != null)
		{
			LoadFinished.Invoke(AsyncLoadType.Equip);
		}
	}

	public void Show(object param)
	{
		Init();
		MonoInstance<UI_Equip>.instance.Show(param);
	}
	
	public bool IsNotShowOtherPanel()
	{
		if(MonoInstance<UI_Equip>.instance == null)
		{
			return false;
		}
		
		return MonoInstance<UI_Equip>.instance.IsNotShowOtherPanel();
	}
	
	public void Hide(object param)
	{
		if(MonoInstance<UI_Equip>.instance != null)
		{
			MonoInstance<UI_Equip>.instance.Hide(param);
		}
		gameObject.SetActive(true);
	}
	public void ShowWindow(EquipWindows type,object param,bool isShowinfo = false, UIModelKind _uiModelKind = UIModelKind.EquipAll)
	{
		if(MonoInstance<UI_Equip>.instance != null)
		{
			MonoInstance<UI_Equip>.instance.ShowWindow(type,param,isShowinfo,_uiModelKind);
		}
	}
	
	public void HideEnforce()
	{
		if(MonoInstance<UI_Equip>.instance != null)
		{
			NGUITools.SetActive(MonoInstance<UI_Equip>.instance.gameObject,false);
		}
	}
	
	public void EnableButtons()
	{
		if(MonoInstance<UI_Equip>.instance != null)
		{
			MonoInstance<UI_Equip>.instance.EnableButtons();
		}
	}
	
	public void DisableButtons()
	{
		if(MonoInstance<UI_Equip>.instance != null)
		{
			MonoInstance<UI_Equip>.instance.DisableButtons();
		}
	}
}
