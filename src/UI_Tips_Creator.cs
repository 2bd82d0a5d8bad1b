/*
 * Lazily finds or creates the UI_Tips instance and forwards calls to it, while implementing UIBase
 * itself. Init looks for a child named UI_Tips, otherwise instantiates UIPrefab/UI_Tips, and
 * stores the result in MonoInstance<UI_Tips>.instance under a static lock. Only Show calls Init.
 * Every other method does nothing, hides or returns false when the instance is null.
 */
using System;
using UnityEngine;

public class UI_Tips_Creator : MonoBehaviour, UIBase
{
    public UICreator creator = new UICreator();
    private string prefabName = "UI_Tips";
    /// <summary>
    /// Static, so every creator of this type shares one lock around the find-or-create step.
    /// </summary>
    static System.Object _lock = new System.Object();
        public void Init()
    {
        lock (_lock)
        {
            // The creator is activated before the lookup, whether or not the instance already
            // exists.
            gameObject.SetActive(true);

            if (MonoInstance<UI_Tips>.instance == null)
            {
                int childLength = this.transform.childCount;
                bool Isfind = false;
                for (int i = 0; i < childLength; i++)
                {
                    if (this.transform.GetChild(i).name.Equals(this.prefabName))
                    {
                        Isfind = true;
                        MonoInstance<UI_Tips>.instance = this.transform.GetChild(i).GetComponent<UI_Tips>();
                        break;
                    }
                }

                if (!Isfind)
                {
                    GameObject UIGameObject = creator.createUI(this.transform, "UIPrefab/" + this.prefabName);
                    MonoInstance<UI_Tips>.instance = UIGameObject.GetComponent<UI_Tips>();
                }
            }
        }
    }

    public void Show(object param)
    {
        Init();
        MonoInstance<UI_Tips>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_Tips>.instance != null)
            MonoInstance<UI_Tips>.instance.Hide(param);
    }

    public void HideEnforce()
    {
        if (MonoInstance<UI_Tips>.instance != null)
            NGUITools.SetActive(MonoInstance<UI_Tips>.instance.gameObject, false);

    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_Tips>.instance != null)
            MonoInstance<UI_Tips>.instance.EnableButtons();
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_Tips>.instance != null)
            MonoInstance<UI_Tips>.instance.DisableButtons();
    }

    /// <summary>
    /// Hides when either the instance or res is null, but only a null instance stops the call. A
    /// null res is still forwarded to the instance's ShowReward, which hides again and passes it to
    /// ShowData.
    /// </summary>
    public void ShowReward(object res)
    {
        if (null == MonoInstance<UI_Tips>.instance || null == res)
        {
            Hide(null);
        }

        if (null == MonoInstance<UI_Tips>.instance)
        {
            return;
        }

        MonoInstance<UI_Tips>.instance.ShowReward(res);
    }

    /// <summary>
    /// With no instance this calls Hide, which then does nothing itself, and returns without
    /// setting a size.
    /// </summary>
    public void SetTipsFontSize(int FontSize)
    {
        if (null == MonoInstance<UI_Tips>.instance)
        {
            Hide(null);
            return;
        }

        MonoInstance<UI_Tips>.instance.SetTipsFontSize(FontSize);
    }

    public void SetButtonMiddleAction(System.Action action)
    {
        if (MonoInstance<UI_Tips>.instance != null)
            MonoInstance<UI_Tips>.instance.SetButtonMiddleAction(action);
    }
    public void SetButtonCloseAction(System.Action action)
    {
        if (MonoInstance<UI_Tips>.instance != null)
            MonoInstance<UI_Tips>.instance.SetButtonCloseAction(action);
    }

    /// <summary>
    /// Returns false when no instance exists, so callers need not check for one first.
    /// </summary>
    public bool isShowShopBuy()
    {
        if (MonoInstance<UI_Tips>.instance != null)
            return MonoInstance<UI_Tips>.instance.isShowShopBuy();
        return false;
    }

}
