/*
 * Drives one row of the achievement list: Show stores the AchieveItem in achieve_Item and calls
 * UpdateInfo. UpdateInfo fills the title, description, points and progress, then picks one of
 * three row states: in progress, ready to collect, or finished. For a collected item, UpdateInfo
 * calls GotoNextAchievement, which builds the next level's AchieveItem from AchievementListLoader
 * data and re-enters UpdateInfo with it. Clicking collect on a full, uncollected item queues the
 * item and its reward icon position on the UI_Achievement instance and sends the reward request.
 * GetSuccess later redraws the row with the item it is given.
 */
using UnityEngine;

public class UI_AchievementItem : MonoBehaviour
{
    public UIButton btCollect;//领取按钮

    public UILabel lTitle;
    public UILabel lDescribe;

    public UILabel lPointNum;//成就点
    public UILabel lAchievementProgress;
    public UISprite sAchievementProgress;
    public UISprite sAchievementPoint;

    public long NowPoint;
    public long MaxPoint;

    public GameObject oCollect;// 领取的container
    public GameObject oRewardIcon;//是否有奖励图标
    public GameObject oDown;//全通过后图标

    public UILabel lRewardNum;
    public UISprite sRewardIcon;//金币或钻石

    public int AchievementItemId;
    public AchievementType achievementType;

    /// <summary>
    /// Item the row currently shows; GotoNextAchievement and the click handler read this field
    /// rather than any parameter, so it must be set before they run.
    /// </summary>
    public AchieveItem achieve_Item;//ui上面的东西

    /// <summary>
    /// Lets only the first Show reset the scale, so later Show calls leave the scale untouched.
    /// </summary>
    private bool hasSetScale = false;
    private bool buttonEnable = true;

    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(btCollect.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object Param)
    {       
        // Stored before UpdateInfo because the collected branch there advances from this field,
        // not from the parameter.
        achieve_Item = (AchieveItem)Param;
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);
        EnableButtons();
        UpdateInfo(achieve_Item);

    }

    public void UpdateInfo(AchieveItem achieveItem)
    {
        int tmpMaxLevel = AchievementListLoader.GetSmallTypeMaxLevel(achieveItem.Small_type);
        // Single-level small types show the bare title; otherwise the level is appended after
        // conversion by NumberUtils.GetRomeNum.
        if (tmpMaxLevel <= 1)
        {
            lTitle.text = achieveItem.Title;
        }
        else
        {
            lTitle.text = achieveItem.Title + " " + NumberUtils.GetRomeNum(achieveItem.Level + "");
        }
       
        lDescribe.text = achieveItem.Describe;
        lPointNum.text = achieveItem.PointNum + "";

        NowPoint = achieveItem.NowPoint;
        MaxPoint = achieveItem.MaxPoint;
        lAchievementProgress.text = NowPoint + "/" + MaxPoint;
        // For example NowPoint 30 and MaxPoint 100 give the label "30/100" and a fill of 0.3.
        sAchievementProgress.fillAmount = (((float)NowPoint) / ((float)MaxPoint));

        if (achieveItem.isCollect)
        {
            bool tmpIsCollectComplete = true;
            // GotoNextAchievement calls UpdateInfo again on the new item, which then fills in the
            // rest of the row itself.
            tmpIsCollectComplete = GotoNextAchievement();
            if (tmpIsCollectComplete)
                return;
            if (!tmpIsCollectComplete)
            {
                // Reached when no next level is accepted (the last level, or a next row that does
                // not chain from this item), so the row shows its finished state with a full bar
                // and the text "complete".
                oDown.gameObject.SetActive(true);
                oRewardIcon.gameObject.SetActive(false);
                oCollect.gameObject.SetActive(false);
                NGUITools.SetActive(sRewardIcon.gameObject, false);
                sAchievementProgress.fillAmount = 1;
                lAchievementProgress.text = "complete";
            }

        }
        else if (!achieveItem.isCollect && NowPoint >= MaxPoint)
        {
            NGUITools.SetActive(sRewardIcon.gameObject, true);   
            oDown.gameObject.SetActive(false);
            oRewardIcon.gameObject.SetActive(false);
            oCollect.gameObject.SetActive(true);
        }
        else if (NowPoint < MaxPoint)
        {
            NGUITools.SetActive(sRewardIcon.gameObject, true);
            oDown.gameObject.SetActive(false);
            oRewardIcon.gameObject.SetActive(true);
            oCollect.gameObject.SetActive(false);
        }
        


        // Also reached after the finished branch, so a finished row still gets its reward number,
        // id, type and icon sprite set.
        lRewardNum.text = StringCtrl.NumberFormatToStringComma(achieveItem.RewardNum);
        AchievementItemId = achieveItem.AchievementItemId; ;
        achievementType = achieveItem.achievementType;

        sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
        // Only gold and diamond set a sprite name; any other reward type keeps the previous sprite
        // name on the new atlas.
        if (achieveItem.rewardType == RewardType.Gold)
        {
            sRewardIcon.spriteName = UISpriteName.UIGold;
        }
        else if (achieveItem.rewardType == RewardType.Diamond)
        {
            sRewardIcon.spriteName = UISpriteName.UIDiamond;
        }
        UISpriteName.SetIconBestPixel(sRewardIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
    }

    public void Hide(object param)
    {
        DisableButtons();
        NGUITools.SetActive(gameObject, false);
    }
    public void EnableButtons()
    {
        buttonEnable = true;
        btCollect.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btCollect.isEnabled = false;
    }

    /// <summary>
    /// 前往下一个等级的成就
    /// </summary>
    public bool GotoNextAchievement()
    {
        // Only a collected item advances; otherwise false is returned and the caller keeps its own
        // state logic.
        if (achieve_Item.isCollect)
        {
            // Example: level 2 of a small type with max level 3 gives next index 3, which is
            // looked up; at level 3 of 3 the index 4 exceeds the max and false is returned.
            int tmpNextIndex = achieve_Item.Level + 1;

            int tmpMaxLevel = AchievementListLoader.GetSmallTypeMaxLevel(achieve_Item.Small_type);
            if (tmpNextIndex <= tmpMaxLevel)
            {
                AchievementListOriData achievementListOriData
                    = AchievementListLoader.GetAchievementListOriData(achieve_Item.Small_type, tmpNextIndex);

                if (achievementListOriData != null)
                {
                    AchievementListRealtimeData achievementListRealtimeData
                        = AchievementListLoader.GetAchievementListRealtimeData(achievementListOriData.number);

                    // The found row is accepted only if it is in the same small type and names the
                    // current item as its prerequisite, so levels are followed link by link.
                    if (achievementListOriData.small_type == achieve_Item.Small_type
                        && achievementListOriData.achievement_prepose_no == achieve_Item.AchievementItemId)
                    {
                        // The new item takes its static fields from the table row and its current
                        // count from the realtime data, and replaces the field before UpdateInfo
                        // reads it.
                        achieve_Item = new AchieveItem(achievementListOriData.achievement_title,
                            achievementListOriData.describe,
                            achievementListOriData.point,
                            achievementListOriData.reward_number,
                            achievementListOriData.level,
                            achievementListOriData.small_type,
                            achievementListOriData.achievement_prepose_no,
                            achievementListRealtimeData.now_achievement_count,
                            achievementListOriData.count,
                            achievementListOriData.number,
                            false,
                            achieve_Item.NowPoint > achievementListOriData.count ? true : false,
                            achievementListOriData.reward_type,
                            achieve_Item.achievementType);

                        UpdateInfo(achieve_Item);

                        return true;
                    }
                }
            }

        }
        return false;
    }

    private void ButtonOnClicked(GameObject button)
    {
        if (button == btCollect.gameObject)//领取
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);

            // Repeats the ready-to-collect test from UpdateInfo, so clicks on in-progress or
            // collected rows only play the sound.
            if (!achieve_Item.isCollect && NowPoint >= MaxPoint)
            {
                // Returns early unless ButtonTimeManage reports that the Achieve wait time has
                // ended.
                if (!ButtonTimeManage.isWaitTimeEnd(ButtonWaitType.Achieve, 1.0f))
                    return;

                // The icon position and the item are added to the UI_Achievement lists together,
                // before the request is sent.
                MonoInstance<UI_Achievement>.instance.MoveStartPosition.Add(sRewardIcon.transform.position);
                MonoInstance<UI_Achievement>.instance.uiAchievementItem.Add(achieve_Item);//存储领取到列表

                // The request carries the row's achievement type and small type, not the item id.
                NetMgr.Instance.GetAchRewardRequest((int)achievementType, achieve_Item.Small_type);

                //记录发送的消息
                SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.GET_ACHIEVEMENT_REWARD_RESPONSE, 3f, 1));
            }
        }
    }
    public void GetSuccess(AchieveItem achieveItem)
    {
        // Redraws with the supplied item; if that item is collected, UpdateInfo advances from the
        // achieve_Item field, not from this parameter.
        UpdateInfo(achieveItem);
    }
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

}
