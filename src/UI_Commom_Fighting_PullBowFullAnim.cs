/*
 * Same pattern as the touch marker: the animated effect is placed at an optional screen point (a
 * Vector2) or at the local origin, then hides itself when its animation ends.
 */
using UnityEngine;

public class UI_Commom_Fighting_PullBowFullAnim : MonoBehaviour
{
    public UI_AnimationCtrl uiAni;
    public void Show(object param)
    {
        NGUITools.SetActive(this.gameObject, true);
        if (param != null)
        {
            Vector3 screenPos = (Vector2)param;
            // The z value is the distance from the camera used for ScreenToWorldPoint. It is reset
            // to 0 afterwards to keep the effect on the UI plane.
            screenPos.z = 10;
            screenPos = UICamera.currentCamera.ScreenToWorldPoint(screenPos);   //将屏幕坐标转换为世界坐标
            screenPos.z = 0;
            this.transform.position = screenPos;                              //设置控件坐标
        }
        else
        {
            this.transform.localPosition = Vector3.zero;
        }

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
