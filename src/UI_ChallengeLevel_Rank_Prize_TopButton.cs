/*
 * Runs the row of group tabs above the prize list: it highlights the selected group, spaces the
 * tabs evenly across the board sprite, and forwards tab clicks to the prize view. A click goes to
 * GroupButtonClicked, which rebuilds the prize list and calls Show here again, so the highlight is
 * refreshed along that path rather than in the click handler. Show must run before any click,
 * because it sets the prize view that the handler calls.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI_ChallengeLevel_Rank_Prize_TopButton : MonoBehaviour
{
    public UIButton btAmateur;
    public UIButton btProfessional;
    public UIButton btExpert;
    public UIButton btMaster;

    public UIChangeWidgeColor wiAmateur;
    public UIChangeWidgeColor wiProfessional;
    public UIChangeWidgeColor wiExpert;
    public UIChangeWidgeColor wiMaster;

    private UI_ChallengeLevel_Rank_Prize uiPrize ;
    public List<GameObject> BtnGroup;

    public UISprite sBoard ;
    private int index;
    private bool hasSetScale = false;
    private bool buttonEnable = true;

	// Use this for initialization
	void Start ()
    {
        UIEventListener.Get(this.btAmateur.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(this.btProfessional.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(this.btExpert.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(this.btMaster.gameObject).onClick = ButtonOnClicked;
	}

    public void Show(UI_ChallengeLevel_Rank_Prize _uiPrize, ChallengeGroup _challengeGroupState)
    {
        this.uiPrize = _uiPrize;
        NGUITools.SetActive(this.gameObject, true);

        this.SetButtonState(_challengeGroupState);

        this.EnableButtons();
    }

    public void SetButtonState(ChallengeGroup _challengeGroupState)
    {

        // Clamped to the unlocked range as the prize view does; the selected tab turns white and
        // the other three turn gray.
        _challengeGroupState = (ChallengeGroup)Mathf.Clamp((int)_challengeGroupState, 1, GameParam.UNLOCKED_MAX_CHALLENGE_GROUP);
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

        this.UpdateState();
    }

    public void Hide(bool enforce)
    {
        this.DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons()
    {
        this.buttonEnable = true;
        this.btAmateur.isEnabled = true;
        this.btProfessional.isEnabled = true;
        this.btExpert.isEnabled = true;
        this.btMaster.isEnabled = true;
    }

    public void DisableButtons()
    {
        this.buttonEnable = false;
        this.btAmateur.isEnabled = false;
        this.btProfessional.isEnabled = false;
        this.btExpert.isEnabled = false;
        this.btMaster.isEnabled = false;
    }

    /// <summary>
    /// The click sound plays for every click that reaches here, even when no button matches.
    /// </summary>
    private void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1, false);

        if (button == this.btAmateur.gameObject)
        {
            this.uiPrize.GroupButtonClicked(ChallengeGroup.Amateur);
        }
        else if (button == this.btProfessional.gameObject)
        {
            this.uiPrize.GroupButtonClicked(ChallengeGroup.Professional);
        }
        else if (button == this.btExpert.gameObject)
        {
            this.uiPrize.GroupButtonClicked(ChallengeGroup.Expert);
        }
        else if (button == this.btMaster.gameObject)
        {
            this.uiPrize.GroupButtonClicked(ChallengeGroup.Master);
        }
    }

    public void UpdateState()
    {
        // Nothing is laid out without tab objects; BtnGroup must hold at least
        // UNLOCKED_MAX_CHALLENGE_GROUP entries, since that many are indexed below.
        if (this.BtnGroup == null || this.BtnGroup.Count == 0)
        {
            return;
        }

        // Every tab is hidden first, so afterwards only the first BtnCount are shown and the rest
        // stay hidden.
        for (int i = 0; i < this.BtnGroup.Count; i++)
        {
            NGUITools.SetActive(BtnGroup[i].gameObject, false);
        }

        Vector3 firstpoin = BtnGroup[0].transform.localPosition;

        int Widths = this.sBoard.width;
        int BtnCount = GameParam.UNLOCKED_MAX_CHALLENGE_GROUP;
        // Both operands are ints, so the width per tab is truncated before it becomes a float: 700
        // / 3 gives 233.
        float WithPerBtn = Widths / BtnCount;

        for (int i = 0; i < BtnCount; i++)
        {
            NGUITools.SetActive(BtnGroup[i].gameObject, true);
        }

        for (int i = 0; i < BtnGroup.Count; i++)
        {
            // Centres the tabs on x = 0 using x = (2i + 1 - n) * w / 2, so with n = 4 and w = 200
            // the tabs sit at -300, -100, 100 and 300. Hidden tabs past n are positioned too,
            // further right, and y and z are copied from the first tab.
            this.BtnGroup[i].transform.localPosition = new Vector3((2 * i + 1 - BtnCount) * (WithPerBtn / 2), firstpoin.y, firstpoin.z);
        }
    }
}
