/*
 * Shows progress toward the next quest score reward chest. Show stores the QuestData, and
 * UpdateInfo looks up the reward entry for the current round at scores_reward_index + 1. It fills
 * progress, button sprite, chest icon, name and grade. When the target is reached, collect sends
 * GetScoreReward with a resend entry; otherwise it opens a chest preview. GetSuccess opens the
 * chest reveal, then GotoNextAchievement advances the realtime record and redraws.
 */
using UnityEngine;
using com.simple.proto;

public class UI_Quest_TotalPoint : MonoBehaviour
{   
    private bool hasSetScale;

    

    public UIButton btCollect;
    public UILabel lQuestProgress;
    public UISprite sQuestProgress;
    public int NowPoint;
    public int MaxPoint;

    public UISprite sRewardIcon;
    
    public UILabel lPointChestName;
    public UILabel lPointChestNamebg;
    public UILabel lPointChestGrade;

    public int QuestItemId;
    public int chest_kind;
    public int chest_id;

    /// <summary>
    /// Set by Show; UpdateInfo and the collect click both read it, so Show must run first.
    /// </summary>
    public QuestData ccQuestData;
    private bool buttonEnable = true;
    // Use this for initialization
    private void Start()
    {
        UIEventListener.Get(btCollect.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object Param )
    {
        ccQuestData = (QuestData)Param;

        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(gameObject, true);
        UpdateInfo();
    }

    /// <summary>
    /// 更新当前信息
    /// </summary>
    public void UpdateInfo()
    {
        // Reads entry scores_reward_index + 1 of round scores_reward_round: an index of 2 reads
        // entry 3.
        QuestScoreRewardOriData questScoreRewardOriData = QuestScoreRewardLoader.GetQuestScoreRewardBigTypeDatas(ccQuestData.scores_reward_round, ccQuestData.scores_reward_index + 1);

        NowPoint = ccQuestData.scores_count;
        MaxPoint = questScoreRewardOriData.score;
        lQuestProgress.text = NowPoint + "/" + MaxPoint;
        // The float cast keeps the fill fractional: 30 of 100 gives 0.3.
        sQuestProgress.fillAmount = (float)NowPoint / MaxPoint;

        //按钮背景
        if (NowPoint >= MaxPoint)
        {
            // The button uses icon 1 once the target is reached and icon 0 before that.
            btCollect.normalSprite = UISpriteName.Achievemet_OR_Quest_Top_State_Icon[1];
        }
        else
        {
            btCollect.normalSprite = UISpriteName.Achievemet_OR_Quest_Top_State_Icon[0];
        }
   
        QuestItemId = questScoreRewardOriData.id;

        chest_kind = questScoreRewardOriData.chest_kind;
        long trophy = PlayerDataLoader.GetPlayerData().get_trophy;
        int chestGrade = ChestCtrl.GetChestGradeFromTrophy(trophy);
        // The chest id comes from kind and trophy grade and feeds the labels, the preview and the
        // chest open.
        chest_id = ChestCtrl.getChestClassicIdByMaterialGrade(chest_kind, chestGrade);

        sRewardIcon.spriteName = (UISpriteName.GetChestBackBigIcon(questScoreRewardOriData.chest_kind));


        ClassicChestOriData chestOriData = ClassicChestLoader.GetClassicChestOriData(chest_id);
        lPointChestName.text = chestOriData.name;
        lPointChestNamebg.text = chestOriData.name;
        // Shows the chest's MaxGrade as text.
        lPointChestGrade.text = chestOriData.MaxGrade().ToString();
       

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

    public void GotoNextAchievement()
    {
        QuestScoreRewardRealtimeData scoreRewardReal = QuestScoreRewardLoader.GetQuestScoreRewardRealtimeData();
        QuestScoreRewardOriData oldScoreRewardOriData = QuestScoreRewardLoader.GetQuestScoreRewardOriData(scoreRewardReal.id);
        // Moves the realtime record to the next reward_index in the same round and clears
        // isCollect and player_score. UpdateInfo reads ccQuestData, not this record, so the
        // display moves on only if ccQuestData has changed too.
        scoreRewardReal.id = QuestScoreRewardLoader.GetQuestScoreRewardBigTypeDatas(oldScoreRewardOriData.round_index, oldScoreRewardOriData.reward_index + 1).id;
        scoreRewardReal.isCollect = false;
        scoreRewardReal.player_score = 0;

        UpdateInfo();
    }

    void ButtonOnClicked(GameObject button)
    {
        if (button == btCollect.gameObject)
        {
            //防止连续点击发送无效网络请求
            if (ButtonTimeManage.isWaitTimeEnd(ButtonWaitType.Quest, 1f))
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1, false);
                //达到要求
                if (NowPoint >= MaxPoint)
                {

                    QuestScoreRewardOriData questScoreRewardOriData = QuestScoreRewardLoader.GetQuestScoreRewardBigTypeDatas(ccQuestData.scores_reward_round, ccQuestData.scores_reward_index + 1);
                    // The index argument is always 1 here, both in the response object and in the
                    // request.
                    UI_DownHomeButtons.ResoponseObj = new QuestResponseGet(questScoreRewardOriData,1);
                    MonoInstance<UI_Quest>.instance.GetRewardType = RewardType.Chest;
                    NetMgr.Instance.HandleQuestRequest(QuestHandleType.GetScoreReward, 1);

                    SendReQuestHandleCtrl.Instance.AddReSendRequestData(
                    new ReSendRequestData(ReSendRequestType.HANDLE_QUEST_RESPONSE, 3f)
                         );

                }
                else
                {


                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Show,
                                                 new UIChestInfoParam(
                                                 ChestOpenType.quest_chest,
                                                 ChestKind.chest_classic,
                                                 chest_id,
                                                 PriceType.Null,
                                                 0
                                                ));
                }
            }

        }



    }

    public void GetSuccess(com.simple.proto.CCChestReward cchestReward)
    {
        // Passes a null callback, so nothing runs here when the reveal closes.
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
            new UIChestOpenParam(
                 ChestOpenShowType.OpenChest,
                 ChestOpenType.quest_chest,
                 cchestReward,
                 ChestOpenFrom.ChestOpenFromQuest,
                 chest_id,
                null,
               null)
           );


        GotoNextAchievement();
    }
    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
