/*
 * Flashes a score from 0 to 99 as one or two digit sprites while an alpha animation plays, and
 * hides itself when that animation finishes. Out-of-range scores show no digits, but the animation
 * still runs.
 */
using UnityEngine;

public class UI_Offline_ScoreHints : MonoBehaviour
{
	public UI_AnimationCtrl uiAnimation;
	
	public GameObject objectScoreXX;
	public UISprite sXXTensDigit;
	public UISprite sXXDigit;

	public GameObject objectScoreX;
	public UISprite sXDigit;
	
	public void ShowScore(int Score)
	{
		NGUITools.SetActive(gameObject, true);
		uiAnimation.Show(UIAnimationType.Alpha, AnimationFinished);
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
		if (Score > 99 || Score < 0)
		{
            NGUITools.SetActive(objectScoreXX, false);
            NGUITools.SetActive(objectScoreX, false);
			return;
		}
		
		// Scores below 10 use the single-digit group, and 10 to 99 use the two-digit group.
		if (Score < 10)
		{
            NGUITools.SetActive(objectScoreX, true);
            NGUITools.SetActive(objectScoreXX, false);

			sXDigit.spriteName = UISpriteName.ScoreNumber[Score];
			sXDigit.MakePixelPerfect();
		}
		else
		{
            NGUITools.SetActive(objectScoreX, false);
            NGUITools.SetActive(objectScoreXX, true);

			// Splits the score into digits: 47 gives units 7 and tens 4, each used as an index
			// into ScoreNumber.
			sXXDigit.spriteName = UISpriteName.ScoreNumber[Score % 10];
			sXXDigit.MakePixelPerfect();
			sXXTensDigit.spriteName = UISpriteName.ScoreNumber[Score / 10];
			sXXTensDigit.MakePixelPerfect();
		}
	}
}
