/*
 * Lazily attaches one UI_Rate panel to this object and forwards show, hide and button calls to it
 * through the shared MonoInstance<UI_Rate>.instance slot. Show runs Init first, so the panel
 * exists before the call is forwarded. The other forwarders do nothing until some Show or Init has
 * filled the slot.
 */
using UnityEngine;

public class UI_Rate_Creator : MonoBehaviour, UIBase
{
	public UICreator creator = new UICreator();
	private string prefabName = "UI_Rate";

    static object _lock = new object();
    /// <summary>
    /// Under a static lock, this reactivates the object. Only when the slot is empty does it look
    /// for a child named exactly prefabName and reuse it, or else instantiate the prefab from the
    /// UIPrefab/ path. Repeated calls therefore reuse the first panel instead of adding another.
    /// </summary>
    public void Init()
    {
        lock (_lock)
        {
            base.gameObject.SetActive(true);
            if (MonoInstance<UI_Rate>.instance == null)
            {
                int count = base.transform.childCount;
                bool finded = false;
                for (int i = 0; i < count; i++)
                {
                    if (base.transform.GetChild(i).name.Equals(prefabName))
                    {
                        finded = true;
                        MonoInstance<UI_Rate>.instance = base.transform.GetChild(i).GetComponent<UI_Rate>();
                        break;
                    }
                }
                if (!finded)
                {
                    GameObject obj = creator.createUI(base.transform, "UIPrefab/" + prefabName) as GameObject;
                    MonoInstance<UI_Rate>.instance = obj.GetComponent<UI_Rate>();
                }
            }
        }
    }
																						
	public void Show(object param)
	{
		Init();
        MonoInstance<UI_Rate>.instance.Show(param);
	}
																															
	public void Hide(object param)
	{
		if (MonoInstance<UI_Rate>.instance != null)
		{
            MonoInstance<UI_Rate>.instance.Hide(param);
		}
	}
	
	/// <summary>
	/// Deactivates the panel's GameObject directly instead of going through UI_Rate.Hide.
	/// </summary>
	public void HideEnforce()
	{
		if (MonoInstance<UI_Rate>.instance != null)
		{
            NGUITools.SetActive(MonoInstance<UI_Rate>.instance.gameObject, false);
		}
	}

	public void EnableButtons()
	{
		if (MonoInstance<UI_Rate>.instance != null)
		{
            MonoInstance<UI_Rate>.instance.EnableButtons();
		}
	}
	
	public void DisableButtons()
	{
		if (MonoInstance<UI_Rate>.instance != null)
		{
            MonoInstance<UI_Rate>.instance.DisableButtons();
		}
	}
}
