/*
 * Shows a short animated marker at a screen position passed as a Vector2, or at its local origin
 * when no position is given. It hides itself when the animation finishes.
 */
using UnityEngine;

public class UI_Commom_Fighting_ForbidTouch : MonoBehaviour
{
    public UI_AnimationCtrl uiAni;
    public void Show(object param)
    {
        NGUITools.SetActive(this.gameObject, true);
        if (param != null)
        {
            Vector3 screenPos = (Vector2)param;
            // The z value sets the distance from the UI camera used by ScreenToWorldPoint. It is
            // then cleared to 0 so the marker sits flat on the UI plane.
            screenPos.z = 10;
            screenPos = UICamera.currentCamera.ScreenToWorldPoint(screenPos);   //将屏幕坐标转换为世界坐标
            screenPos.z = 0;
            this.transform.position = screenPos;                              //设置控件坐标
        }
        else
        {
            this.transform.localPosition = Vector3.zero;
        }

        // AnimationFinished is the completion callback, so each Show ends with the object
        // deactivated.
        uiAni.Show(UIAnimationType.All, AnimationFinished, null);
    }

    public void AnimationFinished()
    {
        Hide();
    }

    public void Hide()
    {
        NGUITools.SetActive(this.gameObject, false);
    }
}
