/*
 * Fills the win panel of the single-player challenge game-over screen. Show stores the result,
 * hides the buttons, badges and medal, and writes the total score and time. The parent then calls
 * ShowButton and PlayEffect and gives ShowNewScore to the win animation as its callback.
 * ShowNewScore reads the SumScore that UpdateState stored, so UpdateState must run first; it shows
 * the perfect badge, the medal and, once per set flag, the new record badge. The buttons lead to
 * the menu, the next level or a retry request, and RetryReponse rolls back a refused retry.
 */
using UnityEngine;

using DG.Tweening;

public class UI_GO_Single_Success : MonoBehaviour
{
    public UILabel lMyScore;
    public UILabel lMyTime;
    public GameObject oNewRecord;
    public GameObject oPerfect;
    public UIButton btMenu;
    public UIButton btNext;
    public UIButton btRetry;
    public GameObject oRetryGray;
    /// <summary>
    /// 挑战币数量的标签
    /// </summary>
    public UILabel LWhiteCost;
    public UILabel LRedCost;
    public GameObject oRetry;
    /// <summary>
    /// 重试的提示标签
    /// </summary>
    public GameObject oRetrying;

    /// <summary>
    /// Stays hidden until showPassLevelIcon runs and finds level data.
    /// </summary>
    public UISprite sPassMedalIcon;
    /// <summary>
    /// new record animation control
    /// </summary>
    public UI_AnimationCtrl NewRecordAnimationCtrl;

    /// <summary>
    /// 完美animation control
    /// </summary>
    public UI_AnimationCtrl PerfectAnimationCtrl;

    public ParticleSystem WinParticile;

    /// <summary>
    /// Lets Show set the scale to one only on its first call.
    /// </summary>
    bool hasSetScale = false;


    UIGameOverParam uiParam;
    /// <summary>
    /// Total of the round scores, written by UpdateState and read by ShowNewScore.
    /// </summary>
    int SumScore;

    bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(btMenu.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btRetry.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btNext.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object param)
    {
        uiParam = (UIGameOverParam)param;

        if (hasSetScale == false)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }
       
        NGUITools.SetActive(this.gameObject, true);
        NGUITools.SetActive(btMenu.gameObject, false);
        NGUITools.SetActive(btNext.gameObject, false);
        NGUITools.SetActive(sPassMedalIcon.gameObject, false);
        NGUITools.SetActive(oNewRecord.gameObject, false);
        NGUITools.SetActive(oPerfect.gameObject, false);
        NGUITools.SetActive(oRetryGray.gameObject, false);
        NGUITools.SetActive(btRetry.gameObject, false);
        // Everything that ShowButton or ShowNewScore turns on later starts hidden here.
        NGUITools.SetActive(oRetrying, false);

        ResetAnim();
        UpdateState();

        EnableButtons();
    }
    public void ResetAnim()
    {
        NewRecordAnimationCtrl.setAniSample(0 ,true);
        PerfectAnimationCtrl.setAniSample(0 ,true);
    }
    public void Hide(object param)
    {
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
    }
    void UpdateState()
    {
        // Reset before summing, because the field still holds the total from the previous Show.
        SumScore = 0;
        for (int i = 0; i < uiParam.MyScores.Count; i++)
        {
            SumScore += uiParam.MyScores[i];
        }
        
        ChallengeLevelOriData cl = ChallengeLevelLoader.GetChallengeLevelOriData(uiParam.levelId);
        lMyScore.text = SumScore.ToString();
        // Splits GameCostTime into a whole part and a two-digit remainder: 1234 shows "12.34" and
        // 905 shows "9.05".
        lMyTime.text = (uiParam.GameCostTime / 100) + "." + (uiParam.GameCostTime % 100).ToString("D2");
    }
    public void ShowNewScore()
    {
        ChallengeLevelOriData cl = ChallengeLevelLoader.GetChallengeLevelOriData(uiParam.levelId);

        // The perfect badge needs a total of at least the level's full_score, so an equal total
        // counts.
        if (SumScore >= cl.full_score)
        {
            NGUITools.SetActive(oPerfect, true);
            PerfectAnimationCtrl.Show(UIAnimationType.All);
        }
        else
        {
            NGUITools.SetActive(oPerfect, false);
        }

        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        showPassLevelIcon(SumScore);
        // The flag is cleared right after it is read, so the new record badge shows once per set
        // flag even if ShowNewScore runs again.
        if (OnlineData.is_new_chanllenge_score)
        {
            NGUITools.SetActive(oNewRecord, true);
                NewRecordAnimationCtrl.Show(UIAnimationType.All);
        }
        else
        {
            NGUITools.SetActive(oNewRecord, false);
        }
        OnlineData.is_new_chanllenge_score = false;
    }
    public void ShowButton()
    {
        NGUITools.SetActive(btMenu.gameObject, true);
        NGUITools.SetActive(btNext.gameObject, true);
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        ChallengeData cData = playerData.challenge_data;
        ChallengeLevel _level = cData.GetPassInfoByID(GameCtrlData.levelID);
            // The cost depends only on the challenge group; an unlisted group leaves it at 0.
            int _repeat = 0;
            switch ((ChallengeGroup)cData.challenge_group)
            {
                case ChallengeGroup.Amateur:
                    _repeat = GameParam.CHALLENGE_LEVEL_REPEAT_Amateur;
                    break;
                case ChallengeGroup.Professional:
                    _repeat = GameParam.CHALLENGE_LEVEL_REPEAT_Professional;
                    break;
                case ChallengeGroup.Expert:
                    _repeat = GameParam.CHALLENGE_LEVEL_REPEAT_Expert;
                    break;
                case ChallengeGroup.Master:
                    _repeat = GameParam.CHALLENGE_LEVEL_REPEAT_Master;
                    break;
                default:
                    break;
            }
            LWhiteCost.text = _repeat.ToString();
            LRedCost.text = _repeat.ToString();
            // Retry is offered only when gold covers the cost. With 40 gold and a cost of 40 the
            // retry button and white label show; with 39 the button hides and the gray mark and
            // red label show.
            if ( playerData.gold >= _repeat )
            {
                NGUITools.SetActive(btRetry.gameObject ,true);
                NGUITools.SetActive(oRetry.gameObject, true);
                NGUITools.SetActive(LWhiteCost.gameObject, true);
                NGUITools.SetActive(LRedCost.gameObject, false);
                NGUITools.SetActive(oRetryGray, false);
            }
            else
            {
                NGUITools.SetActive(btRetry.gameObject, false);
                NGUITools.SetActive(LWhiteCost.gameObject, false); 
                NGUITools.SetActive(LRedCost.gameObject, true);
                NGUITools.SetActive(oRetryGray, true);
            }
    }
    public void EnableButtons()
    {
        buttonEnable = true;
        btMenu.isEnabled = true;
        btNext.isEnabled = true;
        btRetry.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btMenu.isEnabled = false;
        btNext.isEnabled = false;
        btRetry.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        if (this.gameObject.activeInHierarchy && buttonEnable)
        {
        }
    }

    void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f);
        
        if (button == btMenu.gameObject)
        {
            // Each branch disables all three buttons first, so no further clicks are taken while
            // its request runs.
            DisableButtons();
                NetMgr.Instance.PvpLeaveRoomRequest();
            GameCtrl.LoadUIScene(EnterUIState.game_over_single_menu);
        }
        else if (button == btNext.gameObject)
        {
            DisableButtons();
            NetMgr.Instance.PvpLeaveRoomRequest();
            // Next also leaves the room, then loads the UI scene in the next-level state instead
            // of the menu state.
            GameCtrl.LoadUIScene(EnterUIState.game_over_single_next_level);
        }
        else if (button == btRetry.gameObject)
        {
            DisableButtons();
            // The retrying mark replaces oRetry until RetryReponse receives a refusal.
            NGUITools.SetActive(oRetrying, true);
            NGUITools.SetActive(oRetry.gameObject, false);
            NetMgr.Instance.RetryQuest();
        }
    }

    public void PlayEffect()
    {
        // Called by the parent right after the win animation starts.
        WinParticile.Play();
    }
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    public   void showPassLevelIcon(int _sumScore)
    {
        ChallengeLevelOriData cl = ChallengeLevelLoader.GetChallengeLevelOriData(uiParam.levelId);
        // Without level data the medal stays hidden, as Show left it.
        if (cl == null)
            return;
        NGUITools.SetActive(sPassMedalIcon.gameObject, true);
        // Copper is the default, so a total below pass_score also gets the copper icon.
        ChallengeMedalType _type = ChallengeMedalType.Copper;
        // The bands are half-open: with pass 100, silver 200 and gold 300, a total of 150 gives
        // Copper, 200 or 250 gives Silvel, and 300 or more gives Gold.
        if (_sumScore >= cl.pass_score && _sumScore < cl.silver_score)
        {
            _type = ChallengeMedalType.Copper;
        }
        else if (_sumScore >= cl.silver_score && _sumScore < cl.gold_score)
        {
            _type = ChallengeMedalType.Silvel;
        }
        else if (_sumScore >= cl.gold_score)
        {
            _type = ChallengeMedalType.Gold;
        }

        sPassMedalIcon.spriteName = UISpriteName.GetChallengeLevelMedal(_type);
    }


    public void RetryReponse()
    {
        if (IsShowing() == false)
            return;

        // Only a refusal is handled here; a successful retry leaves this panel unchanged.
        if (OnlineData.ccRetry.RetrySuccess == false)
        {
            NGUITools.SetActive(oRetrying, false);
            // Restores the retry cost display and re-enables all three buttons, btRetry included.
            NGUITools.SetActive(oRetry.gameObject, true);
            EnableButtons();
        }
    }
}
