/*
 * Animates the guide score bar with two star markers. Show empties the bar, places the gold star
 * at the end point and the bronze star at the BronzeScore/GoldScore fraction of the bar, and hides
 * both star animations. UpdateScore reads the summed score and sets a target fill capped at 1.
 * Update then lerps from the previous fill, and each star's animation, particles and sound play
 * once when the fill reaches its threshold.
 */
using UnityEngine;

public class UI_Guide_ScoreCtrl : MonoBehaviour
{
    public Transform transStartPoints;
    public Transform transEndPoints;
    public Transform objStarBronze;
    public Transform objStarGold;

    public UILabel lTargetScore;
    public UILabel lCurScore;
    public UISprite sScoreProgress;

    public UI_AnimationCtrl AnimStarBronze;
    public UI_AnimationCtrl AnimStarGold;

    public ParticleSystem EffectStarBronze;
    public ParticleSystem EffectStarGold;

    /// <summary>
    /// Each flag makes its star play at most once between calls to Show.
    /// </summary>
    bool isShowPassStar = false;
    bool isShowFullStar = false;

    float t = 0;

    float oldFillAmount = 0;

    public Transform tScorePos;

    int PlayerArrows = 0;

    float scoreProgress = 0.0f;

    public UI_AnimationCtrl CurScoreAnim;

    bool isAddFillAmount = false;

    int levelID = -1;
    float progressSpeed = 10.0f;

    void Update()
    {
        if(isAddFillAmount == true)
        {
            // At a rate of 4 per second the lerp reaches its target about 0.25 seconds after
            // UpdateScore.
            t += Time.deltaTime * 4.0f;
            sScoreProgress.fillAmount = Mathf.Lerp(oldFillAmount, scoreProgress, t);

            if(sScoreProgress.fillAmount == scoreProgress)
            {
                t = 0;
                isAddFillAmount = false;
            }

            // Both sides are rounded to four decimals before comparing. With scores 5 and 10 the
            // bronze threshold is 0.5 and the gold threshold 1.
            if(float.Parse(sScoreProgress.fillAmount.ToString("f4")) >= float.Parse(((float)UI_Guide_Score.BronzeScore / (float)UI_Guide_Score.GoldScore).ToString("f4")) && isShowPassStar == false)
            {
                isShowPassStar = true;
                PlayAnimation(0);
            }

            if (float.Parse(sScoreProgress.fillAmount.ToString("f4")) >= float.Parse(((float)UI_Guide_Score.GoldScore / (float)UI_Guide_Score.GoldScore).ToString("f4")) && isShowFullStar == false)
            {
                isShowFullStar = true;
                PlayAnimation(1);
            }
        }
    }

    public void Show()
    {
        NGUITools.SetActive(gameObject, true);

        isAddFillAmount = false;
        sScoreProgress.fillAmount = 0;
        lTargetScore.text = UI_Guide_Score.GoldScore.ToString();
       
        Vector3 tempStarGoPoint = objStarGold.localPosition;
        tempStarGoPoint.x = transEndPoints.localPosition.x;
        objStarGold.localPosition = tempStarGoPoint;

        // Places bronze proportionally along the bar. For example, with start x -200 and end x
        // 200: 0.5 * 400 + (-200) = 0.
        tempStarGoPoint.x = ((float)UI_Guide_Score.BronzeScore / (float)UI_Guide_Score.GoldScore) * (transEndPoints.localPosition.x - transStartPoints.localPosition.x) + transStartPoints.localPosition.x;
        objStarBronze.localPosition = tempStarGoPoint;
        isShowPassStar = false;
        isShowFullStar = false;
        NGUITools.SetActive(AnimStarBronze.gameObject, false);
        NGUITools.SetActive(AnimStarGold.gameObject, false);
        scoreProgress = 0;
        lCurScore.text = "0";
    }

    public void UpdateScore()
    {
        int curScore = OfflineData.GetSumScore();
        
        isAddFillAmount = true;
        oldFillAmount = sScoreProgress.fillAmount;
        // A sum of 7 targets a fill of 0.7, while a sum of 13 is capped at 1.
        scoreProgress = Mathf.Min(1, ((float)curScore / (float)UI_Guide_Score.GoldScore));
         
        lCurScore.text = OfflineData.GetSumScore().ToString();
        CurScoreAnim.Show(UIAnimationType.All, null, null);
    }

    /// <summary>
    /// 0：显示铜色
    /// 1：显示金色
    /// </summary>
    /// <param name="value"></param>
    public void PlayAnimation(int value)
    {
        // Values other than 0 and 1 do nothing.
        switch (value)
        {
            case 0:
                NGUITools.SetActive(AnimStarBronze.gameObject, true);
                AnimStarBronze.Show(UIAnimationType.All, null, null);
				EffectStarBronze.Play();
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star, 1, 1, false);
                break;
            case 1:
                NGUITools.SetActive(AnimStarGold.gameObject, true);                
                AnimStarGold.Show(UIAnimationType.All, null, null);
				EffectStarGold.Play();
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star, 1, 1, false);
                break;
            case -1:
                break;
        }
    }

    public bool Showing()
    {
        return gameObject.activeInHierarchy;
    }

    public Vector3 GetScorePos()
    {
        // World position of the current-score label, used by UI_Guide.ShowCurScore as the place a
        // score moves to.
        return lCurScore.transform.position;
    }
}
