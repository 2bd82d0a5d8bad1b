/*
 * A challenge score bar with bronze, silver and gold star markers. UpdateScore reads the level
 * config and the total score, places each marker along the bar in proportion to its threshold, and
 * updates the labels and the round counter. It then arms Update to animate the fill from its
 * current value to the new one. As the animated fill crosses the pass, silver and gold fractions,
 * Update plays each star's animation, particle effect and sound once. Show hides the stars,
 * empties the bar and clears the star flags before the first UpdateScore.
 */
using UnityEngine;

public class UI_Challenge_ScoreCtrl : MonoBehaviour
{
    public Transform transStartPoints;
    public Transform transEndPoints;
    public Transform objStarBronze;
    public Transform objStarSilver;
    public Transform objStarGold;
    public UILabel lTargetScore;
    public UILabel lCurScore;
    public UILabel lGoldScore;
    public Transform tScorePos;
    public UISprite sScoreProgress;

    public GameObject objRound;
    public UILabel lRound;

    public Transform tTargetDis;
    public UILabel lTargetDis;
    public UISprite sRedDist;

    public UI_AnimationCtrl AnimStarBronze;
    public UI_AnimationCtrl AnimStarSilver;
    public UI_AnimationCtrl AnimStarGold;
    public ParticleSystem EffectStarBronze;
    public ParticleSystem EffectStarSilver;
    public ParticleSystem EffectStarGold;

    public UI_AnimationCtrl animCurScore;

    /// <summary>
    /// Target fill for the animation, capped at 1.
    /// </summary>
    float scoreProgress = 0;
    bool isShowPassStar = false;
    bool isShowSilverStar = false;
    bool isShowFullStar = false;

    /// <summary>
    /// Lerp parameter that grows by 4 per second, so each fill animation lasts about a quarter of a
    /// second.
    /// </summary>
    float t = 0;
    private float oldFillAmount;
    private bool isAddFillAmount = false;
    private float progressSpeed = 10;

    /// <summary>
    /// Stays at -1 until the first UpdateScore; Update skips the star checks while it is -1.
    /// </summary>
    int levelID = -1;
    public void Show(int levelID)
    {
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(sRedDist.gameObject , false);
        NGUITools.SetActive(AnimStarBronze.gameObject, false);
        NGUITools.SetActive(AnimStarSilver.gameObject, false);
        NGUITools.SetActive(AnimStarGold.gameObject, false);
        sScoreProgress.fillAmount = 0;
        isShowPassStar = false;
        isShowFullStar = false;
        isShowSilverStar = false;
        UpdateScore(levelID, false, false);
    }

    void Update()
    {
        if (isAddFillAmount)
        {
            t += Time.deltaTime * 4;
            sScoreProgress.fillAmount = Mathf.Lerp(oldFillAmount, scoreProgress, t);
            // Mathf.Lerp clamps t at 1, so the fill reaches the target exactly and the animation
            // ends.
            if (sScoreProgress.fillAmount == scoreProgress)
            {
                t = 0;
                isAddFillAmount = false;
            }
            if (levelID != -1)
            {
                ChallengeLevelOriData m_challenge = ChallengeLevelLoader.GetChallengeLevelOriData(levelID);
                // Both sides are rounded to 4 decimals through string formatting; for example,
                // pass 60 of full 100 gives 0.6000. Because of the else-if chain, at most one star
                // can trigger per frame.
                if (float.Parse(sScoreProgress.fillAmount.ToString("f4")) >= float.Parse(((float)m_challenge.pass_score / m_challenge.full_score).ToString("f4")) && !isShowPassStar)
                {
                    isShowPassStar = true;
                    PlayAnimation(1);
                }
                else if (float.Parse(sScoreProgress.fillAmount.ToString("f4")) >= float.Parse(((float)m_challenge.silver_score / m_challenge.full_score).ToString("f4")) && !isShowSilverStar)
                {
                    isShowSilverStar = true;
                    PlayAnimation(3);
                }
                else if (float.Parse(sScoreProgress.fillAmount.ToString("f4")) >= float.Parse(((float)m_challenge.gold_score / m_challenge.full_score).ToString("f4")) && !isShowFullStar)
                {
                    isShowFullStar = true;
                    PlayAnimation(2);
                }
            }
        }
    }

    public void UpdateScore(int _levelID, bool isNextRound, bool isShowAnim = false)
    {
        ChallengeLevelOriData m_challenge = ChallengeLevelLoader.GetChallengeLevelOriData(_levelID);

        lTargetScore.text = m_challenge.pass_score.ToString();
        lGoldScore.text = m_challenge.full_score.ToString();

        int oldCurrentScore = OnlineData.GetChallengeSumScore();

        // The pulse animation plays only when asked for and when the total differs from the
        // displayed text.
        if (isShowAnim && !oldCurrentScore.ToString().Equals(lCurScore.text))
        {
            ShowCurscore();
        }
        lCurScore.text = oldCurrentScore.ToString();

        levelID = _levelID;
        // Each new animation starts from wherever the bar currently is.
        oldFillAmount = sScoreProgress.fillAmount;
        // For example, a score of 150 with full_score 120 gives 1.25, which is capped to 1.
        scoreProgress = Mathf.Min(1, (float)oldCurrentScore / m_challenge.full_score);
        isAddFillAmount = true;
        int m_round = OnlineData.GetChallengeRound(isNextRound);
        // For example, a round of 0 shows as 1, and a round of 7 with set_arrow 5 shows as "5/5".
        m_round = Mathf.Clamp(m_round, 1, m_challenge.set_arrow);
        string round = m_round.ToString();
        string m_arr = m_challenge.set_arrow.ToString();
        lRound.text = round + "/" + m_arr;

        Vector3 posVec = objStarGold.localPosition;
        // x = ratio × (end − start) + start. For example, with start −200, end 200, gold 90 and
        // full 100, x is 0.9 × 400 − 200 = 160.
        posVec.x = ((float)m_challenge.gold_score / m_challenge.full_score) * (transEndPoints.localPosition.x - transStartPoints.localPosition.x) + transStartPoints.localPosition.x;
        objStarGold.localPosition = posVec;
        posVec.x = ((float)m_challenge.silver_score / m_challenge.full_score) * (transEndPoints.localPosition.x - transStartPoints.localPosition.x) + transStartPoints.localPosition.x;
        objStarSilver.localPosition = posVec;
        posVec.x = ((float)m_challenge.pass_score / m_challenge.full_score) * (transEndPoints.localPosition.x - transStartPoints.localPosition.x) + transStartPoints.localPosition.x;
        objStarBronze.localPosition = posVec;
    }
    public void ShowCurscore()
    {
        animCurScore.Show(UIAnimationType.All);
    }
    /// <summary>
    /// 1 is bronze, 2 is gold and 3 is silver; -1 and any other value do nothing.
    /// </summary>
    public void PlayAnimation(int value)
    {
        switch (value)
        {
            case 1:
                NGUITools.SetActive(AnimStarBronze.gameObject, true);
                AnimStarBronze.Show(UIAnimationType.All);
                EffectStarBronze.Play();
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star);
                break;
            case 2:
                NGUITools.SetActive(AnimStarGold.gameObject, true);
                AnimStarGold.Show(UIAnimationType.All);
                EffectStarGold.Play();
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star);
                break;
            case 3:
                NGUITools.SetActive(AnimStarSilver.gameObject, true);
                AnimStarSilver.Show(UIAnimationType.All);
                EffectStarSilver.Play();
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star);
                break;
            case -1:
                break;
        }
    }

    public void UpdateDistance(string targetDis = "")
    {
        // With no text given, the label shows TargetManage.TargetDistance and tTargetDis is
        // recolored as well; the label color is set in both cases.
        if (string.IsNullOrEmpty(targetDis))
        {
            targetDis = TargetManage.TargetDistance.ToString();
            UISpriteName.SetDistanceColor(tTargetDis);
        }
        UISpriteName.setDistanceLableColor(lTargetDis);
        lTargetDis.text = "Dist: " + targetDis;
    }
    public void SetTimeEnable(bool enable)
    {
    }


    /// <summary>
    /// Returns the world position of the current-score label.
    /// </summary>
    public Vector3 GetScorePos()
    {
        return lCurScore.transform.position;
    }
}
