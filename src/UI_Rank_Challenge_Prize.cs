/*
 * Fills a wrapped scroll list with one prize entry per chest kind for a challenge group, then
 * scrolls to the entry chosen by the parent window's per-group prize index. The wrap content is
 * given indices from -(count - 1) to 0, and the item callback maps each index back to the list by
 * its absolute value.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI_Rank_Challenge_Prize : MonoBehaviour
{
    public UIScrollView uiScrollView;
    public UIWrapContentEx uiWrapContentEx;
    private bool hasSetScale = false;

    public List<UIChallengeLevelParam> uiChallengeLevelParams = new List<UIChallengeLevelParam>();

    void Awake()
    {
        // The callback is set in Awake so that it is in place before any Show fills the list.
        uiWrapContentEx.onInitializeItem = OnInitializeItem;
    }

    private UI_Rank_Challenge uiRankChallenge;
    private ChallengeGroup challengeGroup;

    public void Show(UI_Rank_Challenge _uiRankChallenge, ChallengeGroup myGroup)
    {
        // The parent must be stored first, because UpdateState reads its SetPrizeIndex.
        uiRankChallenge = _uiRankChallenge;
        NGUITools.SetActive(gameObject, true);
        myGroup = (ChallengeGroup)Mathf.Clamp((int)myGroup, 1, GameParam.UNLOCKED_MAX_CHALLENGE_GROUP);

        UpdateState(myGroup);
        uiRankChallenge.HideWaitiing();
    }


    void UpdateState(ChallengeGroup group)
    {
        challengeGroup = group;

        List<int> chestIDs = ChallengeGroupChestLoader.GetChallengeGroupChestKindIDs();

        uiChallengeLevelParams.Clear();

        int targetIndex = 0;
        if (uiRankChallenge.SetPrizeIndex.ContainsKey(group))
        {
            targetIndex = uiRankChallenge.SetPrizeIndex[group];
        }

        for (int i = 0; i < chestIDs.Count; ++i)
        {
            uiChallengeLevelParams.Add(new UIChallengeLevelParam(chestIDs[i], group, targetIndex));
        }

        NGUITools.SetActive(uiScrollView.gameObject, true);
        // With 5 chests the range is -4 to 0, and a realIndex of -3 then loads entry 3.
        uiWrapContentEx.Init(-(uiChallengeLevelParams.Count - 1), 0);

        uiWrapContentEx.ShowElementByIndex(RealRankIndex(targetIndex));
    }

    void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        int tmpIndex = Mathf.Abs(realIndex);
        go.name = tmpIndex.ToString();

        UI_ChallengeLevel_Rank_Prize_Item ChallengeLevelPrizeItem = go.transform.GetComponent<UI_ChallengeLevel_Rank_Prize_Item>();

        if (tmpIndex >= 0 && tmpIndex < uiChallengeLevelParams.Count)
        {
            ChallengeLevelPrizeItem.Show(uiChallengeLevelParams[tmpIndex]);
        }
    }

    public void SetUpdateName()
    {
        uiWrapContentEx.UpdareData();
    }


    public void Hide(object param)
    {
        NGUITools.SetActive(gameObject, false);
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
    /// <summary>
    /// Values up to 100 pass through unchanged. Values above 100 fall into buckets of 25: 101-125
    /// gives 101, 126-150 gives 102, 151-175 gives 103, and anything above 175 gives 104. For
    /// example, 160 is 60 over 100, which is above 50 and at most 75, so the result is 103.
    /// </summary>
    public int RealRankIndex(int topPrecent)
    {
        int realIndex = topPrecent;
        if (topPrecent - 100 > 75)
        {
            realIndex = 104;
        }
        else if (topPrecent - 100 <= 75 && topPrecent - 100 > 50)
        {
            realIndex = 103;
        }
        else if (topPrecent - 100 <= 50 && topPrecent - 100 > 25)
        {
            realIndex = 102;
        }
        else if (topPrecent - 100 <= 25 && topPrecent - 100 > 0)
        {
            realIndex = 101;
        }
        return realIndex;
    }
}
