/*
 * Shows the achievement screen's category tabs and the scrolling list of achievements for the
 * selected category. UpdateAchieveInfo fills each category item with its points and new-entry
 * badge, and on opening can select the first category that has new entries. RefreshAchievementItem
 * rebuilds ShowAchieveItems from the loader, putting completed but uncollected entries first. It
 * then sizes the wrap content, which calls OnInitializeItem to fill each visible cell by index.
 * RefreshGetAchievementItem swaps entries in place after a reward is claimed. Tab clicks go
 * through ButtonOnClicked to the list refresh and the big/small button swap.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class UI_AchieveClassify : MonoBehaviour {
    public List<UI_PlayerInfo_AchievementItem> achievement;
    public List<UIButton> SelectShowachieve;  //非选中状态下面的成就种类
    public List<UIButton> SelectShowachieveBig;   //选中状态下面的成就种类
    public Dictionary<AchievementType, AchievementItem> listAchievementInfo = new Dictionary<AchievementType, AchievementItem>();  //存储所有类型成就的信息

    public Transform tAchievementItemParent;  //保存ShowitemControl 坐标偏移的Transform
    public List<UI_AchievementItem> AchievementItemList;  //保存滚动显示的成就Item预设

    public Dictionary<AchievementType, int> AllAcievementItemNewCount = new Dictionary<AchievementType, int>();//新成就的个数

    private int BigButton = 1;  //当前选择的按钮下标

    public Color32 PointWhiteColor = new Color32(0, 204, 255, 255);
    public Color SelectColor = Color.white;

    public Vector3 BigScale = new Vector3(1.2f, 1.2f, 1.2f);

    public Color32 IconGrayColor = new Color32(131, 131, 131, 255);
    public Color32 PointGrayColor = new Color32(0, 146, 183, 255);
    public Color32 NameGrayColor = new Color32(180, 180, 180, 255);

    public UIWrapContentEx uiWrapContentEx;

    List<AchieveItem> ShowAchieveItems = new List<AchieveItem>();

    void Awake() {
        // Wired in Awake so the callback is in place before any Init on the wrap content asks for
        // cells.
        uiWrapContentEx.onInitializeItem = OnInitializeItem;
    }
    // Use this for initialization
    void Start() {
        for (int i = 0; i < SelectShowachieve.Count; i++) {
            // Small and big tab buttons share one handler, which finds the tab by matching index
            // in both lists.
            UIEventListener.Get(SelectShowachieve[i].gameObject).onClick = ButtonOnClicked;
        }
        for (int i = 0; i < SelectShowachieveBig.Count; i++) {
            UIEventListener.Get(SelectShowachieveBig[i].gameObject).onClick = ButtonOnClicked;
        }
    }

    public AchievementType SelectAchievementType = AchievementType.MATCH;
	
	/// <summary>
	/// With isShow true, as on opening, it also picks the category and rebuilds the list; with
	/// false it only refreshes the tab items and the highlighted button.
	/// </summary>
	public void UpdateAchieveInfo(bool isShow = false) {
        AchievementData achievement_data = PlayerDataLoader.GetPlayerData().achievement_data;

        bool isFind = false;
        for (int i = 0; i < achievement.Count; i++) {
            AchievementType achievementType = achievement[i].AchieveType;

            // Categories missing from the new-count map keep their badge state unchanged.
            if (AllAcievementItemNewCount.ContainsKey(achievementType)) {
                // The first category in list order with a positive count wins: with MATCH 0, CUP
                // 2, RICH 1 in that order, CUP is selected.
                if (isShow && !isFind && AllAcievementItemNewCount[achievementType] > 0) {
                    SelectAchievementType = achievementType; isFind = true;
                }
                achievement[i].UpdateState(AllAcievementItemNewCount[achievementType]);
            }

            // Each known type shows its own points_count; an item of any other type gets no Show
            // call here.
            if (achievementType == AchievementType.MATCH) {
                achievement[i].Show(new AchievementItem(achievement_data.match_data.points_count, achievementType));
            }
            if (achievementType == AchievementType.CUP) {
                achievement[i].Show(new AchievementItem(achievement_data.cup_data.points_count, achievementType));
            }
            if (achievementType == AchievementType.RICH) {
                achievement[i].Show(new AchievementItem(achievement_data.rich_data.points_count, achievementType));
            }
            if (achievementType == AchievementType.CHALLENGE) {
                achievement[i].Show(new AchievementItem(achievement_data.challenge_data.points_count, achievementType));
            }
        }

        // Falls back to MATCH only on opening; a plain refresh keeps the current selection.
        if (!isFind && isShow) SelectAchievementType = AchievementType.MATCH;

        // The tab index is the enum value minus one, so the tab lists must follow the enum's
        // numbering.
        SetSelectBtnBig((int)SelectAchievementType - 1);
        if (isShow) {
            RefreshAchievementItem(SelectAchievementType);
        }
    }
    /// <summary>
    /// Exactly the matching index shows its big button. An index outside the list leaves every tab
    /// small. SelectShowachieveBig needs at least as many entries as SelectShowachieve.
    /// </summary>
    public void SetSelectBtnBig(int mingindex) {
        for (int i = 0; i < SelectShowachieve.Count; i++) {
            if (mingindex == i) {
                NGUITools.SetActive(SelectShowachieve[i].gameObject, false);
                NGUITools.SetActive(SelectShowachieveBig[i].gameObject, true);
            } else {
                NGUITools.SetActive(SelectShowachieve[i].gameObject, true);
                NGUITools.SetActive(SelectShowachieveBig[i].gameObject, false);
            }
        }
    }


    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex) {
        // Wrap indices run from -(Count-1) to 0 (see the Init call below), so realIndex -3 maps to
        // entry 3.
        int index = Mathf.Abs(realIndex);
        // Indices past the end of the list leave the cell as it was.
        if (ShowAchieveItems.Count > index) {
            UI_AchievementItem cell = go.GetComponent<UI_AchievementItem>();
            cell.Show(ShowAchieveItems[index]);
        }
    }

    public void RefreshAchievementItem(AchievementType achievementType) {
        SelectAchievementType = achievementType;
        // The outer collection is indexed by the category's enum value.
        List<AchievementListOriData> data = AchievementListLoader.GetAllAchievementListRealtimeBigTypeDatas()[(int)achievementType];
        ShowAchieveItems.Clear();
        int index = 0;
        for (int i = 0; i < data.Count; i++) {
            AchievementListRealtimeData rdata = AchievementListLoader.GetAchievementListRealtimeData(data[i].number);
            AchieveItem ai = new AchieveItem(data[i].achievement_title, data[i].describe, data[i].point, data[i].reward_number, data[i].level, data[i].small_type, data[i].achievement_prepose_no, rdata.now_achievement_count, data[i].count, data[i].number, rdata.isCollect, false, data[i].reward_type, SelectAchievementType);
            // Completed but uncollected entries are inserted at a running front index, which keeps
            // their own order. With A done, B in progress and C done, the list becomes A, C, B.
            if (!ai.isCollect && rdata.now_achievement_count >= data[i].count) {
                ShowAchieveItems.Insert(index, ai);
                index++;
            } else {
                ShowAchieveItems.Add(ai);
            }
        }
        // With 5 entries the wrap range is -4 to 0, matching the Mathf.Abs mapping in
        // OnInitializeItem.
        uiWrapContentEx.Init(-(ShowAchieveItems.Count-1),0);
    }

    /// <summary>
    /// Rebuilds each shown entry from the loader at its current level, or one level up for the
    /// claimed entry, capped at its small type's maximum. A claimed level 2 entry with maximum 3
    /// becomes level 3; at level 3 it stays 3.
    /// </summary>
    public void RefreshGetAchievementItem(AchieveItem AchievementItem = null) {
        if (ShowAchieveItems == null) {
            Debug.LogWarning("ShowAchieveItems null");
            return;
        }
        for (int i = 0; i < ShowAchieveItems.Count; i++) {
            int achieveLevel = ShowAchieveItems[i].Level;
            // This is a reference comparison, so the claimed item must be the same object instance
            // held in the list.
            if (AchievementItem != null && ShowAchieveItems[i] == AchievementItem) {
                achieveLevel = AchievementItem.Level + 1;
            }
            int mMax_level = AchievementListLoader.GetSmallTypeMaxLevel(ShowAchieveItems[i].Small_type);
            achieveLevel = Mathf.Min(achieveLevel, mMax_level);
            AchievementListOriData data = AchievementListLoader.GetAchievementListOriData(ShowAchieveItems[i].Small_type, achieveLevel);
            // When no data exists for that small type and level, the old entry stays as it is.
            if (data != null) {
                AchievementListRealtimeData rdata = AchievementListLoader.GetAchievementListRealtimeData(data.number);
                AchieveItem ai = new AchieveItem(data.achievement_title, data.describe, data.point, data.reward_number, data.level, data.small_type, data.achievement_prepose_no, rdata.now_achievement_count, data.count, data.number, rdata.isCollect, false, data.reward_type, SelectAchievementType);
                // Entries are replaced in place without re-sorting, so positions do not change
                // after a claim.
                ShowAchieveItems[i] = ai;
            }
        }
        // Refreshes the visible cells without calling Init again, since the entry count is
        // unchanged.
        uiWrapContentEx.UpdareData();
    }

    void ButtonOnClicked(GameObject button) {
        for (int i = 0; i < SelectShowachieve.Count; i++) {
            // Index i also picks achievement[i], so all three lists must be aligned by category.
            if (button == SelectShowachieve[i].gameObject || button == SelectShowachieveBig[i].gameObject) {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1f);
                BigButton = i;
                RefreshAchievementItem(achievement[i].AchieveType);
                SetSelectBtnBig(i);
            }
        }
    }
}

/// <summary>
/// Holds one list row: progress is NowPoint out of MaxPoint. Both constructions in this code pass
/// false for isGetAchievement.
/// </summary>
public class AchieveItem {
    public string Title;
    public string Describe;
    public int PointNum;
    public int RewardNum;
    public int Level;
    public int Small_type;
    public int Achievement_prepose_no;
    public long NowPoint;
    public int MaxPoint;
    public int AchievementItemId;
    public bool isCollect;
    public bool isGetAchievement;
    public RewardType rewardType;
    public AchievementType achievementType;
    public AchieveItem(string _title, string _describe, int _pointNum, int _rewardNum, int _level, int _small_type, int _achievement_prepose_no, long _nowPoint, int _maxPoint, int _achievementItemId, bool _isCollect, bool _isGetAchievement, int _rewardType,AchievementType _achievementType) {
        Title = _title;
        Describe = _describe;
        PointNum = _pointNum;
        RewardNum = _rewardNum;
        NowPoint = _nowPoint;
        Level = _level;
        Small_type = _small_type;
        Achievement_prepose_no = _achievement_prepose_no;
        MaxPoint = _maxPoint;
        AchievementItemId = _achievementItemId;
        isCollect = _isCollect;
        isGetAchievement = _isGetAchievement;
        // The int is cast to RewardType without a range check, so unknown numbers pass through as
        // unnamed enum values.
        rewardType = (RewardType)_rewardType;
        achievementType = _achievementType;
    }
}
