/*
 * Shows the total achievement point bar. UpdateInfo reads the player's achievement data and looks
 * up the reward row for its reward_points through AchievementPointRewardLoader, then fills the
 * progress, the button sprite and the chest icon. When the points reach the row's threshold, the
 * button sends the point reward request; otherwise it opens the chest info preview. GetSuccess
 * opens the chest-open panel with the returned reward and redraws. GotoNextAchievement copies the
 * looked-up row into the realtime reward data before redrawing.
 */
using UnityEngine;
using DG.Tweening;
using com.simple.proto;

public class UI_Achievement_TotalPoint : MonoBehaviour
{
    #region event

    public UIButton btCollect;//领取按钮

    public UILabel lAchievementProgress;
    public UISprite sAchievementProgress;

    public int NowPoint;
    public int MaxPoint;

    public UISprite sRewardIcon;//金币或钻石

    /// <summary>
    /// Holds the current threshold's achievement_point value, which GotoNextAchievement uses as its
    /// lookup key.
    /// </summary>
    public int AchievementItemId;

    public int chest_kind;
    public int chest_id;

    #endregion


    #region start

    private bool hasSetScale = false;

    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(btCollect.gameObject).onClick = ButtonOnClicked;
    }

    #endregion

    #region BaseUI的方法

    private bool buttonEnable = true;

    public void Show(object Param)
    {
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        
        NGUITools.SetActive(gameObject, true);


        UpdateInfo();
    }

    public void UpdateInfo()
    {
        AchievementData achievementData
               = PlayerDataLoader.GetPlayerData().achievement_data;

        AchievementPointRewardOriData achievementPointRewardOriData =
            AchievementPointRewardLoader.GetAchievementPointRewardOriData(achievementData.reward_points);

        NowPoint = achievementData.points_count;
        MaxPoint = achievementPointRewardOriData.achievement_point;

        lAchievementProgress.text = NowPoint + "/" + MaxPoint;
        // Example: 450 points against a 500 threshold give "450/500", a 0.9 fill and the first
        // state sprite; at 500 or more the second sprite is used.
        sAchievementProgress.fillAmount = (((float)NowPoint) / ((float)MaxPoint));

        if (NowPoint >= MaxPoint)
        {
            btCollect.normalSprite = UISpriteName.Achievemet_OR_Quest_Top_State_Icon[1];
        }
        else
        {
            btCollect.normalSprite = UISpriteName.Achievemet_OR_Quest_Top_State_Icon[0];
        }

        AchievementItemId = achievementPointRewardOriData.achievement_point; ;

        chest_id = achievementPointRewardOriData.chest_id;
        // chest_kind comes from the challenge chest table and picks the big chest icon.
        chest_kind = ChallengeChestLoader.GetChallengeChestOriData(chest_id).chest_kind;

        sRewardIcon.spriteName = UISpriteName.GetChestBackBigIcon(chest_kind);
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
    #endregion


    #region 成就类内部方法

    /// <summary>
    /// 前往下一个等级的成就
    /// </summary>
    public void GotoNextAchievement()
    {
        AchievementPointRewardRealtimeData achievementRealtimeData =
            AchievementPointRewardLoader.GetAchievementPointRewardRealtimeData();

        // The loader gives the row after the current threshold; the last threshold keeps its own row.
        AchievementPointRewardOriData achievementPointRewardOriData 
            = AchievementPointRewardLoader.GetAchievementPointRewardOriData(AchievementItemId);

        achievementRealtimeData.achievement_point = achievementPointRewardOriData.achievement_point;
        achievementRealtimeData.chest_id = achievementPointRewardOriData.chest_id;
        // The reward for the newly copied threshold is marked as not yet taken.
        achievementRealtimeData.isget_reward = false;

        UpdateInfo();
    }

    #endregion


    #region 回调

    private void ButtonOnClicked(GameObject button)
    {
        if (button == btCollect.gameObject)//领取
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
            if (NowPoint >= MaxPoint)
            {
                // The point reward uses the AchievementPoint type with small type 1 rather than a
                // row's own small type.
                NetMgr.Instance.GetAchRewardRequest((int)AchievementType.AchievementPoint, 1);
                SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.GET_ACHIEVEMENT_REWARD_RESPONSE, 3f, 1));
            }
            else
            {
                // Below the threshold, the click only previews the chest through the chest info
                // panel.
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Show,
                    new UIChestInfoParam(ChestOpenType.challenge_rank_settle,
                            ChestKind.chest_challenge,
                            chest_id, PriceType.Null, 0, 1));
            }
        }
    }


    public void GetSuccess(CCChestReward cchestReward)
    {
        // chest_id is read before UpdateInfo overwrites it, so the chest-open panel gets the chest
        // of the threshold just claimed.
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
            new UIChestOpenParam(ChestOpenShowType.OpenChest,
                ChestOpenType.single_settle,
                cchestReward, 4, chest_id, null, null));

        // Redraws from the current player data after the chest-open panel is requested.
        UpdateInfo();
    }
    #endregion
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

}
