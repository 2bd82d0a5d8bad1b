/*
 * Lazily provides the single UI_PlayerInfo instance and forwards calls to it. Init reuses a child
 * named UI_PlayerInfo when one exists, or instantiates the prefab from UIPrefab/UI_PlayerInfo
 * under this transform. Show always runs Init first, while every other method does nothing when no
 * instance exists yet.
 */
using UnityEngine;
using System.Collections. Generic;
using com.simple.proto;

public class UI_PlayerInfo_Creator : MonoBehaviour {

	public UICreator creator = new UICreator();
    private string prefabName = "UI_PlayerInfo";
	
	private static System.Object _lock = new System.Object();

	public void Init() {
		// The check and the creation run under one lock, so two Init calls cannot both find no
		// instance and both create one.
		lock (_lock) {
			gameObject.SetActive(true);
			if (null == MonoInstance<UI_PlayerInfo>.instance)		//always exist only one
			{
				int count = this.transform.childCount;
				bool haveSelfWin = false;
				for (int i = 0; i < count; i++)
				{
					// Children are matched by exact name, so a renamed child is not found and a
					// second panel is created.
					if (this.transform.GetChild(i).name.Equals(prefabName))
					{
						haveSelfWin = true;
						MonoInstance<UI_PlayerInfo>.instance = this.transform.GetChild(i).GetComponent<UI_PlayerInfo>();
						break;
					}
				}
				if (!haveSelfWin)
				{
					GameObject mini = creator.createUI(this.transform, "UIPrefab/" + prefabName);
					MonoInstance<UI_PlayerInfo>.instance = mini.GetComponent<UI_PlayerInfo>();
				}
			}
		}
	}
	
	public  void Show(object param) {
		Init();
		MonoInstance<UI_PlayerInfo>.instance.Show(param);
	}
	
	public void Hide(object param) {
        if (null != MonoInstance<UI_PlayerInfo>.instance) {
            MonoInstance<UI_PlayerInfo>.instance.Hide(param);
        }
	}

    /// <summary>
    /// Deactivates the panel without calling Hide, so the callbacks and escape listener registered
    /// in Show stay registered.
    /// </summary>
    public void HideEnforce() {
        if (null != MonoInstance<UI_PlayerInfo>.instance) {
            NGUITools.SetActive(MonoInstance<UI_PlayerInfo>.instance.gameObject, false);
        }
    }

	public void EnableButtons() {
		if (null != MonoInstance<UI_PlayerInfo>.instance) {
			MonoInstance<UI_PlayerInfo>.instance.EnableButtons();
		}
	}

	public void DisableButtons() {
		if (null != MonoInstance<UI_PlayerInfo>.instance) {
			MonoInstance<UI_PlayerInfo>.instance.DisableButtons();
		}
	}

	public void ShowAchievePoint(PlayerData playerdata) {
		if (null != MonoInstance<UI_PlayerInfo>.instance) {
			MonoInstance<UI_PlayerInfo>.instance.uiAchievePoint.ShowAchieve(playerdata);
		}
	}

    public void UpdateAchievePoint() {
        if (null != MonoInstance<UI_PlayerInfo>.instance) {
            MonoInstance<UI_PlayerInfo>.instance.UpdateAchievePoint();
        }
    }

	public bool IsShowing() {
		if (null != MonoInstance<UI_PlayerInfo>.instance) {
			return MonoInstance<UI_PlayerInfo>.instance.IsShowing();
		}
		// Reports false when the panel has never been created.
		return false;
	}
}
