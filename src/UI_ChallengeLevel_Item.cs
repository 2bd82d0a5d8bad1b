/*
 * Represents one level cell in the challenge level list. Init binds the cell to the list, a level
 * id and a zero-based index. UpdateState works out locked, unlocked or passed from how many levels
 * the player has passed and shows the matching child object; for passed levels it also adds a
 * medal icon and a perfect marker based on the stored score and the level's thresholds. Clicking
 * an unlocked cell reports the level back to the list.
 */
using UnityEngine;

public class UI_ChallengeLevel_Item : MonoBehaviour {
    private ChallengeLevelItemState state;
    private UI_ChallengeLevel_List uiLevelList;

    public GameObject objUnlockPassed;
    public GameObject objUnlockNotPlayed;
    public GameObject objLocked;
    public GameObject objPefect;

    public UIButton btUnlockedPassed;
    public UIButton btUnlockedNotPlayed;
    public UIButton btLocked;

    public UILabel lLevel1;
    public UILabel lLevel2;

    public UISprite sPassMedalIcon;

    private int index;
    [HideInInspector]
    public int levelID;
    private bool hasSetScale = false;
    private GameType gameType = GameType.Bingo;

    public void Init(UI_ChallengeLevel_List _uiLevelList, GameType _gameType, int _levelID, int _index) {
        if (!hasSetScale) {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        gameType = _gameType;
        levelID = _levelID;
        index = _index;
        uiLevelList = _uiLevelList;
    }

    /// <summary>
    /// State comes from the cell's position, not its level id. With 3 entries in pass_level_info,
    /// indices 0 to 2 are passed, index 3 is unlocked but not played, and index 4 or higher is
    /// locked unless UI_Loading_Connect.unlock_all_level is set.
    /// </summary>
    public void UpdateState() {
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        int passLevelCount = playerData.challenge_data.pass_level_info.Count;
        if (index < passLevelCount) {
            state = ChallengeLevelItemState.Unlocked_Passed;
        }
        else if (index == passLevelCount || UI_Loading_Connect.unlock_all_level) {
            state = ChallengeLevelItemState.Unlocked_NotPlayed;
        }
        else {
            state = ChallengeLevelItemState.Locked;
        }

        // Every indicator is hidden first, so only the ones for the current state end up visible.
        NGUITools.SetActive(objUnlockPassed, false);
        NGUITools.SetActive(objUnlockNotPlayed, false);
        NGUITools.SetActive(objLocked, false);
        NGUITools.SetActive(objPefect, false);
        NGUITools.SetActive(sPassMedalIcon.gameObject, false);
        switch (state) {
            case ChallengeLevelItemState.Locked:
                NGUITools.SetActive(objLocked, true);
                break;
            case ChallengeLevelItemState.Unlocked_NotPlayed:
                NGUITools.SetActive(objUnlockNotPlayed, true);
                break;
            case ChallengeLevelItemState.Unlocked_Passed:
                NGUITools.SetActive(objUnlockPassed, true);
                ChallengeLevel challengePassLevel = playerData.challenge_data.GetPassInfoByID(levelID);
                if (challengePassLevel != null) {
                    ChallengeLevelOriData challengeLevelOriData = ChallengeLevelLoader.GetChallengeLevelOriData(levelID);

                    showPassLevelIcon(challengePassLevel);
                    // The perfect marker appears when the recorded score reaches the level's
                    // full_score.
                    if (challengePassLevel.get_score >= challengeLevelOriData.full_score) {
                        NGUITools.SetActive(objPefect, true);
                    }
                }
                break;
        }

        // Both labels show the one-based position; for example, index 0 shows 1.
        lLevel1.text = (index + 1).ToString();
        lLevel2.text = lLevel1.text;
    }

    void Start() {
        UIEventListener.Get(btUnlockedPassed.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btUnlockedNotPlayed.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btLocked.gameObject).onClick = ButtonOnClicked;

    }

    public void Hide(object param) {
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons() {
        btUnlockedPassed.isEnabled = true;
        btUnlockedNotPlayed.isEnabled = true;
        btLocked.isEnabled = true;
    }

    public void DisableButtons() {
        btUnlockedPassed.isEnabled = false;
        btUnlockedNotPlayed.isEnabled = false;
        btLocked.isEnabled = false;
    }

    private void ButtonOnClicked(GameObject button) {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f);
        if (button == btUnlockedPassed.gameObject ||
            button == btUnlockedNotPlayed.gameObject) {
            ShowLevelInfo();
        }
        else if (button == this.btLocked.gameObject) {

        }
    }

    /// <summary>
    /// Locked cells never report a click to the list.
    /// </summary>
    public void ShowLevelInfo() {
        if (state == ChallengeLevelItemState.Locked) {
            return;
        }
        uiLevelList.LevelClicked(levelID, index, state);
    }

    /// <summary>
    /// Does nothing when either the pass record or the level data is missing. Otherwise the medal
    /// follows score bands: gold_score or above gives Gold, silver_score up to gold gives Silvel,
    /// and anything lower keeps Copper. For example, with thresholds 100, 200 and 300, a score of
    /// 250 gives Silvel.
    /// </summary>
    public void showPassLevelIcon(ChallengeLevel challengePassLevel) {
        ChallengeLevelOriData challengeLevelOriData = ChallengeLevelLoader.GetChallengeLevelOriData(levelID);
        if (challengePassLevel == null || challengeLevelOriData == null) {
            return;
        }
        NGUITools.SetActive(this.sPassMedalIcon.gameObject, true);
        ChallengeMedalType medalType = ChallengeMedalType.Copper;
        if (challengePassLevel.get_score >= challengeLevelOriData.pass_score && challengePassLevel.get_score < challengeLevelOriData.silver_score) {
            medalType = ChallengeMedalType.Copper;
        }
        else if (challengePassLevel.get_score >= challengeLevelOriData.silver_score && challengePassLevel.get_score < challengeLevelOriData.gold_score) {
            medalType = ChallengeMedalType.Silvel;
        }
        else if(challengePassLevel.get_score >= challengeLevelOriData.gold_score){
            medalType = ChallengeMedalType.Gold;
        }
        sPassMedalIcon.spriteName = UISpriteName.GetChallengeLevelMedal(medalType);
    }
}
