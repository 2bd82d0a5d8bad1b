/*
 * Drives the in-level score display: a progress bar filling toward the gold score, with bronze,
 * silver and gold star markers placed along it at their score ratios, a current-score label, and
 * either a round counter or a countdown depending on the level type. Show resets the stars and
 * widgets, places the markers and calls UpdateScore. UpdateScore sets a new target fill, and
 * Update eases the bar toward it, playing each star's animation once as the bar passes that star's
 * threshold. AfterBuyObj_UpdateData applies purchased arrows or time, and SetTimeEnable starts or
 * stops the countdown on time-limit levels.
 */
using UnityEngine;
using System;

public class UI_Offline_ScoreCtrl : MonoBehaviour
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

    //round
    public GameObject objRound;
    public UILabel lRound;
    /// <summary>
    /// Holds the round total on arrow-limit levels and the countdown length on time-limit levels.
    /// </summary>
    int PlayerArrows = 0;

    //time
    public GameObject objTime;
    public UI_Offline_TimeLeft uiTimeLeft;

    //distance
    public UILabel lTargetDis;
    public Transform tTargetDis;

    //red dist
    public UISprite sRedDist;

    public UI_AnimationCtrl AnimStarBronze;
    public UI_AnimationCtrl AnimStarSilver;
    public UI_AnimationCtrl AnimStarGold;

    public ParticleSystem EffectStarBronze;
    public ParticleSystem EffectStarSilver;
    public ParticleSystem EffectStarGold;

    public UI_AnimationCtrl CurScoreAnim;

    /// <summary>
    /// Stays -1 until Show runs; while it is -1, Update skips the star checks.
    /// </summary>
    int levelID = -1;
    int TargetScoreNum = -1;
    private float scoreProgress;
    /// <summary>
    /// These three flags make each star play once per Show; Show clears them.
    /// </summary>
    private bool isShowPassStar = false;
    private bool isMiddlePassStar = false;
    private bool isShowFullStar = false;
    private float t = 0;
    private float oldFillAmount;
    private bool isAddFillAmount = false;
    private float progressSpeed = 10;
    /// <summary>
    /// Each frame while isAddFillAmount is set, the bar moves from oldFillAmount toward
    /// scoreProgress, and the star checks run against the bar's current fill.
    /// </summary>
    void Update()
    {
        if (isAddFillAmount)
        {
            // t grows by 4 per second, so the bar reaches its target in about a quarter second.
            // Mathf.Lerp clamps t at 1, so the fill then equals the target exactly and the
            // equality check below ends the animation.
            t += Time.deltaTime * 4;
            sScoreProgress.fillAmount = Mathf.Lerp(oldFillAmount, scoreProgress, t);
            if (sScoreProgress.fillAmount == scoreProgress)
            {
                t = 0;
                isAddFillAmount = false;
            }
            if (levelID != -1)
            {
                LevelSingleOriData data = LevelSingleLoader.GetLevelSingleOriData(levelID);
                // Both sides are rounded to four decimals through a string round trip, so nearly
                // equal floats compare as equal. With bronze 300 and gold 1000, the threshold is
                // 0.3000 and the bronze star plays once the bar reaches it.
                if (float.Parse(sScoreProgress.fillAmount.ToString("f4")) >= float.Parse((((float)data.bronze_score / data.gold_score)).ToString("f4")) && isShowPassStar == false)
                {
                    isShowPassStar = true;
                    PlayAnimation(0);
                }
                if (float.Parse(sScoreProgress.fillAmount.ToString("f4")) >= float.Parse((((float)data.silver_score / data.gold_score)).ToString("f4")) && isMiddlePassStar == false)
                {
                    isMiddlePassStar = true;
                    PlayAnimation(1);
                }
                // gold_score / gold_score is 1, so the gold star plays only when the bar is full.
                if (float.Parse(sScoreProgress.fillAmount.ToString("f4")) >= float.Parse((((float)data.gold_score / data.gold_score)).ToString("f4")) && isShowFullStar == false)
                {
                    isShowFullStar = true;
                    PlayAnimation(2);
                }
            }
        }
    }

    public void Show(int _levelID)
    {
        levelID = _levelID;
        NGUITools.SetActive(gameObject, true);
        // The countdown is hidden by default and is shown again below only for time-limit levels.
        NGUITools.SetActive(uiTimeLeft.gameObject, false);
        NGUITools.SetActive(sRedDist.gameObject, false);
        NGUITools.SetActive(AnimStarBronze.gameObject, false);
        NGUITools.SetActive(AnimStarSilver.gameObject, false);
        NGUITools.SetActive(AnimStarGold.gameObject, false);
        isShowPassStar = false;
        isMiddlePassStar = false;
        isShowFullStar = false;

        uiTimeLeft.ResetValue();

        LevelSingleOriData currLevelData = LevelSingleLoader.GetLevelSingleOriData(_levelID);
        // Any other level type leaves the round and time objects as they were.
        switch (currLevelData.level_type_id)
        {
            case (int)LevelSingleType.ArrowLimit:
                NGUITools.SetActive(objRound, true);
                NGUITools.SetActive(objTime, false);
                PlayerArrows = currLevelData.level_para;
                break;
            case (int)LevelSingleType.TimeLimit:
                NGUITools.SetActive(uiTimeLeft.gameObject, true);
                NGUITools.SetActive(objTime, true);
                NGUITools.SetActive(objRound, false);
                PlayerArrows = currLevelData.level_para;
                // Passes level_para as the countdown length. ResetTimeLeft leaves the timer
                // stopped, and isReSetTime is false here, so the countdown stays paused until
                // SetTimeEnable(true) is called.
                AfterBuyObj_UpdateData(_levelID, PlayerArrows);
                break;

        }
        sScoreProgress.fillAmount = 0;

        lTargetScore.text = currLevelData.bronze_score.ToString();
        GetlTargetScore = currLevelData.bronze_score;
        lGoldScore.text = currLevelData.gold_score.ToString();

        // The gold star always sits at the end point, because gold is the full-bar score.
        Vector3 tempStarPos = objStarGold.localPosition;
        tempStarPos.x = transEndPoints.localPosition.x;
        objStarGold.localPosition = tempStarPos;

        // x = start + silver / gold * bar width: with start -200, end 200, silver 600 and gold
        // 1000, this is -200 + 0.6 * 400 = 40.
        tempStarPos.x = (float)currLevelData.silver_score / (float)currLevelData.gold_score * (transEndPoints.localPosition.x - transStartPoints.localPosition.x) + transStartPoints.localPosition.x;
        objStarSilver.localPosition = tempStarPos;

        tempStarPos.x = (float)currLevelData.bronze_score / (float)currLevelData.gold_score * (transEndPoints.localPosition.x - transStartPoints.localPosition.x) + transStartPoints.localPosition.x;
        objStarBronze.localPosition = tempStarPos;
        // The bar was just set to 0, so the first UpdateScore animates from empty.
        UpdateScore(_levelID);
    }

    public void UpdateScore(int levelID)
    {
        LevelSingleOriData currLevelData = LevelSingleLoader.GetLevelSingleOriData(levelID);
        int tempCurScore = OfflineData.GetSumScore();
        // Animates from the bar's current fill, so a new score continues from where the bar is
        // rather than from zero.
        oldFillAmount = sScoreProgress.fillAmount;
        // Capped at a full bar: a score of 1500 against gold 1000 gives 1.
        scoreProgress = Mathf.Min(1.0f, (float)tempCurScore / (float)currLevelData.gold_score);
        isAddFillAmount = true;
        switch (currLevelData.level_type_id)
        {
            case (int)LevelSingleType.ArrowLimit:
                {
                    OfflineData.AllRound = PlayerArrows;
                    // The displayed round is capped at the total, so CurRound 11 with 10 arrows
                    // shows "10/10".
                    string curRound = Mathf.Min(OfflineData.CurRound, PlayerArrows).ToString();
                    string allRound = PlayerArrows.ToString();
                    lRound.text = string.Concat(curRound + "/" + allRound);
                    // The score pulse plays only when the displayed number actually changes.
                    if (!tempCurScore.ToString().Equals(lCurScore.text))
                    {
                        CurScoreAnim.Show(UIAnimationType.All, null, null);
                    }
                    lCurScore.text = tempCurScore.ToString();
                    break;
                }
            case (int)LevelSingleType.TimeLimit:
                {
                    if (!tempCurScore.ToString().Equals(lCurScore.text))
                    {
                        CurScoreAnim.Show(UIAnimationType.All, null, null);
                    }
                    lCurScore.text = tempCurScore.ToString();
                    break;
                }
        }
    }

    //1,星星路径下粒子动画
    //2,进度条上的点的动画+声音动画
    public void PlayAnimation(int value)
    {
        // 0 is bronze, 1 is silver and 2 is gold; -1 and any other value do nothing.
        switch (value)
        {
            case 0:
                {
                    NGUITools.SetActive(AnimStarBronze.gameObject, true);
                    AnimStarBronze.Show(UIAnimationType.All, null, null);
                    EffectStarBronze.Play();
                    MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star);
                }
                break;
            case 1:
                {
                    NGUITools.SetActive(AnimStarSilver.gameObject, true);
                    AnimStarSilver.Show(UIAnimationType.All, null, null);
                    EffectStarSilver.Play();
                    MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star);
                }
                break;
            case 2:
                {
                    NGUITools.SetActive(AnimStarGold.gameObject, true);
                    AnimStarGold.Show(UIAnimationType.All, null, null);
                    EffectStarGold.Play();
                    MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star);
                }
                break;
            case -1:
                break;
        }
    }

    /// <summary>
    /// On arrow-limit levels BuyObj is added to the round total. On time-limit levels it replaces
    /// the countdown length and restarts the timer from full. isReSetTime also starts the timer
    /// running again.
    /// </summary>
    public void AfterBuyObj_UpdateData(int levelID, int BuyObj, bool isReSetTime = false)
    {
        LevelSingleOriData currLevelData = LevelSingleLoader.GetLevelSingleOriData(levelID);
        switch (currLevelData.level_type_id)
        {
            case (int)LevelSingleType.ArrowLimit:
                PlayerArrows += BuyObj;
                OfflineData.AllRound = PlayerArrows;
                // Unlike UpdateScore, this does not cap the current round at the total.
                lRound.text = OfflineData.CurRound + "/" + PlayerArrows;
                break;
            case (int)LevelSingleType.TimeLimit:
                PlayerArrows = BuyObj;
                uiTimeLeft.ResetTimeLeft(BuyObj);
                // Clears the time-over flag so play can continue after extra time is bought.
                OfflineData.SetIsTimeOver(false);
                if (isReSetTime)
                {
                    SetTimeEnable(true);
                }
                break;
        }
    }

    public void SetTimeEnable(bool enable)
    {
        // Looks up the level through GameCtrlData.levelID rather than the levelID field stored by
        // Show.
        LevelSingleOriData currLevelData = LevelSingleLoader.GetLevelSingleOriData(GameCtrlData.levelID);
        switch (currLevelData.level_type_id)
        {
            case (int)LevelSingleType.ArrowLimit:

                break;
            case (int)LevelSingleType.TimeLimit:
                uiTimeLeft.SetTimeEnable(enable);
                break;
        }
    }

    public void UpdateDistance(string targetDis = "")
    {
        // With no argument, shows TargetManage.TargetDistance and also recolors tTargetDis. A
        // given string only sets the label text and its color.
        if (string.IsNullOrEmpty(targetDis))
        {
            targetDis = TargetManage.TargetDistance.ToString();
            UISpriteName.SetDistanceColor(tTargetDis);

        }
        UISpriteName.setDistanceLableColor(lTargetDis);
        lTargetDis.text = "Dist: " + targetDis;
    }

    /// <summary>
    /// Negative values are stored as 0; Show sets this to the level's bronze score.
    /// </summary>
    public int GetlTargetScore
    {
        get { return TargetScoreNum; }
        set
        {
            if (value < 0)
                value = 0;
            TargetScoreNum = value;
        }
    }

    /// <summary>
    /// Returns the world position of the score label, not its local position.
    /// </summary>
    public Vector3 GetScorePos()
    {
        return lCurScore.transform.position;
    }
}
