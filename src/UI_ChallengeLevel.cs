/*
 * Builds the challenge level selection screen. UIChallengeLevelRootParam carries an optional level
 * to open on entry and drops that request when the id is not in the group's level list.
 * UI_ChallengeLevel.Show first hides every sub-panel and shows the shared background, bottom home
 * buttons and top money bar. It then opens either the join panel or the level list, depending on
 * whether the player has joined the challenge, checks for a last-season reward popup, and finally
 * opens the requested level after a short delay. Navigation buttons hide this screen through
 * UI_Manage messages before handing off.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UIChallengeLevelRootParam {

    public bool isShowNextLevel = false;
    public int nextLevelId = 0;

    /// <summary>
    /// isShowNextLevel stays true only when nextLevelId is in ChallengeLevelLoader's id list for
    /// challengeGroup; for example, asking for level 7 in a group whose ids are 1 to 5 turns it
    /// false.
    /// </summary>
    public UIChallengeLevelRootParam(bool _isShowNextLevel = false, int _nextLevelId = 0, ChallengeGroup challengeGroup = ChallengeGroup.Amateur) {
        isShowNextLevel = _isShowNextLevel;
        nextLevelId = _nextLevelId;
        if (isShowNextLevel) {
            List<int> list = ChallengeLevelLoader.GetLevelKindIDs(challengeGroup);
            if (!list.Contains(nextLevelId)) {
                isShowNextLevel = false;
            }
        }
    }
}

public class UI_ChallengeLevel : MonoInstance<UI_ChallengeLevel>, UIBase {
    public UI_ChallengeLevel_List uiLevelList;
    public UI_ChallengeLevel_LevelInfo uiLevelInfo;
    public UI_ChallengeLevel_Rank uiRank;
    public UI_ChallengeLevel_Join uiJoin;
    public UI_ChallengeLevel_Join_Popup uiJoinPopup;

    public UIButton btBack;
    private bool hasSetScale = false;
    private bool buttonEnable = true;

    void Start() {
        UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object param) {
        Debug.Log("*************UI_ChallengeLevel.Show");
        if (!hasSetScale) {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(this.gameObject, true);
        NGUITools.SetActive(btBack.gameObject, true);
        // All five sub-panels start hidden, so only the panel chosen below ends up visible.
        NGUITools.SetActive(uiLevelList.gameObject, false);
        NGUITools.SetActive(uiLevelInfo.gameObject, false);
        NGUITools.SetActive(uiRank.gameObject, false);
        NGUITools.SetActive(uiJoin.gameObject, false);
        NGUITools.SetActive(uiJoinPopup.gameObject, false);

        UI_Manage.Instance.uiCommon.ShowWindow(
            UICommonWindow.Background, null);
        UI_Manage.Instance.uiCommon.ShowWindow(
            UICommonWindow.DownHomeButtons, new UIDownButtonParam(
            ButtonType.BtDownHome, ButtonCommonClicked));
        UI_Manage.Instance.uiCommon.ShowWindow(
            UICommonWindow.TopMoneyWithPlayerInfo, new UITopMoneyParam(
            true, ButtonCommonClicked, true));


        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        // A player who has not joined yet sees the join panel; everyone else sees the level list.
        if (!playerData.challenge_data.has_join) {
            uiJoin.Show(this, null);
        }
        else {
            uiLevelList.Show(this);
        }

        EnableButtons();
        CheckChallengeReward();
        // A non-null param must be a UIChallengeLevelRootParam, because the cast throws for any
        // other type.
        if (param != null) {
            UIChallengeLevelRootParam p = (UIChallengeLevelRootParam)param;
            if (p.isShowNextLevel) {
                StartCoroutine(ShowNextLevel(p.nextLevelId));
            }
        }
    }

    /// <summary>
    /// Opens the level's info through the list after a 0.5 second wait. This runs as a coroutine on
    /// this object, so it stops if the object is deactivated first.
    /// </summary>
    IEnumerator ShowNextLevel(int levelID) {
        yield return new WaitForSeconds(0.5f);
        uiLevelList.ShowLevelInfo(levelID);
    }

    public void Hide(object param) {
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background, null);
    }

    public void EnableButtons() {
        buttonEnable = true;
        btBack.isEnabled = true;
    }

    public void DisableButtons() {
        buttonEnable = false;
        btBack.isEnabled = false;
    }

    public void KeyEscapeClicked() {
    }

    /// <summary>
    /// Returns true only when player data exists and is synced, the last season is flagged as
    /// having a reward, and the rank-challenge popup is not already showing. In that case it asks
    /// UI_Manage to show the week result popup.
    /// </summary>
    public bool CheckChallengeReward() {
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        if (playerData == null || !playerData.data_sync) {
            return false;
        }
        if (playerData.challenge_data.last_season_has_reward) {
            if (!UI_Manage.Instance.uiRankChallengePopupCreator.IsShowing()) {
                UI_Manage.Instance.
                    HandleMessage(UI_Manage_Message.UMM_RankChallengePopup_Show,
                                  new UIRankChallengePopupParam(
                    RankChallengePopupWindows.WeekResult));
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Back plays the click sound, hides this screen, then shows the game mode screen, in that
    /// order.
    /// </summary>
    private void ButtonOnClicked(GameObject button) {
        if (button == btBack.gameObject) {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Hide, null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Show, null);
        }
    }

    /// <summary>
    /// Every listed button except settings hides this screen before the shared top or bottom bar
    /// handler responds; unlisted button types do nothing.
    /// </summary>
    private void ButtonCommonClicked(ButtonType buttonType) {
        switch (buttonType) {
            case ButtonType.BtTopSetting:
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtTopDiamond:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Hide, null);
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtTopGold:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Hide, null);
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownStore:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Hide, null);
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownEquip:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Hide, null);
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownHome:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Hide, null);
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownChat:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Hide, null);
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownRank:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Hide, null);
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
        }
    }


    public void UpdateItems() {
        uiLevelList.UpdateState();
    }

    /// <summary>
    /// Called from the level list; opens the info panel for the clicked level with its index and
    /// state.
    /// </summary>
    public void LevelClicked(int levelID, int levelIndex, ChallengeLevelItemState state) {
        uiLevelInfo.Show(this, levelID, levelIndex, state);
    }

    public bool IsShowing() {
        return this.gameObject.activeInHierarchy;
    }
}
