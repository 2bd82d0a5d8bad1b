/*
 * Plays the score popup's tweens for UI_ScoreCtrl. PlayAni first rewinds every animation and
 * returns each position tween's end point to its start. It then starts the group for the given
 * state. For integer scores with ShouldMove, each position tween's end is retargeted to the world
 * point MovePosition, so the digits fly there. Whichever animation is given AnimationFinished
 * (integer, miss or point) closes the score hints window through UI_Manage when it ends.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_ScoreCtrl_Ani : MonoBehaviour
{
    public UI_AnimationCtrl aniScoreInt;                //Tween动画：整数分数
    public UI_AnimationCtrl aniScoreTenPerfect;         //“Perfect!”动画
    public UI_AnimationCtrl aniScorePoint;              //小数点分数动画
    public UI_AnimationCtrl aniScoreMiss;               //“Miss”动画

    public List<TweenPosition> allScoreNormal = new List<TweenPosition>();       //整数动画相关位移
    public List<UI_AnimationCtrl> aniScoreNormalChilds = new List<UI_AnimationCtrl>();   //分数缩放相关

    public List<TweenPosition> allScoreTenPerfect = new List<TweenPosition>();       //整数动画相关位移
    public List<UI_AnimationCtrl> aniScoreTenPerfectChilds = new List<UI_AnimationCtrl>();   //分数缩放相关

    public void PlayAni(UIScoreParam uiParam)
    {
        RecoverAllAni();

        switch (uiParam.uiScoreState)
        {
            case UIScoreStates.IntScore:
                for (int i = 0; i < allScoreNormal.Count; i++)
                {
                    if (uiParam.ShouldMove)
                    {
                        // Converts the world MovePosition into this object's local space: save
                        // localPosition, set the world position, read back localPosition as the
                        // tween end, then restore it. Without the restore, the object would sit at
                        // the target before the tween started.
                        Vector3 oldPos = allScoreNormal[i].transform.localPosition;
                        allScoreNormal[i].transform.position = uiParam.MovePosition;
                        allScoreNormal[i].to = allScoreNormal[i].transform.localPosition;
                        allScoreNormal[i].transform.localPosition = oldPos;
                    }
                   
                }

                for (int i = 0; i < allScoreTenPerfect.Count; i++)
                {
                    if (uiParam.ShouldMove)
                    {
                        Vector3 oldPos = allScoreTenPerfect[i].transform.localPosition;
                        allScoreTenPerfect[i].transform.position = uiParam.MovePosition;
                        allScoreTenPerfect[i].to = allScoreTenPerfect[i].transform.localPosition;
                        allScoreTenPerfect[i].transform.localPosition = oldPos;

                        
                    }
                }
               
                // The child scale animations run only outside Bingo and only when the score moves.
                if (GameCtrlData.pvpType != PvpType.Bingo)
                {
                    if (uiParam.ShouldMove)
                    {
                        for (int i = 0; i < aniScoreNormalChilds.Count; i++)
                        {
                            aniScoreNormalChilds[i].Show();
                        }

                        for (int i = 0; i < aniScoreTenPerfectChilds.Count; i++)
                        {
                            aniScoreTenPerfectChilds[i].Show();

                           
                        }
                    }
                }
                // Only aniScoreInt carries the finish callback; the ten-perfect animation runs
                // alongside it, so closing the window follows the integer animation.
                aniScoreInt.Show(UIAnimationType.All, AnimationFinished);
                aniScoreTenPerfect.Show(UIAnimationType.All);
                
                
                break;
            case UIScoreStates.Miss:
                aniScoreMiss.Show(UIAnimationType.All, AnimationFinished);
                return;
            case UIScoreStates.PointScoreCm:
            case UIScoreStates.PointScoreCircle:
                // In the point states the ten-perfect child scale animations are not played, so
                // their scale is forced to one to keep them at normal size.
                for (int i = 0; i < aniScoreTenPerfectChilds.Count; i++)
                    aniScoreTenPerfectChilds[i].transform.localScale = Vector3.one;

                aniScorePoint.Show(UIAnimationType.All, AnimationFinished);
                aniScoreInt.Show(UIAnimationType.All);
                aniScoreTenPerfect.Show(UIAnimationType.All);
                break;
        }
    }

    /// <summary>
    /// 恢复所有的动画
    /// </summary>
    private void RecoverAllAni()
    {
        
        // Setting to = from makes every position tween stand still unless PlayAni sets a new end.
        // Without it, a ShouldMove target from an earlier shot would stay in place.
        for (int i = 0; i < allScoreNormal.Count; i++)
            allScoreNormal[i].to = allScoreNormal[i].from;

        for (int i = 0; i < allScoreTenPerfect.Count; i++)
            allScoreTenPerfect[i].to = allScoreTenPerfect[i].from;

        aniScoreInt.ResetAniToBegin();
        aniScoreInt.ClearAnimData();
        // The integer and ten-perfect roots also have their scale reset to one, because their own
        // animations may have left them scaled.
        aniScoreInt.transform.localScale = Vector3.one;
        
        aniScoreTenPerfect.ResetAniToBegin();
        aniScoreTenPerfect.ClearAnimData();
        aniScoreTenPerfect.transform.localScale = Vector3.one;

        aniScorePoint.ResetAniToBegin();
        aniScorePoint.ClearAnimData();

        aniScoreMiss.ResetAniToBegin();
        aniScoreMiss.ClearAnimData();

        for (int i = 0; i < aniScoreNormalChilds.Count; i++)
            aniScoreNormalChilds[i].ResetAniToBegin();

        for (int i = 0; i < aniScoreTenPerfectChilds.Count; i++)
            aniScoreTenPerfectChilds[i].ResetAniToBegin();
    }

    /// <summary>
    /// Passed as the completion callback of the animation that ends the popup. It hides the
    /// UiScoreHints window rather than calling UI_ScoreCtrl directly.
    /// </summary>
    public void AnimationFinished()
    {
        UI_Manage.Instance.uiCommon.uiFightingCommon.Hide(FightingCommonWindow.UiScoreHints);
    }
}
