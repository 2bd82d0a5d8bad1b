/*
 * Lazily provides the UI_SingleSale instance and forwards calls to it. Init reuses a child named
 * UI_SingleSale if one exists; otherwise it instantiates UIPrefab/UI_SingleSale under this
 * transform. In both cases it stores the result in MonoInstance<UI_SingleSale>.instance. Show
 * alone calls Init, and the other forwarding methods skip the call (IsShowing returns false) while
 * the instance is null.
 */
using System;
using UnityEngine;

public class UI_SingleSale_Creator : MonoBehaviour
{
    public UICreator creator = new UICreator();
    private string prefabName = "UI_SingleSale";
    /// <summary>
    /// Static, so every creator of this type shares one lock around the find-or-create step.
    /// </summary>
    static System.Object _lock = new System.Object();
        public void Init()
    {
        lock (_lock)
        {
            gameObject.SetActive(true);
            if (MonoInstance<UI_SingleSale>.instance == null)
            {
                int childLength = this.transform.childCount;
                bool Isfind = false;
                for (int i = 0; i < childLength; i++)
                {
                    // Matches on the exact object name, and the first matching child wins.
                    if (this.transform.GetChild(i).name.Equals(this.prefabName))
                    {
                        Isfind = true;
                        MonoInstance<UI_SingleSale>.instance = this.transform.GetChild(i).GetComponent<UI_SingleSale>();
                        break;
                    }
                }
                if (!Isfind)
                {
                    GameObject UIGameObject = creator.createUI(this.transform, "UIPrefab/" + this.prefabName);
                    MonoInstance<UI_SingleSale>.instance = UIGameObject.GetComponent<UI_SingleSale>();
                }
            }
        }
    }

    public void Show(object param)
    {
        Init();
        MonoInstance<UI_SingleSale>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_SingleSale>.instance != null)
        {
            MonoInstance<UI_SingleSale>.instance.Hide(param);
        }

        // Leaves this creator's own object active after the panel is hidden.
        gameObject.SetActive(true);
    }

    public bool IsShowing()
    {
        if (MonoInstance<UI_SingleSale>.instance != null)
        {
            return MonoInstance<UI_SingleSale>.instance.IsShowing();
        }

        return false;
    }

    public void HideEnforce()
    {
        if (MonoInstance<UI_SingleSale>.instance != null)
            NGUITools.SetActive(MonoInstance<UI_SingleSale>.instance.gameObject, false);
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_SingleSale>.instance != null)
            MonoInstance<UI_SingleSale>.instance.EnableButtons();
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_SingleSale>.instance != null)
            MonoInstance<UI_SingleSale>.instance.DisableButtons();
    }

}
