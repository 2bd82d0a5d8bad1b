/*
 * Drives the single-player challenge game-over screen. Show picks the win or lose panel from the
 * result code, logs the outcome, plays a sound and starts that panel's show animation; Hide undoes
 * this setup. Show registers RetryReponse and MatchResponse with UI_Manage and Hide unregisters
 * the same two, so each Show should be paired with a Hide. A refused retry goes to the panel that
 * was shown, along with a tip. An accepted match clears the arrows and targets, hides the
 * game-over UI and returns the game to the challenge state.
 */
using UnityEngine;

public class UI_GO_Single : MonoBehaviour
{
    public UI_GO_Single_Success uiSuccess;
    public UI_GO_Single_Failed uiFailed;
    public UILabel lLevel;

    public UILabel lLevelbg;

    /// <summary>
    /// 胜利界面的整体动画control
    /// </summary>
    public UI_AnimationCtrl WinShowAnimationCtrl;

    /// <summary>
    /// 失败界面的整体动画control
    /// </summary>
    public UI_AnimationCtrl LoseShowAnimationCtrl;

      UI_GameOver uiGameOver;
     /// <summary>
     /// Set by Show and read by RetryReponse to pick which panel receives a refused retry.
     /// </summary>
     UIGameOverParam uiParam;

    /// <summary>
    /// Set by EnableButtons and cleared by DisableButtons, which Hide calls; KeyEscapeClicked
    /// checks it.
    /// </summary>
    bool buttonEnable = true;

    public void Show(UI_GameOver _uiGameOver, UIGameOverParam _uiParam)
    {
        uiGameOver = _uiGameOver;
        uiParam = _uiParam;
        NGUITools.SetActive(this.gameObject, true);
        // Both panels start hidden, and only the one matching the result is shown below.
        NGUITools.SetActive(uiSuccess.gameObject, false);
        NGUITools.SetActive(uiFailed.gameObject, false);
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background, null);
       ChallengeData challenge_datac= PlayerDataLoader.GetPlayerData().challenge_data;
        UI_Manage.Instance.RegisteredRetry(RetryReponse);

        UI_Manage.Instance.RegisteredMatchResponse(this.MatchResponse);

       ResetAnim();
        // The label wraps every 30 ids: levelId 0 gives "Level 1", 29 gives "Level 30" and 31
        // gives "Level 2".
        lLevel.text = ("Level " + (uiParam.levelId % 30 + 1));
        lLevelbg.text = lLevel.text;

        UI_Manage.Instance.uiGetAchievementTipsCreator.SetUIShowAnim(true);

        // Only result codes 1 (win branch) and 3 (lose branch) show a panel; any other value
        // leaves both panels hidden over the background.
        switch (uiParam.GameResult)
        {
            case 1:
                Flurry.FlurryLog_Challenge(Flurry.ChallengeType_Win, (ChallengeGroup)challenge_datac.challenge_group, GameCtrlData.levelID);
                MusicCtrl.Instance.PlayEffectSound(soundEffect.result_win, 1.0f, 1.0f);
                uiSuccess.Show(uiParam);
                uiSuccess.ShowButton();
                // ShowNewScore is passed to the win animation as its callback rather than called
                // here.
                WinShowAnimationCtrl.Show(UIAnimationType.All, uiSuccess.ShowNewScore);
                uiSuccess.PlayEffect();
                break;
            case 3:
                MusicCtrl.Instance.PlayEffectSound(soundEffect.result_lose, 1.0f, 1.0f);
                Flurry.FlurryLog_Challenge(Flurry.ChallengeType_Lose, (ChallengeGroup)challenge_datac.challenge_group, GameCtrlData.levelID);
                uiFailed.Show(uiParam);
                uiFailed.ShowButton();
                LoseShowAnimationCtrl.Show(UIAnimationType.All, null);
                break;
        }
    }

    public void Hide(object param)
    {
        DisableButtons();

        UI_Manage.Instance.UnregisteredRetry(RetryReponse);

        UI_Manage.Instance.UnregisteredMatchResponse(this.MatchResponse);
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background, null);
        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;

    }

    public void DisableButtons()
    {
        buttonEnable = false;
    }

    public void KeyEscapeClicked()
    {
        if (this.gameObject.activeInHierarchy && buttonEnable)
        {
        }
    }

    void ButtonOnClicked(GameObject button)
    {
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    public void ResetAnim()
    {
        LoseShowAnimationCtrl.setAniSample(0 , true);
        WinShowAnimationCtrl.setAniSample(0 , true);
    }
    public void RetryReponse()
    {
        if (IsShowing() == false)
            return;

        if (OnlineData.ccRetry.RetrySuccess == false)
        {
            // Forwards the refusal to whichever panel Show opened, so that panel can hide its
            // retrying mark and enable its buttons again.
            switch (uiParam.GameResult)
            {
                case 1:
                    uiSuccess.RetryReponse();
                    break;
                case 3:
                    uiFailed.RetryReponse();
                    break;
            }

            // The tip text comes from the reason code stored in OnlineData.ccRetry.
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,
                new UITipParam(TipTitleType.Tips, TipButtonType.Ok,
                    ChallengeRetryError.GetTips((ChallengeRetryError.ResponseType)OnlineData.ccRetry.Reason), string.Empty));
        }
    }

    public bool MatchResponse()
    {
        if (this.gameObject.activeInHierarchy == false)
            return false;

        // Cleanup runs before the state switch: arrows are collected, targets recovered and the
        // game-over UI hidden, and only then is the challenge state set.
        RetrySuccess();

        GameCtrl.SetGameStates(GameStates.Challenge);

        // Returning true tells the caller this screen handled the match; false means the screen
        // was not showing.
        return true;
    }
    void RetrySuccess()
    {
        if (this.gameObject.activeInHierarchy == false)
            return;

        GamePlayingCtrl.Instance.arrowCtrl.CollectAllArrows();

        GamePlayingCtrl.Instance.targetManage.RecoverAllTarget();
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameOver_Hide, null);
    }
}
