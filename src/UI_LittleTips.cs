/*
 * A small tip popup together with the data that sets it up. Show takes a LittleTipsData, writes
 * its text to the label, turns the optional extra object on or off, and plays the in-animation.
 * While IsTouchHide is set, Update watches for any mouse press or first touch and then plays the
 * hide animation.
 */
using UnityEngine;

public class LittleTipsData
{
    public string Tipstring;
    public bool IsTouchHide;

    public Transform TipParent;
    public int Fontsize;
    public Vector3 TipsArrowsPosition;

    public float Width;
    public float Height;
    public bool IsShowOther;

    /// <summary>
    /// Defaults: a touch hides the tip, the extra object stays off, the arrow sits at the origin,
    /// the font size is 40, and the size is 382 by 110.
    /// </summary>
    public LittleTipsData(string tipstring,
        Transform tipParent,
        bool _isTouchHide = true,
        bool _isShowOther = false,
        Vector3 tipsArrowsPosition = new Vector3(),
        int Fontsize = 40,
        float width = 382,
        float height = 110
        )
    {
        Tipstring = tipstring;
        TipParent = tipParent;
        IsTouchHide = _isTouchHide;
        TipsArrowsPosition = tipsArrowsPosition;
        this.Fontsize = Fontsize;

        Width = width;
        Height = height;
        IsShowOther = _isShowOther;
    }
}

public class UI_LittleTips : MonoBehaviour
{
    public UILabel lTips;
    public UISprite sTopIcon;

    private Transform oDistTips;

    public UI_AnimationCtrl uiAnimationCtrl;

    private LittleTipsData littleTipsData = null;

    public GameObject oShowTroy;

    public int showCount = 0;
    private bool buttonEnable = true;

    private bool hasSetScale = false;
    public void Show(object Param)
    {
        // The scale is set to one only on the first Show call.
        if (!this.hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            this.hasSetScale = true;
        }

        // A null param returns after the scale reset, leaving the current data and visibility as
        // they are.
        if (Param == null)
            return;

        littleTipsData = (LittleTipsData)Param;

        NGUITools.SetActive(this.gameObject, true);


        if (null != lTips)
        {
            lTips.text = littleTipsData.Tipstring;
        }

        oDistTips = littleTipsData.TipParent;
        // Counts Show calls that had data; nothing in this class resets the count.
        showCount++;

        if (null != oShowTroy)
        {
            if (littleTipsData.IsShowOther)
            {
                NGUITools.SetActive(oShowTroy, true);
            }
            else
            {
                NGUITools.SetActive(oShowTroy, false);
            }
        }

        this.uiAnimationCtrl.Show(UIAnimationType.All, null, null);
    }

    public void Hide(object param = null)
    {
        DisableButtons();

        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
    }

    void ButtonOnClicked(GameObject button)
    {
    }

    void Update()
    {
        // Checked every frame. A press anywhere on screen counts, not just one on the tip.
        if (this.littleTipsData != null && this.littleTipsData.IsTouchHide)
        {
            if (base.gameObject.activeInHierarchy)
            {
                if (Input.GetMouseButtonDown(0) || (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began))
                {
                    // This plays the animated hide instead of calling Hide, so buttonEnable is not
                    // changed here.
                    this.uiAnimationCtrl.Hide(true, null);
                }
            }
        }
    }

    public bool isShowing()
    {
        return this.transform.gameObject.activeInHierarchy;
    }
}
