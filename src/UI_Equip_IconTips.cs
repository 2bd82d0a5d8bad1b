/*
 * Shows a short text tip beside an icon, which closes after 2.5 seconds or on the first press that
 * hits a UI collider. Show casts its parameter to UIIconTipsParam, sets the panel depth and places
 * the tip at a point given in the parent's space. It shifts the background by MoveX, then lets
 * UpdateState set the text and restart the timer before the open animation plays. Update polls the
 * timer and the pointer each frame.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Position is in Parent's local space. MoveX is the background's local x.
/// </summary>
public class UIIconTipsParam
{
    public WhichCallEquip whichCallEquip;
    public string tips;
    public Transform Parent;
    public Vector3 Position;
    public float MoveX;
    public int Depth = 12;

    public UIIconTipsParam(WhichCallEquip _whichCallEquip,string _tips,Transform _parent,Vector3 _position,float _moveX,int _depth = 12)
    {
        whichCallEquip = _whichCallEquip;
        tips = _tips;
        Parent = _parent;
        MoveX = _moveX;
        Position = _position;
        Depth = _depth;


    }

}

public class UI_Equip_IconTips : MonoBehaviour
{
    public UI_AnimationCtrl uiAnimationCtrl;
    public UIPanel uipanel;
    public UISprite sLableBg;
    public UILabel liconTips;
    public Transform tTipsObj;


    public UIIconTipsParam uiIconTipsParam;

    [HideInInspector]
    public UI_Equip uiEquip;

    private float showTime = 2.5f;
    public FlexibleRealTimeRegulator m_tWaitTime = new FlexibleRealTimeRegulator();

    public void Show(UI_Equip _uiEquip, object param)
    {
        uiEquip = _uiEquip;
        uiIconTipsParam = (UIIconTipsParam)param;

        // The timer is stopped first; UpdateState restarts it only when a parameter is present.
        m_tWaitTime.DisableRegulator();
        NGUITools.SetActive(gameObject, true);

        uipanel.depth = uiIconTipsParam.Depth;
        // TransformPoint turns the parent-local position into world space, so the tip lands beside
        // the icon wherever its parent sits.
        tTipsObj.position = uiIconTipsParam.Parent.TransformPoint(uiIconTipsParam.Position);

        // Only the background's x changes; y and z are kept.
        sLableBg.transform.localPosition = new Vector3(uiIconTipsParam.MoveX, sLableBg.transform.localPosition.y, sLableBg.transform.localPosition.z);
        UpdateState();
     

        uiAnimationCtrl.Show(UIAnimationType.All, null, null);

    }

    public void UpdateState()
    {
        if (uiIconTipsParam != null)
        {
            liconTips.text = uiIconTipsParam.tips;
            // Each UpdateState restarts the full 2.5 seconds.
            m_tWaitTime.ResetPeriodTime(showTime);
           


        }
    }


    void Update()
    {

        if (m_tWaitTime.IsTimeEnd())
        {
            // The timer is stopped so the hide animation is requested once; its callback then
            // deactivates the tip.
            m_tWaitTime.DisableRegulator();
            uiAnimationCtrl.Hide(false, AnimFinishHide);
        }


        if (Input.GetMouseButtonDown(0) || (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began))
        {
            RaycastHit Hit;
            Hit = new RaycastHit();
            // The first touch is used when any touch exists, otherwise the mouse position.
            Vector3 pressPosition = Input.touchCount > 0 ? (Vector3)Input.GetTouch(0).position : Input.mousePosition;
            bool bIsCollider = UICamera.Raycast(pressPosition, out Hit);
            // A press that hits any collider UICamera reports hides the tip at once, without the
            // animation. Presses that hit nothing leave it showing.
            if (bIsCollider)
            { 
                m_tWaitTime.DisableRegulator();
                Hide(null);
            }
        }


    }

    public void AnimFinishHide()
    {
        Hide(null);
    }


    public void Hide(object param)
    {
        DisableButtons();
        // Once inactive, Update no longer runs, so neither the timer nor presses act until the
        // next Show.
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
    }
    public void DisableButtons()
    {

        buttonEnable = false;
    }

    public void KeyEscapeClicked()
    {
        if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
        {
            return;
        }
    }

    private void ButtonOnClicked(GameObject button)
    {

  

    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }


    //屏蔽所有按钮
    private bool buttonEnable = true;
}
