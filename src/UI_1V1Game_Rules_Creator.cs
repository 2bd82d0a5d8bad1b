/*
 * Finds or builds the rules panel on demand and forwards UI calls to it. Init activates this
 * object. If no UI_1V1Game_Rules instance is registered, it looks for a child named after the
 * prefab, creates one from the UIPrefab path if none is found, and registers the result as the
 * shared instance. Show always runs Init first, while the other calls do nothing until an instance
 * exists.
 */
using UnityEngine;

public class UI_1V1Game_Rules_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();
	string prefabName = "UI_1V1Game_Rules";
    static object _lock = new object();

	public void Init()
    {
        // The static lock serializes Init across all creator instances.
        lock (_lock)
        {
            this.gameObject.SetActive(true);
            if (MonoInstance<UI_1V1Game_Rules>.instance == null)
            {
                int _childCount = transform.childCount;
                bool _findObject = false;
                for (int i = 0; i < _childCount; ++i)
                {
					// Reusing a child with the prefab name keeps repeated calls from creating a
					// second panel.
					if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        _findObject = true;
						MonoInstance<UI_1V1Game_Rules>.instance = transform.GetChild(i).GetComponent<UI_1V1Game_Rules>();
                        break;
                    }
                }

                if (!_findObject)
                {
					// Loads "UIPrefab/UI_1V1Game_Rules" as a child of this transform.
					GameObject b = creator.createUI(transform, "UIPrefab/" + prefabName);
					MonoInstance<UI_1V1Game_Rules>.instance = b.GetComponent<UI_1V1Game_Rules>();
                }

            }
        }
    }

    public void Show(object param)
    {
        Init();

		MonoInstance<UI_1V1Game_Rules>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_1V1Game_Rules>.instance != null)
			MonoInstance<UI_1V1Game_Rules>.instance.Hide(param);
    }

    public void HideEnforce()
    {
        // Deactivates the panel's object directly instead of calling the panel's own Hide method.
        if (MonoInstance<UI_1V1Game_Rules>.instance != null)
			NGUITools.SetActive(MonoInstance<UI_1V1Game_Rules>.instance.gameObject, false);
    }
    
    public void EnableButtons()
    {
        if (MonoInstance<UI_1V1Game_Rules>.instance != null)
			MonoInstance<UI_1V1Game_Rules>.instance.EnableButtons();
    }
    
    public void DisableButtons()
    {
        if (MonoInstance<UI_1V1Game_Rules>.instance != null)
			MonoInstance<UI_1V1Game_Rules>.instance.DisableButtons();
    }
}
