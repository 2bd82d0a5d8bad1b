/*
 * Lazily finds or creates the offline diamond store panel, then forwards UIBase calls to it. Init
 * reuses a child whose name matches prefabName if one exists. Otherwise it instantiates UIPrefab/
 * plus that name under this transform. Either way the component goes into the shared MonoInstance
 * slot. Show always runs Init first; the other forwarding methods do nothing until an instance
 * exists.
 */
using System;
using UnityEngine;
public class UI_Diamond_Creator : MonoBehaviour, UIBase
{
	public	UICreator	creator				=	new	UICreator();
	  
	private	string		prefabName			=	"UI_Offlinelevel_DiamondStore";
	
    /// <summary>
    /// Static, so one lock is shared by every creator and Init's check-then-assign runs one at a
    /// time.
    /// </summary>
    private static System.Object _lock = new System.Object();
    public void Init()
    {

        lock (_lock)
        {
            // This object is activated first so the child panel it holds or creates can be active
            // in the hierarchy.
            gameObject.SetActive(true);
            #region UI_Level
            if (MonoInstance<UI_Offlinelevel_DiamondStore>.instance == null)
            {
                int childCount = transform.childCount;
                bool findPanel = false;
                // Linear search by exact child name; the first match wins.
                for (int i = 0; i < childCount; ++i)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        findPanel = true;
                        MonoInstance<UI_Offlinelevel_DiamondStore>.instance = transform.GetChild(i).GetComponent<UI_Offlinelevel_DiamondStore>();
                        break;
                    }
                }
                // No matching child exists, so a new panel is built from the prefab path.
                if (!findPanel)
                {
                    GameObject panel = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_Offlinelevel_DiamondStore>.instance = panel.GetComponent<UI_Offlinelevel_DiamondStore>();
                }
            }
            #endregion
        }
    }

    public void Show(System.Object param)
	{
		Init();
        MonoInstance<UI_Offlinelevel_DiamondStore>.instance.Show(param);
	}

	public void Hide(System.Object param)
	{
        if (MonoInstance<UI_Offlinelevel_DiamondStore>.instance != null)
		{
            MonoInstance<UI_Offlinelevel_DiamondStore>.instance.Hide(param);
		}
	}
	
	/// <summary>
	/// Deactivates the panel directly and skips the panel's own Hide logic.
	/// </summary>
	public void HideEnforce()
	{
        if (MonoInstance<UI_Offlinelevel_DiamondStore>.instance != null)
		{
            NGUITools.SetActive(MonoInstance<UI_Offlinelevel_DiamondStore>.instance.gameObject, false);
		}
	}
	
	public void EnableButtons()
	{
        if (MonoInstance<UI_Offlinelevel_DiamondStore>.instance != null)
		{
            MonoInstance<UI_Offlinelevel_DiamondStore>.instance.EnableButtons();
		}
	}
	
	public void DisableButtons()
	{
        if (MonoInstance<UI_Offlinelevel_DiamondStore>.instance != null)
		{
            MonoInstance<UI_Offlinelevel_DiamondStore>.instance.DisableButtons();
		}
	}

    public void SetResPonseAction(System.Action resPonseAction)
    {
        if (MonoInstance<UI_Offlinelevel_DiamondStore>.instance != null)
        {
            MonoInstance<UI_Offlinelevel_DiamondStore>.instance.SetResPonseAction(resPonseAction);
        }
    }
}
