/*
 * Handles the row of four challenge group tabs above the ranking. Show links it to the owning
 * ranking screen. A click first tells that screen which group was chosen, then SetButtonState
 * highlights the tab and UpdateState lays out the visible tabs. Only the first
 * UNLOCKED_MAX_CHALLENGE_GROUP entries of BtnGroup are shown, and they are spaced evenly and
 * centred across the width of sBoard.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_ChallengeLevel_Rank_Ranking_TopButton : MonoBehaviour {

    public UIButton btAmateur;
    public UIButton btProfessional;
    public UIButton btExpert;
    public UIButton btMaster;

    public UIChangeWidgeColor wiAmateur;
    public UIChangeWidgeColor wiProfessional;
    public UIChangeWidgeColor wiExpert;
    public UIChangeWidgeColor wiMaster;

    /// <summary>
    /// Owning ranking screen. It is set in Show and must be set before any tab click, or the click
    /// handler dereferences null.
    /// </summary>
    UI_ChallengeLevel_Rank_Ranking uiRank;

    /// <summary>
    /// Tab objects in display order. UpdateState activates entries by index up to the unlocked
    /// count, so the list must hold at least that many.
    /// </summary>
    public List<GameObject> BtnGroup;
    public UISprite sBoard;

    int index = 0;

    bool hasSetScale = false;

    // Use this for initialization
	void Start () {
        UIEventListener.Get(btAmateur.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btProfessional.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btExpert.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btMaster.gameObject).onClick = ButtonOnClicked;
	}

    bool buttonEnable = true;
    /// <summary>
    /// Activates the bar, selects the given group and re-enables the tabs that Hide disabled.
    /// </summary>
    public void Show(UI_ChallengeLevel_Rank_Ranking _uiRank,ChallengeGroup _challengeGroupState)
    {
        uiRank = _uiRank;
        NGUITools.SetActive(gameObject, true);
        SetButtonState(_challengeGroupState);
        EnableButtons();
    } 
    public void SetButtonState(ChallengeGroup _challengeGroupState)
    {
        // Forces the group into 1..UNLOCKED_MAX_CHALLENGE_GROUP. Lower values highlight group 1
        // and higher values highlight the last unlocked group. The switch then makes exactly one
        // tab white and the rest gray.
        _challengeGroupState = (ChallengeGroup) Mathf.Clamp((int)_challengeGroupState, 1, GameParam.UNLOCKED_MAX_CHALLENGE_GROUP);

        switch (_challengeGroupState)
        {
            case ChallengeGroup.Amateur:
                {
                    wiAmateur.ChangeColor(Color.white);
                    wiProfessional.ChangeColor(Color.gray);
                    wiExpert.ChangeColor(Color.gray);
                    wiMaster.ChangeColor(Color.gray);
                }
                break;
            case ChallengeGroup.Professional:
                {
                    wiAmateur.ChangeColor(Color.gray);
                    wiProfessional.ChangeColor(Color.white);
                    wiExpert.ChangeColor(Color.gray);
                    wiMaster.ChangeColor(Color.gray);
                }
                break;
            case ChallengeGroup.Expert:
                {
                    wiAmateur.ChangeColor(Color.gray);
                    wiProfessional.ChangeColor(Color.gray);
                    wiExpert.ChangeColor(Color.white);
                    wiMaster.ChangeColor(Color.gray);
                }
                break;
            case ChallengeGroup.Master:
                {
                    wiAmateur.ChangeColor(Color.gray);
                    wiProfessional.ChangeColor(Color.gray);
                    wiExpert.ChangeColor(Color.gray);
                    wiMaster.ChangeColor(Color.white);
                }
                break;
        }
        // Layout runs on every selection, so a change in the unlocked count or the board width
        // takes effect on the next click.
        UpdateState();
    }
    /// <summary>
    /// Disables the tabs before hiding, so no click is handled while the bar is inactive.
    /// </summary>
    public void Hide(bool enforce)
    {
        DisableButtons();
        NGUITools.SetActive(gameObject, false);
    }
    public void EnableButtons()
    {
        buttonEnable = true;
        btAmateur.isEnabled = true;
        btProfessional.isEnabled = true;
        btExpert.isEnabled = true;
        btMaster.isEnabled = true;
    }
    public void DisableButtons()
    {
        buttonEnable = false;
        btAmateur.isEnabled = false;
        btProfessional.isEnabled = false;
        btExpert.isEnabled = false;
        btMaster.isEnabled = false;

    }
    /// <summary>
    /// Notifies the ranking screen before changing the highlight, so the screen's reaction runs
    /// while the old highlight is still shown.
    /// </summary>
    void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f);
        if (button == btAmateur.gameObject)
        {
            uiRank.GroupButtonClicked(ChallengeGroup.Amateur);
            SetButtonState(ChallengeGroup.Amateur);
        }
        else if(button == btProfessional.gameObject)
        {
            uiRank.GroupButtonClicked(ChallengeGroup.Professional);
            SetButtonState(ChallengeGroup.Professional);
        }
        else if (button == btExpert.gameObject)
        {
            uiRank.GroupButtonClicked(ChallengeGroup.Expert);
            SetButtonState(ChallengeGroup.Expert);
        }
        else if (button == btMaster.gameObject)
        {
            uiRank.GroupButtonClicked(ChallengeGroup.Master);
            SetButtonState(ChallengeGroup.Master);
        }
    }
    public void UpdateState()
    {
        // With no tabs configured, there is nothing to lay out.
        if (BtnGroup == null || BtnGroup.Count == 0)
        {
            return;
        }

        for (int i = 0; i < BtnGroup.Count; i++)
        {
            NGUITools.SetActive(BtnGroup[i].gameObject, false);
        }
        Vector3 pos = BtnGroup[0].transform.localPosition;
        int sBoardWidth = sBoard.width;
        int buttonNumber = (int)GameParam.UNLOCKED_MAX_CHALLENGE_GROUP;
        // Integer division sets the slot width. A 601-wide board with 3 tabs gives 200-wide slots.
        float separateWidth = sBoardWidth / buttonNumber;
        for (int i = 0; i < buttonNumber; i++)
        {
            NGUITools.SetActive(BtnGroup[i].gameObject, true);
        }
        for (int i = 0; i < BtnGroup.Count; i++)
        {
            // Slot centres sit at (2i+1-n)*w/2. With n = 3 and w = 200 that gives x = -200, 0 and
            // 200. Hidden tabs beyond n are also moved, and y and z keep the values of the first
            // tab.
            BtnGroup[i].transform.localPosition = new Vector3((float)(2 * i + 1 - buttonNumber) * (separateWidth / 2.0f), pos.y, pos.z);
        }
    }
}
