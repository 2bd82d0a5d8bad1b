/*
 * Lazily provides the single UI_Setting window. Init reuses a child named "UI_Setting" under this
 * transform, or creates one from "UIPrefab/UI_Setting", and stores it in
 * MonoInstance<UI_Setting>.instance. Show calls Init and then forwards; the other calls forward
 * only when the instance already exists.
 */
using UnityEngine;

/// <summary>
/// 设置UI构造器
/// </summary>
public class UI_Setting_Creator : MonoBehaviour, UIBase
{
	public UICreator creator = new UICreator();
	
	/// <summary>
	/// Used both as the child name to search for and as the resource path suffix.
	/// </summary>
	private string prefabName = "UI_Setting";

    /// <summary>
    /// Static, so every creator shares the lock and Init runs one at a time.
    /// </summary>
    private static object _lock = new object();

	/// <summary>
	/// 初始化
	/// </summary>
	public void Init()
	{
        lock (_lock)
        {
            gameObject.SetActive(true);

            // Only the first call builds the instance; later calls just reactivate this object.
            if (null == MonoInstance<UI_Setting>.instance)
            {
                int count = this.transform.childCount;
                bool find = false;
                for (int i = 0; i < count; i++)
                {
                    // The first child with a matching name is reused, which avoids creating a
                    // duplicate window.
                    if (this.transform.GetChild(i).name.Equals(prefabName))
                    {
                        find = true;
                        MonoInstance<UI_Setting>.instance = this.transform.GetChild(i).GetComponent<UI_Setting>();
                        break;
                    }
                }

                if (!find)
                {
                    GameObject uIObj = creator.createUI(this.transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_Setting>.instance = uIObj.GetComponent<UI_Setting>();
                }
            }
        }
	}

	/// <summary>
	/// 显示界面
	/// </summary>
	/// <param name='param'>
	/// 参数。
	/// </param>
	public void Show(object param)
	{
		Init();
		MonoInstance<UI_Setting>.instance.Show(param);
	}
	
	/// <summary>
	/// 隐藏界面
	/// </summary>
	/// <param name='param'>
	/// 参数。
	/// </param>
	public void Hide(object param)
	{
		if(null != MonoInstance<UI_Setting>.instance)
		{
			MonoInstance<UI_Setting>.instance.Hide(param);
		}
	}
	
	/// <summary>
	/// 隐藏界面
	/// </summary>
	public void HideEnforce()
	{
		if(null != MonoInstance<UI_Setting>.instance)
		{
			// Deactivates the window directly, skipping UI_Setting.Hide and whatever cleanup it
			// does.
			NGUITools.SetActive(MonoInstance<UI_Setting>.instance.gameObject, false);
		}
	}
	
	/// <summary>
	/// 打开button
	/// </summary>
	public void EnableButtons()
	{
		if (null != MonoInstance<UI_Setting>.instance) {
			MonoInstance<UI_Setting>.instance.EnableButtons ();
		}
	}
	/// <summary>
	/// 关闭button
	/// </summary>
	public void DisableButtons()
	{
		if (null != MonoInstance<UI_Setting>.instance) {
			MonoInstance<UI_Setting>.instance.DisableButtons ();
		}
	}
}
