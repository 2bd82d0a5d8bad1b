/*
 * Drives the challenge rank window. It picks a starting challenge group from the player's
 * challenge data, highlights that group's button and shows either the prize panel or the ranking
 * panel for it. The active tab and the selected group are kept in two fields. Each click updates
 * one of them and then calls ShowWindow, which hands the group to the visible child panel and
 * hides the other panel. The child panels call back into this class to read the shared per-group
 * prize index and to hide the waiting indicator.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI_Rank_Challenge : MonoBehaviour
{

    public UI_Rank_Challenge_Prize uiPrize;
    public UI_Rank_Challenge_Ranking uiRanking;

    public UIButton btAmateur;
    public UIButton btProfessional;
    public UIButton btExpert;
    public UIButton btMaster;

    public UIChangeWidgeColor wiAmateur;
    public UIChangeWidgeColor wiProfessional;
    public UIChangeWidgeColor wiExpert;
    public UIChangeWidgeColor wiMaster;

    public List<GameObject> BtnGroup;
    public UISprite sBoard;  
    private int index;
    private bool hasSetScale = false;

    private ChallengeGroup challengeGroupState = ChallengeGroup.Amateur;
    /// <summary>
    /// Per-group target index, read by the prize panel to pick its starting element. A group with
    /// no entry makes the prize panel start from 0.
    /// </summary>
    private Dictionary<ChallengeGroup, int> ShowPrizeIndex = new Dictionary<ChallengeGroup, int>();
    private ChallengeRankCommonWindow challengeRankCommonWindow = ChallengeRankCommonWindow.Ranking;
    private bool buttonEnable = true;
    public Dictionary<ChallengeGroup, int> SetPrizeIndex
    {
        get
        {
            return ShowPrizeIndex;
        }
        set
        {
            ShowPrizeIndex = value;
        }
    }
    public UIButton btPrizesLight;
    public UIButton btRankingLight;
    public UIButton btPrizes;

    public UIButton btRanking;


    public UI_WaitLoading uiWaitLoading;

    /// <summary>
    /// Every tab button and group button goes to the single ButtonOnClicked handler, which tells
    /// them apart by comparing the clicked object.
    /// </summary>
    void Start()
    {

        UIEventListener.Get(btPrizesLight.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btRankingLight.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btPrizes.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btRanking.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btAmateur.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btProfessional.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btExpert.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btMaster.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// Each opening resets the window to the Ranking tab before choosing the group to display.
    /// </summary>
    public void Show(UI_Rank uiRank)
    {
        NGUITools.SetActive(gameObject, true);
        challengeRankCommonWindow = ChallengeRankCommonWindow.Ranking;

        ChallengeData challengeData = PlayerDataLoader.GetPlayerData().challenge_data;

        ChallengeGroup maxGroup = challengeData.GetMaxChallengeGroup();
        // When this season is unlocked, the joined group replaces the computed maximum. When it is
        // not unlocked, last season's group is used if it is a defined enum value. Otherwise the
        // computed maximum stays.
        if (challengeData.this_season_has_unlocked)
        {
            if (challengeData.has_join)
            {
                maxGroup = (ChallengeGroup)challengeData.challenge_group;
            }
        }
        else
        {
            if (System.Enum.IsDefined(typeof(ChallengeGroup), challengeData.last_season_challenge_group))
            {
                maxGroup = (ChallengeGroup)challengeData.last_season_challenge_group;
            }
        }
        // Keeps the group between 1 and the unlocked maximum: a group above the maximum shows as
        // that maximum, and 0 or less becomes 1.
        maxGroup = (ChallengeGroup)Mathf.Clamp((int)maxGroup, 1, GameParam.UNLOCKED_MAX_CHALLENGE_GROUP);
        SetButtonState(maxGroup);
        ShowWindow(challengeRankCommonWindow);


        // Show re-enables the buttons here because Hide disables them.
        EnableButtons();
    }
    /// <summary>
    /// All four tab buttons are hidden first. Each case then shows the highlighted button of the
    /// active tab and the plain button of the other tab, which is the one a click switches to.
    /// </summary>
    public void ShowWindow(ChallengeRankCommonWindow _rankWindows)
    {
        NGUITools.SetActive(btPrizesLight.gameObject, false);
        NGUITools.SetActive(btRankingLight.gameObject, false);
        NGUITools.SetActive(btPrizes.gameObject, false);
        NGUITools.SetActive(btRanking.gameObject, false);

        switch (_rankWindows)
        {
            case ChallengeRankCommonWindow.Prizes:
                NGUITools.SetActive(btPrizesLight.gameObject, true);
                NGUITools.SetActive(btRanking.gameObject, true);
                // The other panel is hidden before this one is shown with the group currently
                // stored in challengeGroupState.
                uiRanking.Hide(null);
                uiPrize.Show(this, challengeGroupState);
                break;
            case ChallengeRankCommonWindow.Ranking:
                NGUITools.SetActive(btRankingLight.gameObject, true);
                NGUITools.SetActive(btPrizes.gameObject, true);
                uiPrize.Hide(null);
                uiRanking.Show(this, challengeGroupState);
                break;
        }
    }
    /// <summary>
    /// The buttons are disabled before the window is deactivated. They stay disabled until the next
    /// Show calls EnableButtons.
    /// </summary>
    public void Hide(object param)
    {
        DisableButtons();

        NGUITools.SetActive(gameObject, false);
    }

  

    public void EnableButtons()
    {
        buttonEnable = true;
        btPrizesLight.isEnabled = true;
        btRankingLight.isEnabled = true;
        btPrizes.isEnabled = true;
        btRanking.isEnabled = true;
        btAmateur.isEnabled = true;
        btProfessional.isEnabled = true;
        btExpert.isEnabled = true;
        btMaster.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btPrizesLight.isEnabled = false;
        btRankingLight.isEnabled = false;
        btPrizes.isEnabled = false;
        btRanking.isEnabled = false;
        btAmateur.isEnabled = false;
        btProfessional.isEnabled = false;
        btExpert.isEnabled = false;
        btMaster.isEnabled = false;
    }

    /// <summary>
    /// The highlighted tab buttons match none of the branches, so clicking the active tab only
    /// plays the click sound.
    /// </summary>
    void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f, false);

        if (button == btPrizes.gameObject)
        {
            challengeRankCommonWindow = ChallengeRankCommonWindow.Prizes;
            ShowWindow(challengeRankCommonWindow);
        }
        else if (button == btRanking.gameObject)
        {
            challengeRankCommonWindow = ChallengeRankCommonWindow.Ranking;
            ShowWindow(challengeRankCommonWindow);
        }
        else if (button == btAmateur.gameObject)
        {
            // Group buttons keep the current tab and reload it for the newly selected group.
            SetButtonState(ChallengeGroup.Amateur);
            ShowWindow(challengeRankCommonWindow);
        }
        else if (button == btProfessional.gameObject)
        {
            SetButtonState(ChallengeGroup.Professional);
            ShowWindow(challengeRankCommonWindow);
        }
        else if (button == btExpert.gameObject)
        {
            SetButtonState(ChallengeGroup.Expert);
            ShowWindow(challengeRankCommonWindow);
        }
        else if (button == btMaster.gameObject)
        {
            SetButtonState(ChallengeGroup.Master);
            ShowWindow(challengeRankCommonWindow);
        }
    }
    /// <summary>
    /// Stores the group clamped to the unlocked range, tints the matching widget white and the
    /// other three gray, then lays out the button row again.
    /// </summary>
    public void SetButtonState(ChallengeGroup _challengeGroupState)
    {
        challengeGroupState = (ChallengeGroup)Mathf.Clamp((int)_challengeGroupState, 1, GameParam.UNLOCKED_MAX_CHALLENGE_GROUP);
        switch (_challengeGroupState)
        {
            case ChallengeGroup.Amateur:
                wiAmateur.ChangeColor(Color.white);
                wiProfessional.ChangeColor(Color.gray);
                wiExpert.ChangeColor(Color.gray);
                wiMaster.ChangeColor(Color.gray);
                break;
            case ChallengeGroup.Professional:
                wiAmateur.ChangeColor(Color.gray);
                wiProfessional.ChangeColor(Color.white);
                wiExpert.ChangeColor(Color.gray);
                wiMaster.ChangeColor(Color.gray);
                break;
            case ChallengeGroup.Expert:
                wiAmateur.ChangeColor(Color.gray);
                wiProfessional.ChangeColor(Color.gray);
                wiExpert.ChangeColor(Color.white);
                wiMaster.ChangeColor(Color.gray);
                break;
            case ChallengeGroup.Master:
                wiAmateur.ChangeColor(Color.gray);
                wiProfessional.ChangeColor(Color.gray);
                wiExpert.ChangeColor(Color.gray);
                wiMaster.ChangeColor(Color.white);
                break;
        }
        UpdateState();
    }

    /// <summary>
    /// Only the first UNLOCKED_MAX_CHALLENGE_GROUP entries stay active. Every entry is spaced
    /// evenly across the board sprite width, centred on x = 0, and keeps the first button's y and
    /// z.
    /// </summary>
    public void UpdateState()
    {
        if (BtnGroup == null || BtnGroup.Count == 0)
            return;

        for (int i = 0; i < BtnGroup.Count; ++i)
        {
            NGUITools.SetActive(BtnGroup[i].gameObject, false);
        }

        Vector3 v = BtnGroup[0].transform.localPosition;
        int width = sBoard.width;

        int showCount = GameParam.UNLOCKED_MAX_CHALLENGE_GROUP;

        // width / showCount is integer division, so the fraction is dropped before the value
        // becomes a float: a width of 700 with 3 shown gives a space of 233.
        float space = width / showCount;
        for (int i = 0; i < showCount; ++i)
        {
            NGUITools.SetActive(BtnGroup[i].gameObject, true);
        }
        for (int i = 0; i < BtnGroup.Count; ++i)
        {
            // The centre of slot i is (2i + 1 - showCount) * space / 2. With width 600 and 3
            // shown, space is 200 and the buttons land at -200, 0 and 200. A fourth, inactive
            // button is placed at 400.
            BtnGroup[i].transform.localPosition = new Vector3((2 * i + 1 - showCount) * (space / 2), v.y, v.z);
        }
    }

    public void ShowWaiting()
    {
        uiWaitLoading.Show(false);
    }

    public void HideWaitiing()
    {
        uiWaitLoading.Hide();
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Forwards the refresh to whichever panel matches the active tab.
    /// </summary>
    public void SetUpdateName()
    {
         switch (challengeRankCommonWindow)
        {
            case ChallengeRankCommonWindow.Prizes:
               uiPrize.SetUpdateName();
                break;
            case ChallengeRankCommonWindow.Ranking:
               uiRanking.SetUpdateName();
                break;
        }
    }

}
