/*
 * Fills the lose panel of the single-player challenge game-over screen. Show stores the result,
 * writes the scores and hides every retry element. The parent then calls ShowButton, which shows
 * the menu and retry buttons and picks the retry look from the level's pass record and the
 * player's gold. Pressing retry sends a retry request and swaps in the retrying mark, and
 * RetryReponse rolls that back when the server refuses. The menu button leaves the room and loads
 * the menu scene.
 */
using UnityEngine;
using DG.Tweening;
public class UI_GO_Single_Failed : MonoBehaviour
{
    public UILabel lMyScore;
    public UILabel lPassScore;

    public UIButton btMenu;
    public UIButton btRetry;
    public GameObject btRetryOk;
    public GameObject btRetryGray;


    public GameObject oRetryCost;

    public GameObject oRetrying;

    public UILabel lRetryCostWhite;
    public UILabel lRetryCostRed;

    /// <summary>
    /// Lets Show set the scale to one only on its first call; later changes to the scale are kept.
    /// </summary>
    bool hasSetScale = false;

    UIGameOverParam uiParam;
    FlexibleRealTimeRegulator m_tRealTimeRegulator = new FlexibleRealTimeRegulator();
    bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(btMenu.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btRetry.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object param)
    {
        // The cast throws if param is not a UIGameOverParam.
        uiParam = (UIGameOverParam)param;
        
        if (hasSetScale == false)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(this.gameObject, true);
        // The buttons stay hidden until the parent calls ShowButton after Show.
        NGUITools.SetActive(btMenu.gameObject, false);
        NGUITools.SetActive(btRetry.gameObject, false);
        UpdateState();

        EnableButtons();
    }
    void UpdateState()
    {
        int SumScore = 0;
        // Adds up the per-round scores, so MyScores [30, 25, 40] shows 95.
        for (int i = 0; i < uiParam.MyScores.Count; i++)
        {
            SumScore += uiParam.MyScores[i];
        }

        ChallengeLevelOriData cl = ChallengeLevelLoader.GetChallengeLevelOriData(uiParam.levelId);
        lPassScore.text = cl.pass_score.ToString();
        lMyScore.text = SumScore.ToString();

        // All retry parts start hidden, so ShowButton alone decides which of them appear.
        NGUITools.SetActive(btRetryOk, false);
        NGUITools.SetActive(btRetryGray, false);
        NGUITools.SetActive(oRetryCost, false);
        NGUITools.SetActive(lRetryCostWhite.gameObject, false);
        NGUITools.SetActive(lRetryCostRed.gameObject, false);
        NGUITools.SetActive(oRetrying, false);

    }

    public void Hide(object param)
    {
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
    }
    public void ShowButton()
    {
        NGUITools.SetActive(btMenu.gameObject, true);
        NGUITools.SetActive(btRetry.gameObject, true);
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        ChallengeData cData = playerData.challenge_data;
        // Reads the global GameCtrlData.levelID, whereas UpdateState uses uiParam.levelId.
        ChallengeLevelOriData cl = ChallengeLevelLoader.GetChallengeLevelOriData(GameCtrlData.levelID);
        ChallengeLevel _level = cData.GetPassInfoByID(GameCtrlData.levelID);
        // With no pass record for this level, only the ok-looking retry button shows and no cost
        // is displayed.
        if ( _level == null )
        {
            NGUITools.SetActive(btRetryOk, true);
        }
        else
        {
            NGUITools.SetActive(oRetryCost, true);
            int _repeat = 0;
            // An unlisted group leaves the cost at 0, which any gold amount of zero or more meets.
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

            lRetryCostWhite.text = _repeat.ToString();
            lRetryCostRed.text = _repeat.ToString();
            // The same cost is written to both labels, but only one of them becomes visible. With
            // 50 gold and a cost of 60 the gray button and red label show; with 60 gold the ok
            // button and white label show.
            if ( playerData.gold >= _repeat )
            {
                NGUITools.SetActive(btRetryOk, true);
                NGUITools.SetActive(lRetryCostWhite.gameObject ,true);
                NGUITools.SetActive(oRetryCost, true);
            }
            else
            {
                NGUITools.SetActive(btRetryGray, true);
                NGUITools.SetActive(lRetryCostRed.gameObject ,true);
                NGUITools.SetActive(oRetryCost, true);
            }
        }
    }
    public void EnableButtons()
    {
        buttonEnable = true;
        btMenu.isEnabled = true;
        btRetry.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btMenu.isEnabled = false;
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
            // Disabling first stops the buttons from taking more clicks while the leave-room
            // request and scene load run.
            DisableButtons();
                NetMgr.Instance.PvpLeaveRoomRequest();

            GameCtrl.LoadUIScene(EnterUIState.game_over_single_menu);
        }
        else if (button == btRetry.gameObject)
        {
            // The buttons are disabled while the request runs; the gray button and retrying mark
            // stand in until the reply.
            DisableButtons();
            NetMgr.Instance.RetryQuest();
            NGUITools.SetActive(btRetryOk, false);
            NGUITools.SetActive(btRetryGray, true);
            NGUITools.SetActive(oRetrying, true);
            NGUITools.SetActive(oRetryCost , false);
        }
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }


    /// <summary>
    /// A refused retry hides the retrying mark and enables the buttons again; the gray button stays
    /// and the cost is not shown again.
    /// </summary>
    public void RetryReponse()
    {
        // A reply that arrives after the panel was hidden changes nothing.
        if (IsShowing() == false)
            return;

        if (OnlineData.ccRetry.RetrySuccess == false)
        {
            NGUITools.SetActive(oRetrying, false);
            EnableButtons();
        }
    }
}
