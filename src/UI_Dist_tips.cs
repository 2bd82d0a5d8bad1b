/*
 * Shows a closable tip popup whose text comes from a DistTipsParam. The popup sits centered or
 * shifted left depending on the current pvp mode, then plays its show animation. The close button
 * hides it again.
 */
using System;
using UnityEngine;

public class DistTipsParam 
{
    public string Tips;
    public DistTipsParam(string tips) 
    {
        Tips = tips;
    }
}

public class UI_Dist_tips : MonoBehaviour {

    public UILabel lTips;
    public UILabel lTipsbg;
    public UIButton btnClose;
    public UISprite sTopIcon;
    public Transform oDistTips;

    public UI_AnimationCtrl uiAnimationCtrl;
    DistTipsParam distTipsParam;
    private bool hasSetScale=false;

    /// <summary>
    /// The Left variants move the body 80 units and the top icon 200 units to the left of the
    /// centered layout.
    /// </summary>
    private Vector3 NormalTopPosition = new Vector3(0, 57, 0);
    private Vector3 LeftTopPosition = new Vector3(-200, 57, 0);
    private Vector3 NormalPosition = new Vector3(0, -80, 0);
    private Vector3 LeftPosition = new Vector3(-80, -93, 0);


	void Start () 
    {
        UIEventListener.Get(btnClose.gameObject).onClick = ButtonOnClicked;
	}

    public void Show(System.Object Param)
    {
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        // A null param returns before activation, so nothing shows, though the one-time scale
        // reset has already run.
        if (Param == null)
        {
            return;
        }
        distTipsParam = (DistTipsParam)Param;
        NGUITools.SetActive(gameObject, true);
        EnableButtons();
        lTips.text = distTipsParam.Tips;
        // The background label mirrors the main text.
        lTipsbg.text = lTips.text;

        // Pvp types not listed keep whatever position the popup had before.
        switch (GameCtrlData.pvpType)
        {
            case PvpType.PanDian:
            case PvpType.HuiHe:
            case PvpType.ChongCi:
            case PvpType.Bingo:
                oDistTips.localPosition = NormalPosition;
                sTopIcon.transform.localPosition = NormalTopPosition;
                break;
            case PvpType.Challenge:
            case PvpType.Offline:
                oDistTips.localPosition = LeftPosition;
                sTopIcon.transform.localPosition = LeftTopPosition;
                break;
            default:
                break;
        }

        uiAnimationCtrl.Show(UIAnimationType.All,null,null);

    }

    public void Hide(System.Object param)
    {
        DisableButtons();
        NGUITools.SetActive(gameObject, false);        
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btnClose.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btnClose.isEnabled = false;
    }

    private bool buttonEnable = true;
    private void ButtonOnClicked(GameObject button)
    {
        if (button == btnClose.gameObject)
        {
            Hide(null);
            return;
        }   
    }

    /// <summary>
    /// Uses activeInHierarchy, so it returns false when a parent is inactive even if this object
    /// itself is active.
    /// </summary>
    public bool isShowing()
    {
        return transform.gameObject.activeInHierarchy;
    }



}
