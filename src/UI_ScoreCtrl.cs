/*
 * Shows the result of one shot as a score popup. ShowScore stores the UIScoreParam and then calls
 * UpdateState, which hides every result layer and re-enables only the one that matches the state:
 * miss, an integer score, or an integer score plus a point label. It then hands the same param to
 * UI_ScoreCtrl_Ani so the tween runs on the layers that are now active. SetScore picks the one-,
 * two- or three-digit sprite group by the score's size and writes each digit into both the plain
 * sprite and its "Anim" copy. Outside Bingo PvP, GetMaxEqualTenNum counts the current run of tens,
 * and PlayScoreSound turns that count into a praise word and a voice line.
 */
using UnityEngine;

public class UI_ScoreCtrl : MonoBehaviour
{

    /// <summary>
    /// Animation companion. ShowScore calls its PlayAni only after UpdateState, so it animates the
    /// layers that UpdateState has just switched on.
    /// </summary>
    public UI_ScoreCtrl_Ani uiAniCtrl;

    #region 普通的计分板层
    public GameObject oScoreNormal;
    public GameObject objectTenPerfect;         //10环  Perfect特性
    public GameObject objectScoreMiss;          //计分miss
    public GameObject oScorePoint;// ScorePoint，圈数，厘米
    //1位数
    public GameObject objectScoreX;            //分数只有1位数的对象物体
    public UISprite sXDigit;                    //X位的数字

    /// <summary>
    /// Each *Anim sprite gets the same sprite name as its plain partner right after the partner is
    /// set, so both layers show the same digit.
    /// </summary>
    public UISprite sXDigitAnim;                //X位的数字（关闭扩散）

    //2位数
    public GameObject objectScoreXX;            //分数只有2位数的对象物体
    public UISprite sXXTensDigit;               //XX位的十位
    public UISprite sXXDigit;                   //XX位的个位

    public UISprite sXXTensDigitAnim;           //XX位的十位（关闭扩散）
    public UISprite sXXDigitAnim;               //XX位的个位（关闭扩散）

    //3位数
    public GameObject objectScoreXXX;           //分数只有3位数的对象物体
    public UISprite sXXXHundredDigit;           //XXX位的百位
    public UISprite sXXXTensDigit;              //XXX位的十位
    public UISprite sXXXDigit;                  //XXX位的个位

    public UISprite sXXXHundredDigitAnim;       //XXX位的百位（关闭扩散）
    public UISprite sXXXTensDigitAnim;          //XXX位的十位（关闭扩散）
    public UISprite sXXXDigitAnim;              //XXX位的个位（关闭扩散）

    public UILabel lPointScore;
    public UILabel lTenText;        // 显示几连Perfect
    public UILabel lTenTextBg;

    /// <summary>
    /// One shared particle effect. SetScore moves it to tTenPerfect, tTwoNum or tThreeNum,
    /// depending on the branch, before calling Play.
    /// </summary>
    public ParticleSystem EffectTen;// 特效节点
    public Transform tTenPerfect;// perfect特效位置
    public Transform tOneNum;
    public Transform tTwoNum;
    public Transform tThreeNum;
    #endregion

    /// <summary>
    /// Set by ShowScore and read by UpdateState and SetScore (intScore, playerType, uiScoreState),
    /// so ShowScore must run before either of them.
    /// </summary>
    private UIScoreParam uiParam;

    /// <summary>
    /// param is cast straight to UIScoreParam, so any other type throws. The object is activated
    /// first, then the layers are chosen, then the animation starts.
    /// </summary>
    public void ShowScore(object param)
    {
        NGUITools.SetActive(gameObject, true);
        uiParam = (UIScoreParam)param;
        UpdateState();
        uiAniCtrl.PlayAni(uiParam);
    }

    /// <summary>
    /// 更新状态
    /// </summary>
    private void UpdateState()
    {
        // Everything is switched off first so that a previous shot's layer, such as a ten-perfect
        // banner, does not stay visible under the new result. A state that is not handled by the
        // switch leaves all of it hidden.
        NGUITools.SetActive(oScoreNormal, false);
        NGUITools.SetActive(objectTenPerfect, false);
        NGUITools.SetActive(objectScoreMiss, false);
        NGUITools.SetActive(oScorePoint, false);
        NGUITools.SetActive(EffectTen.gameObject, false);


        switch (uiParam.uiScoreState)
        {
            case UIScoreStates.IntScore:        //获得整数分数
                SetScore(uiParam.intScore);
                break;
            case UIScoreStates.Miss:            //获得miss
                // Miss shows only the miss layer and its sound, with no digits.
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_miss);
                NGUITools.SetActive(objectScoreMiss, true);
                return;
            case UIScoreStates.PointScoreCm:    //获得厘米得分
                SetScore(uiParam.intScore);
                NGUITools.SetActive(oScorePoint, true);

                // The centimetre state shows floatScore with "cm" appended; the circle state below
                // writes it as given. Both also show the integer digits.
                lPointScore.text = uiParam.floatScore + "cm";
                break;
            case UIScoreStates.PointScoreCircle://获得小数点得分
                SetScore(uiParam.intScore);
                NGUITools.SetActive(oScorePoint, true);
                lPointScore.text = uiParam.floatScore;
                break;
        }
    }

    /// <summary>
    /// 隐藏计分板
    /// </summary>
    public void Hide()
    {
        NGUITools.SetActive(gameObject, false);
    }

    /// <summary>
    /// 设置整数分数
    /// </summary>
    /// <param name="Score"></param>
    private void SetScore(int Score)
    {
        // A negative score shows no digits: oScoreNormal stays hidden from UpdateState, and in the
        // point states only the point label appears.
        if (Score < 0)
        {
            return;
        }
        else
        {
            // Only the container's own active flag is set here; the three digit groups under it
            // are hidden and then switched on one at a time below.
            NGUITools.SetActiveSelf(oScoreNormal, true);

            NGUITools.SetActive(objectScoreX, false);
            NGUITools.SetActive(objectScoreXX, false);
            NGUITools.SetActive(objectScoreXXX, false);
            // Single digit: 0 uses its own zero sprite, and 1–9 index FightingScoreNumber directly
            // (7 gives FightingScoreNumber[7]).
            if (Score < 10)
            {
                NGUITools.SetActive(objectScoreX, true);
                if (Score == 0)
                {
                    sXDigit.spriteName = UISpriteName.FightingScoreZero;
                }
                else
                {
                    sXDigit.spriteName = UISpriteName.FightingScoreNumber[Score];
                }
                sXDigit.MakePixelPerfect();

                sXDigitAnim.spriteName = sXDigit.spriteName;
                sXDigitAnim.MakePixelPerfect();
                if (GameCtrlData.pvpType != PvpType.Bingo)
                {
                    // tenNum 0 has no effect here, because PlayScoreSound only uses it for scores
                    // of 10 or more.
                    PlayScoreSound(uiParam.intScore, 0);
                }
            }
            else if (Score < 100)
            {
                if (GameCtrlData.pvpType != PvpType.Bingo)
                {
                    // Outside Bingo an exact 10 shows the ten-perfect layer instead of the digits
                    // "1","0", places the effect at tTenPerfect and returns early. In Bingo a 10
                    // falls through and is drawn as two digits.
                    if (Score == 10)
                    {
                        NGUITools.SetActive(objectTenPerfect, true);

                        PlayScoreSound(Score, GetMaxEqualTenNum(uiParam.playerType));

                        NGUITools.SetActive(EffectTen.gameObject, true);
                        EffectTen.transform.position = tTenPerfect.position;
                        EffectTen.Play();
                        return;
                    }
                }
                
                    NGUITools.SetActive(objectScoreXX, true);

                    // Two-digit split: for 47, the ones digit is 47 % 10 = 7 and the tens digit is
                    // 47 / 10 = 4.
                    sXXDigit.spriteName = UISpriteName.FightingScoreNumber[Score % 10];
                    sXXDigit.MakePixelPerfect();

                    sXXTensDigit.spriteName = UISpriteName.FightingScoreNumber[Score / 10];
                    sXXTensDigit.MakePixelPerfect();

                    sXXDigitAnim.spriteName = sXXDigit.spriteName;
                    sXXDigitAnim.MakePixelPerfect();

                    sXXTensDigitAnim.spriteName = sXXTensDigit.spriteName;
                    sXXTensDigitAnim.MakePixelPerfect();
                    if (GameCtrlData.pvpType != PvpType.Bingo)
                    {
                        // Scores 11–99 also reach the praise branch of PlayScoreSound, using the
                        // current run of scores of 10 or more.
                        PlayScoreSound(Score, GetMaxEqualTenNum(uiParam.playerType));
                        if (Score > 10)
                        {
                            NGUITools.SetActive(EffectTen.gameObject, true);
                            EffectTen.transform.position = tTwoNum.position;
                            EffectTen.Play();
                        }
                    }
                
            }
            else if (Score < 1000)
            {
                // Three-digit split by repeated division: for 375, ones = 375 % 10 = 5, tempScore
                // = 37 gives tens 7, and tempScore = 3 gives hundreds 3. Scores of 1000 or more
                // match no branch, so the container is shown with every group hidden.
                NGUITools.SetActive(objectScoreXXX, true);

                sXXXDigit.spriteName = UISpriteName.FightingScoreNumber[Score % 10];
                sXXXDigit.MakePixelPerfect();

                sXXXDigitAnim.spriteName = sXXXDigit.spriteName;
                sXXXDigitAnim.MakePixelPerfect();

                int tempScore = Score / 10;
                sXXXTensDigit.spriteName = UISpriteName.FightingScoreNumber[tempScore % 10];
                sXXXTensDigit.MakePixelPerfect();

                sXXXTensDigitAnim.spriteName = sXXXTensDigit.spriteName;
                sXXXTensDigitAnim.MakePixelPerfect();

                tempScore /= 10;
                sXXXHundredDigit.spriteName = UISpriteName.FightingScoreNumber[tempScore % 10];
                sXXXHundredDigit.MakePixelPerfect();

                sXXXHundredDigitAnim.spriteName = sXXXHundredDigit.spriteName;
                sXXXHundredDigitAnim.MakePixelPerfect();

                // No score sound is played for three digits; outside Bingo only the effect at
                // tThreeNum runs.
                if (GameCtrlData.pvpType != PvpType.Bingo)
                {
                    NGUITools.SetActive(EffectTen.gameObject, true);
                    EffectTen.transform.position = tThreeNum.position;
                    EffectTen.Play();
                }


            }
        }
    }

    /// <summary>
    /// Offline, counts the scores equal to exactly 10 at the end of ScoresList, stopping at the
    /// first other value. [8,10,10] gives 2, [10,11] gives 0, and an empty list gives 0. Online,
    /// the count comes from OnlineData.
    /// </summary>
    public int GetTenNum(PlayerType playerType)
    {
        int num = 0;
        if (GameCtrlData.gameType == GameType.GuideSingle
            || GameCtrlData.gameType == GameType.OfflineMode)
        {
            for (int index = OfflineData.ScoresList.Count - 1; index >= 0; index--)
            {
                if (OfflineData.ScoresList[index] != 10)
                    break;

                num++;
            }
        }
        else
        {
            num = OnlineData.GetOnlineTenCircleContinueNums(playerType);
        }
        return num;
    }

    /// <summary>
    /// Like GetTenNum, but any score of 10 or more continues the run: [8,10,12] gives 2. SetScore
    /// uses this count to choose the praise level.
    /// </summary>
    public int GetMaxEqualTenNum(PlayerType playerType)
    {
        int num = 0;
        if (GameCtrlData.gameType == GameType.GuideSingle
            || GameCtrlData.gameType == GameType.OfflineMode)
        {
            for (int index = OfflineData.ScoresList.Count - 1; index >= 0; index--)
            {
                if (OfflineData.ScoresList[index] < 10)
                    break;

                num++;
            }
        }
        else
        {
            num = OnlineData.GetOnlineMaxEqualTenCircleContinueNums(playerType);
        }
        return num;
    }

    /// <summary>
    /// 根据射击分数播放声音
    /// </summary>
    public void PlayScoreSound(int score, int tenNum = -1)
    {
        // For 1–9, plays the number voice plus a clap that grows with the score: clap1 for 1–3,
        // clap2 for 4–6, clap3 for 7–9. A score of 0 plays nothing.
        switch (score)
        {
            case 0:
                break;
            case 1:
                MusicCtrl.Instance.PlayEffectSound(soundEffect.target_one);
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_clap1);
                break;
            case 2:
                MusicCtrl.Instance.PlayEffectSound(soundEffect.target_two);
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_clap1);
                break;
            case 3:
                MusicCtrl.Instance.PlayEffectSound(soundEffect.target_three);
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_clap1);
                break;
            case 4:
                MusicCtrl.Instance.PlayEffectSound(soundEffect.target_four);
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_clap2);
                break;
            case 5:
                MusicCtrl.Instance.PlayEffectSound(soundEffect.target_five);
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_clap2);
                break;
            case 6:
                MusicCtrl.Instance.PlayEffectSound(soundEffect.target_six);
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_clap2);
                break;
            case 7:
                MusicCtrl.Instance.PlayEffectSound(soundEffect.target_seven);
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_clap3);
                break;
            case 8:
                MusicCtrl.Instance.PlayEffectSound(soundEffect.target_eight);
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_clap3);
                break;
            case 9:
                MusicCtrl.Instance.PlayEffectSound(soundEffect.target_nine);
                MusicCtrl.Instance.PlayEffectSound(soundEffect.game_clap3);
                break;
        }

        // For 10 up to 999999, tenNum picks the praise. 1 or less gives Great, which is also what
        // the default of -1 gives; 2 gives Perfect, 3 Wonderful, 4 Fantastic, 5 or more the last
        // word. Both labels get the same text, and clap4 follows in every case.
        if (score >= 10 && score < 1000000)
        {
            if (tenNum <= 1)
            {
                // The integer overload of Random.Range excludes its maximum, so res is 0 or 1. An
                // exact 10 therefore gets the ten voice half the time, and any other score always
                // gets the great voice.
                int res = UnityEngine.Random.Range(0, 2);
                if (res == 0)
                {
                    if (score == 10)
                    {
                        MusicCtrl.Instance.PlayEffectSound(soundEffect.target_ten);
                    }
                    else
                        MusicCtrl.Instance.PlayEffectSound(soundEffect.target_great);
                }
                else
                    MusicCtrl.Instance.PlayEffectSound(soundEffect.target_great);
                lTenText.text = "Great";
                lTenTextBg.text = "Great";
            }
            else if (tenNum == 2)
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.target_perfect);
                lTenText.text = "Perfect";
                lTenTextBg.text = "Perfect";
            }
            else if (tenNum == 3)
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.target_wonderful);
                lTenText.text = "Wonderful";
                lTenTextBg.text = "Wonderful";
            }
            else if (tenNum == 4)
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.target_fantastic);
                lTenText.text = "Fantastic";
                lTenTextBg.text = "Fantastic";
            }
            else if (tenNum >= 5)
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.target_unbelievable);
                lTenText.text = "Unbelivable";
                lTenTextBg.text = "Unbelivable";
            }
            MusicCtrl.Instance.PlayEffectSound(soundEffect.game_clap4);
        }
    }
}
