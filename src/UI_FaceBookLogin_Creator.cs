/*
 * Finds or creates the Facebook login panel under this object and forwards show, hide and button
 * calls to it through the shared MonoInstance<UI_FacebookLogin>.instance slot. Show runs Init
 * first. Init fills that slot by reusing a direct child whose name equals prefabName, or by
 * loading "UIPrefab/" + prefabName under this transform. Hide, HideEnforce, EnableButtons and
 * DisableButtons skip their forwarding while the slot is null.
 */
using UnityEngine;
public class UI_FaceBookLogin_Creator : MonoBehaviour ,UIBase {
	public UICreator creator= new UICreator();
	string prefabName ="UI_FacebookLogin";
	
	/// <summary>
	/// The field is static, so this lock is shared by every instance of this class, not held per
	/// object.
	/// </summary>
	private static System.Object _lock = new System.Object();//锁对象
	public void Init () {
		lock(_lock)
		{
			gameObject.SetActive(true);
			//1.加载本地UI
			if(MonoInstance<UI_FacebookLogin>.instance == null)
			{
				int childCount = transform.childCount;
				bool isSame = false;
				// Only direct children are checked, and the first name match wins.
				for(int i=0;i<childCount;i++)
				{
					if(transform.GetChild(i).name.Equals(prefabName))
					{
						isSame =true;
						MonoInstance<UI_FacebookLogin>.instance = transform.GetChild(i).GetComponent<UI_FacebookLogin>();
						break;
					}
				}
				if(!isSame)
				{
					// When no child matches, the prefab is loaded and parented under this
					// transform, so the next lookup by name can find it.
					GameObject uiPrefab = creator.createUI(transform,"UIPrefab/" + prefabName);
					MonoInstance<UI_FacebookLogin>.instance = uiPrefab.GetComponent<UI_FacebookLogin>();
				}
			}
		}
	}
	public void Show(object param) 
	{
		Init();
		MonoInstance<UI_FacebookLogin>.instance.Show(param);
	}
	public void Hide(object param) 
	{
		if(MonoInstance<UI_FacebookLogin>.instance != null)
		{
			MonoInstance<UI_FacebookLogin>.instance.Hide(param);
		}
		gameObject.SetActive(true);
	}
	public void HideEnforce() 
	{
		if(MonoInstance<UI_FacebookLogin>.instance != null)
		{	
			NGUITools.SetActive(MonoInstance<UI_FacebookLogin>.instance.gameObject , false);
		}
	}
	public void EnableButtons()
	{
		if(MonoInstance<UI_FacebookLogin>.instance != null)
		{	
			MonoInstance<UI_FacebookLogin>.instance.EnableButtons();
		}
	}
	public void DisableButtons()
	{
		if(MonoInstance<UI_FacebookLogin>.instance != null)
		{	
			MonoInstance<UI_FacebookLogin>.instance.DisableButtons();
		}
	}
}
