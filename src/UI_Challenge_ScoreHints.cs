/*
 * Shows a score popup that plays an alpha animation and hides itself when the animation reports it
 * has finished.
 */
using UnityEngine;

public class UI_Challenge_ScoreHints : MonoBehaviour {
    public UI_AnimationCtrl uiAnimation;

    public UILabel lScore;

    public void ShowScore(int Score)
    {
        NGUITools.SetActive(gameObject, true);
        // AnimationFinished is the callback that hides the popup.
        uiAnimation.Show(UIAnimationType.Alpha, (AnimationFinished));
        SetScore(Score);
    }

    public void Hide()
    {
        NGUITools.SetActive(gameObject, false);
    }



    void AnimationFinished()
    {
        Hide();
    }

    void SetScore(int Score)
    {
        lScore.text = Score.ToString();
    }

}
