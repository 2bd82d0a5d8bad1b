/*
 * Shows the prize list for one group: it builds one parameter per rank key from the chest loader,
 * lets the wrap content fill rows on demand through OnInitializeItem, and scrolls to the row for
 * the player's stored rank. The top button strip calls GroupButtonClicked, which rebuilds the list
 * only when the group changes. Show must run before any of this, because it sets the rank window
 * whose SetPrizeIndex supplies the player's rank.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UI_ChallengeLevel_Rank_Prize : MonoBehaviour
{
    public UI_ChallengeLevel_Rank_Prize_TopButton uiGroupButton;
    public UIScrollView uiScrollView;
    public UIWrapContentEx uiWrapContentEx;

    private bool hasSetScale = false;
    private UI_ChallengeLevel_Rank uiLeague = null;
    private bool buttonEnable = true;

    private ChallengeGroup challengeGroup;
    public List<UIChallengeLevelParam> uiChallengeLevelParams = new List<UIChallengeLevelParam>();

    // Use this for initialization
    void Awake()
    {
        this.uiWrapContentEx.onInitializeItem = this.OnInitializeItem;
    }

	void Start ()
    {
	}

    public void Show(UI_ChallengeLevel_Rank _uiLeague, ChallengeGroup myGroup)
    {
        this.uiLeague = _uiLeague;
        NGUITools.SetActive(this.gameObject, true);

        //根据玩家的分组情况，设置界面的显示
        PlayerData pd = PlayerDataLoader.GetPlayerData();
        // Clamped to 1..UNLOCKED_MAX_CHALLENGE_GROUP, so a value outside the unlocked range opens
        // the nearest end of it instead.
        myGroup = (ChallengeGroup)Mathf.Clamp((int)myGroup, 1, GameParam.UNLOCKED_MAX_CHALLENGE_GROUP);

        this.UpdateState(myGroup);

        this.EnableButtons();

        this.uiLeague.HideWaitiing();
    }

    void UpdateState(ChallengeGroup group)
    {

        this.challengeGroup = group;

        //选中组别
        this.uiGroupButton.Show(this, group);

        List<int> allranks = ChallengeGroupChestLoader.GetChallengeGroupChestKindIDs();
        this.uiChallengeLevelParams.Clear();
        // The player's rank key for this group stays 0 when none is stored; every row gets the
        // same value to compare against its own rank.
        int king = 0;

        //从数据库中获取Rank
        if (uiLeague.SetPrizeIndex.ContainsKey(group))
        {
            king = uiLeague.SetPrizeIndex[group];
        }

        for (int i = 0; i < allranks.Count; i++)
        {
            this.uiChallengeLevelParams.Add(new UIChallengeLevelParam(allranks[i], group, king));
        }

        //显示每个item
        NGUITools.SetActive(this.uiScrollView.gameObject, true);
        // Real indices run from -(n-1) to 0, and OnInitializeItem takes their absolute value, so
        // they map to list positions n-1 down to 0.
        this.uiWrapContentEx.Init(-(this.uiChallengeLevelParams.Count-1), 0);
        this.uiWrapContentEx.ShowElementByIndex(RealRankIndex(king));
    }

    void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        int realIndex_xx = Mathf.Abs(realIndex);
        go.name = realIndex_xx.ToString();

        UI_ChallengeLevel_Rank_Prize_Item uppi = go.transform.GetComponent<UI_ChallengeLevel_Rank_Prize_Item>();

        // Rows whose index falls outside the list keep showing their earlier content.
        if (realIndex_xx >= 0 && realIndex_xx < uiChallengeLevelParams.Count)
        {
            uppi.Show(uiChallengeLevelParams[realIndex_xx]);
        }
    }

    public void Hide(System.Object param)
    {
        this.DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons()
    {
        this.buttonEnable = true;
        this.uiGroupButton.EnableButtons();
    }

    public void DisableButtons()
    {
        this.buttonEnable = false;
        this.uiGroupButton.DisableButtons();
    }

    private void ButtonOnClicked(GameObject button)
    {

    }

    public void GroupButtonClicked(ChallengeGroup group)
    {
        if (this.challengeGroup != group)
        {
            this.UpdateState(group);
        }
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Keys above 100 encode a percentage as 100 + percent and are collapsed into four bands:
    /// 101..125 gives 101, 126..150 gives 102, 151..175 gives 103, and anything above 175 gives
    /// 104. For example, 140 becomes 102. Keys of 100 or less pass through unchanged.
    /// </summary>
    public int RealRankIndex(int topPrecent)
    {
        int index = topPrecent;
        if ((topPrecent - 100) > 75)
        {
            index = 104;
        }
        else if ((topPrecent - 100) <= 75 && (topPrecent - 100) > 50)
        {
            index = 103;
        }
        else if ((topPrecent - 100) <= 50 && (topPrecent - 100) > 25)
        {
            index = 102;
        }
        else if ((topPrecent - 100) <= 25 && (topPrecent - 100) > 0)
        {
            index = 101;
        }
        return index;
    }
}

/// <summary>
/// Data for one prize row: the row's rank key, the player's rank key in the same encoding, and the
/// group whose chest is shown.
/// </summary>
public class UIChallengeLevelParam
{
    public int rank;
    public int MyRank;
    public ChallengeGroup group;
    public UIChallengeLevelParam(int _rank, ChallengeGroup _group, int _myRank)
    {
        rank = _rank;
        group = _group;
        MyRank = _myRank;
    }
}
