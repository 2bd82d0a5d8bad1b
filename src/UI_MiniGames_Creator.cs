/*
 * Finds or creates the UI_MiniGames window under this object and forwards UIBase calls to it
 * through the MonoInstance<UI_MiniGames> singleton. Init activates this object. When the singleton
 * is null, Init reuses a direct child named "UI_MiniGames", or else instantiates
 * "UIPrefab/UI_MiniGames". Show always runs Init first. Every other call forwards only when the
 * singleton already exists, and does nothing otherwise.
 */
using System;
using UnityEngine;

public class UI_MiniGames_Creator : MonoBehaviour, UIBase
{
	public UICreator creator = new UICreator();
	private string prefabName = "UI_MiniGames";

	/// <summary>
	/// The lock is static, so Init calls on all creator instances serialize their check-then-create
	/// of the shared singleton.
	/// </summary>
	private static System.Object _lock = new System.Object();

	/// <summary>
	/// 初始化，这个方法会先检查该UI是否被创建，如果没创建则直接创建.
	/// 有的UI需要将自己作为父物体的孩子，比如主ui上的几个按键。
	/// 这样就会创建原来ui的孩子。如果则需要修改下面的代码，增加找孩子工程。
	/// </summary>
	public void Init()
	{
		lock (_lock)
		{
			gameObject.SetActive(true);

			if (MonoInstance<UI_MiniGames>.instance == null)
			{
				//先检查对象的孩子，是否存在
				int childCount = transform.childCount;
				bool isCreate = false;
				for(int i=0;i<childCount;++i)
				{
					// Only direct children are checked, by exact name match. A copy nested deeper
					// would not be found, and a new one would be created.
					if( transform.GetChild(i).name.Equals(prefabName))
					{
						isCreate = true;
						MonoInstance<UI_MiniGames>.instance = transform.GetChild(i).GetComponent<UI_MiniGames>();
						break;
					}
				}
				
				//如果该UI的孩子没被创建
				if (!isCreate)
				{
					GameObject ui = creator.createUI(transform, "UIPrefab/" + prefabName);
					MonoInstance<UI_MiniGames>.instance = ui.GetComponent<UI_MiniGames>();
				}
			}
		}
	}
	
	public void Show(object param)
	{
		//检查脚本是否创建
		Init();
		MonoInstance<UI_MiniGames>.instance.Show(param);
	}
	
	public void Hide(object param)
	{
		//脚本已创建，则隐藏
		if (MonoInstance<UI_MiniGames>.instance != null)
		{
			MonoInstance<UI_MiniGames>.instance.Hide(param);
		}
		//设置该UI为隐藏，因为将自身也隐藏了，所以需要设置为true。
		gameObject.SetActive(true);
	}

	public bool IsShowing()
	{
		if (MonoInstance<UI_MiniGames>.instance != null)
		{
			return MonoInstance<UI_MiniGames>.instance.IsShowing();
		}
		return false;
	}
	
	//强制关闭视窗
	public void HideEnforce()
	{
		if (MonoInstance<UI_MiniGames>.instance != null)
		{
			// This deactivates the window directly, without calling its Hide, so none of the
			// window's own Hide steps run.
			NGUITools.SetActive(MonoInstance<UI_MiniGames>.instance.gameObject,false);
		}
	}
	
	//接口函数
	public void EnableButtons()
	{
		if(MonoInstance<UI_MiniGames>.instance != null)
			MonoInstance<UI_MiniGames>.instance.EnableButtons();
	}
	
	//接口函数
	public void DisableButtons()
	{
		if(MonoInstance<UI_MiniGames>.instance != null)
			MonoInstance<UI_MiniGames>.instance.DisableButtons();
	}

	/// <summary>
	/// Behaves the same as IsShowing.
	/// </summary>
	public bool isShow()
	{
		if(MonoInstance<UI_MiniGames>.instance != null)
			return MonoInstance<UI_MiniGames>.instance.IsShowing();
		
		return false;
	}
}
