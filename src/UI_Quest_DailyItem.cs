/*
 * Drives one daily quest row. Show stores the quest item, the owning UI_Quest and the slot index,
 * then UpdateInfo fills title, progress and reward icon and picks a state: complete with
 * has_reward set shows oDown, complete without it shows the collect icon, incomplete shows the
 * reward icon. A collect click either previews a chest reward or, once complete, puts this row at
 * the front of UI_Quest's list, stores a QuestResponseGet and sends GetQuestReward with a resend
 * entry. GetSuccess then opens a chest or card reveal, or goes straight to HideChestOpen. Its
 * collect animation ends in CollectAnimFinish, which hides the row and has UI_Quest reposition its
 * items.
 */
using UnityEngine;
using com.simple.proto;

public class UI_Quest_DailyItem : MonoBehaviour
{   
    /// <summary>
    /// Slot index given by Show on every call; sent as the GetQuestReward argument and stored in
    /// QuestResponseGet, so the default of 1 is only a placeholder.
    /// </summary>
    public int ItemIndex = 1;
    /// <summary>
    /// Keeps the localScale reset to Vector3.one to the first Show, so later shows keep any scale
    /// set meanwhile.
    /// </summary>
    private bool hasSetScale;
    
    private UI_Quest uiQuest;

    public UIButton btCollect;
    public UIButton btRefresh;
    public UILabel lTitle;
    public UILabel lTitleBG;
    public UILabel lDescribe;
    public UILabel lQuestPointNum;
    public UILabel lQuestProgress;
    public UISprite sQuestProgress;
    /// <summary>
    /// Progress values copied in UpdateInfo from quest_value and the config count; the click
    /// handler compares them again, so they must be current before a click.
    /// </summary>
    public int NowPoint;
    public int MaxPoint;
    public UISprite sPoinyIcon;

    public GameObject oCollectIcon;
    public GameObject oRewardIcon;
    public GameObject oDown;
    public UILabel lRewardNum;
    public UISprite sRewardIcon;
    public UISprite sChestReward;

    public int QuestItemId;
    /// <summary>
    /// Written only in ShowReward's Chest branch; chest_id is then used by the chest preview and by
    /// GetSuccess when opening the chest.
    /// </summary>
    public int chest_kind;
    public int chest_id;
    /// <summary>
    /// Set in UpdateInfo from the config; GetSuccess and the click handler branch on it.
    /// </summary>
    public RewardType rewardType;
    public QuestItem dailyQuestItem;


    private bool buttonEnable = true;

    public UI_AnimationCtrl uiRefreshAnimationCtrl;
    public UI_AnimationCtrl uiCollectAnimationCtrl;

    /// <summary>
    /// HideChestOpen and ResetCollectTweenPosition rewrite its from/to around the current local
    /// position before the collect animation uses it.
    /// </summary>
    public TweenPosition collectTweenPosition;
    public TweenPosition refreshTweenPosition;

    // Use this for initialization
    private void Start()
    {
        // Both buttons share one handler, which tells them apart by comparing the clicked
        // GameObject.
        UIEventListener.Get(btCollect.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btRefresh.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object Param,int index,UI_Quest _uiQuest)
    {
        // Param must be a QuestItem; any other type makes this cast throw.
        dailyQuestItem = (QuestItem)Param;
        uiQuest = _uiQuest;
        ItemIndex = index;

        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        // The collect animation object is activated again on each Show, so a reused row starts
        // with it visible.
        NGUITools.SetActive(uiCollectAnimationCtrl.gameObject, true); 
        NGUITools.SetActive(gameObject, true);
        // Hide disabled the collect button, so it has to be enabled again before the row is
        // reused.
        EnableButtons();
        UpdateInfo(dailyQuestItem);
    }

    /// <summary>
    /// 更新当前信息
    /// </summary>
    public void UpdateInfo(QuestItem dailyQuestItem)
    {
        // The parameter hides the field of the same name; Show passes the field itself, so both
        // are the same item. The config row found by quest_id supplies title, score, target count
        // and reward.
        QuestData questData = PlayerDataLoader.GetPlayerData().quest_data;
        QuestListOriData questOriData = QuestListLoader.GetQuestListOriData(dailyQuestItem.quest_id);

        //刷新任务按钮是否显示
        if (!questData.today_has_changed_quest)
        {
            // The refresh button shows only while the player's today_has_changed_quest flag is
            // false; once the flag is set, each row hides it on its next UpdateInfo.
            NGUITools.SetActive(btRefresh.gameObject, true);
        }
        else {
            NGUITools.SetActive(btRefresh.gameObject, false);
        }


        lTitle.text = questOriData.quest_title;
        lTitleBG.text = questOriData.quest_title;
        lDescribe.text = questOriData.describe;
        lQuestPointNum.text = " +" + questOriData.score;

        NowPoint = dailyQuestItem.quest_value;
        MaxPoint = questOriData.count;
        lQuestProgress.text = NowPoint + "/" + MaxPoint;
        // The float cast avoids integer division: 3 of 5 gives 0.6, not 0. A MaxPoint of 0 yields
        // Infinity or NaN.
        sQuestProgress.fillAmount = (float)NowPoint / MaxPoint;
        lRewardNum.text = StringCtrl.NumberFormatToStringComma(questOriData.reward_count);
        // QuestItemId must be set before ShowReward, because ShowReward looks the config up again
        // by this id rather than by quest_id.
        QuestItemId = questOriData.id;
        rewardType = (RewardType)questOriData.reward_type;
        
        //根据任务类型显示相应奖励
        ShowReward(rewardType);
        

        // The three branches cover every case: complete with has_reward, complete without it, and
        // incomplete.
        if (NowPoint >= MaxPoint && dailyQuestItem.has_reward)
        {
            sPoinyIcon.gameObject.SetActive(false);
            oDown.gameObject.SetActive(true);

            // Hides both reward sprites that ShowReward just turned on, leaving only oDown
            // visible.
            sChestReward.gameObject.SetActive(false);
            sRewardIcon.gameObject.SetActive(false);

            oRewardIcon.gameObject.SetActive(false);
            oCollectIcon.gameObject.SetActive(false);
            
        }
        else if (!dailyQuestItem.has_reward && NowPoint >= MaxPoint)
        {
            sPoinyIcon.gameObject.SetActive(true);
            oDown.gameObject.SetActive(false);

            oRewardIcon.gameObject.SetActive(false);
            oCollectIcon.gameObject.SetActive(true);
        }
        else if (NowPoint < MaxPoint)
        {
            sPoinyIcon.gameObject.SetActive(true);
            oDown.gameObject.SetActive(false);

            oRewardIcon.gameObject.SetActive(true);
            oCollectIcon.gameObject.SetActive(false);
        }
        

    }
    public void ShowReward(RewardType rewardsNum)
    {
        // Reads the config by QuestItemId, so it is only correct after UpdateInfo has set that
        // field. Both sprites are switched on first and each case turns off the one it does not
        // use; the Null case hides both, and a value with no case leaves both on.
        QuestListOriData questOriData = QuestListLoader.GetQuestListOriData(QuestItemId);
        NGUITools.SetActive(sChestReward.gameObject, true);
        NGUITools.SetActive(sRewardIcon.gameObject, true);

        switch (rewardsNum) {
            case RewardType.Null:
                NGUITools.SetActive(sChestReward.gameObject, false);
                NGUITools.SetActive(sRewardIcon.gameObject, false);
                break;
                //金币  
            case RewardType.Gold:
                NGUITools.SetActive(sChestReward.gameObject, false);
                sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sRewardIcon.spriteName = UISpriteName.UIGold;
                // Gold and diamond icons are sized to 50 by width; tickets use 60, arrows 40, and
                // cards 50 or 70.
                UISpriteName.SetIconBestPixel(this.sRewardIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
                break;
                //钻石
            case RewardType.Diamond:
                NGUITools.SetActive(sChestReward.gameObject, false);
                sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sRewardIcon.spriteName = UISpriteName.UIDiamond;
                UISpriteName.SetIconBestPixel(this.sRewardIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
                break;
                //低级竞技场门票
            case RewardType.ArenaTicketLow:
                NGUITools.SetActive(sChestReward.gameObject, false);
                sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sRewardIcon.spriteName = UISpriteName.Tickets[0];
                UISpriteName.SetIconBestPixel(this.sRewardIcon, 60, UIWidget.AspectRatioSource.BasedOnWidth);
                break;
                //高级竞技场门票
            case RewardType.ArenaTicketHigh:
                NGUITools.SetActive(sChestReward.gameObject, false);
                sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sRewardIcon.spriteName = UISpriteName.Tickets[1];
                UISpriteName.SetIconBestPixel(this.sRewardIcon, 60, UIWidget.AspectRatioSource.BasedOnWidth);
                break;
            case RewardType.Arrows:
                NGUITools.SetActive(sChestReward.gameObject, false);
                sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
                // When start_id is -1, only the atlas changes to UIAtlas8 and the sprite name
                // stays whatever was set before.
                if (EquipLoader.GetEquipStatistics(questOriData.reward_number).start_id != -1) {
                    EquipArrowsOriData datas = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(questOriData.reward_number).start_id);
                    // Atlas and sprite both come from model_index of the arrow entry at the
                    // statistics' start_id.
                    sRewardIcon.atlas = UISpriteName.GetEquipArrowUIAtlas(datas.model_index);
                    sRewardIcon.spriteName = UISpriteName.GetEquipArrowUISpriteName(datas.model_index);
                    //来自数据
                    UISpriteName.SetIconBestPixel(this.sRewardIcon, 40, UIWidget.AspectRatioSource.BasedOnWidth);
                }
                break;
                //卡牌
            case RewardType.Card:
                NGUITools.SetActive(sChestReward.gameObject, false);
                sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
                // card_kind 1 to 4 maps to Cards[0] to Cards[3], with kind 4 drawn larger at 70;
                // any other kind leaves the sprite name unchanged.
                switch (CardGroupLoader.GetCardGroupOriData(questOriData.reward_number).card_kind) {
                    case 1:
                        sRewardIcon.spriteName = UISpriteName.Cards[0];
                        UISpriteName.SetIconBestPixel(this.sRewardIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
                        break;

                    case 2:
                        sRewardIcon.spriteName = UISpriteName.Cards[1];
                        UISpriteName.SetIconBestPixel(this.sRewardIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
                        break;
                    case 3:
                        sRewardIcon.spriteName = UISpriteName.Cards[2];
                        UISpriteName.SetIconBestPixel(this.sRewardIcon, 50, UIWidget.AspectRatioSource.BasedOnWidth);
                        break;
                    case 4:
                        sRewardIcon.spriteName = UISpriteName.Cards[3];
                        UISpriteName.SetIconBestPixel(this.sRewardIcon, 70, UIWidget.AspectRatioSource.BasedOnWidth);
                        break;
                }
                // For card rewards the amount label is overwritten with the group's sum_cards,
                // replacing the reward_count that UpdateInfo wrote.
                lRewardNum.text = StringCtrl.NumberFormatToStringComma(CardGroupLoader.GetCardGroupOriData(questOriData.reward_number).sum_cards);
                break;
                //宝箱
            case RewardType.Chest:
                //reward_nubmer的类型
                NGUITools.SetActive(sRewardIcon.gameObject, false);
                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;

                // In this case reward_number holds the chest kind.
                chest_kind = questOriData.reward_number;

                //需要根据玩家可开启的宝箱数据
                long trophy = PlayerDataLoader.GetPlayerData().get_trophy;
                // The chest id depends on both kind and trophy grade, so the same quest can point
                // to a different chest after the player's trophies move them to another grade. The
                // icon below uses only the kind.
                int chestGrade = ChestCtrl.GetChestGradeFromTrophy(trophy);
                chest_id = ChestCtrl.getChestClassicIdByMaterialGrade(chest_kind, chestGrade);
                sChestReward.spriteName = (UISpriteName.GetChestBackBigIcon(chest_kind));
                break;
        }
    }

    public void Hide(object param)
    {
        // Disables collect before deactivating, so a reused row needs EnableButtons, which Show
        // calls.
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
    /// Changes only whether refresh can be pressed; whether it is visible is set by UpdateInfo.
    /// </summary>
    public void SetRefreshButtonsState(bool state) {
        btRefresh.isEnabled = state;
    }
    
    void ButtonOnClicked(GameObject button)
    {

        if (button == btCollect.gameObject)
        {
            //防止连续点击发送无效网络请求
            if (ButtonTimeManage.isWaitTimeEnd(ButtonWaitType.Quest, 1f))
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1, false);


                //预览宝箱
                if (rewardType == RewardType.Chest && NowPoint < MaxPoint)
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

                if (NowPoint >= MaxPoint)
                    {
                        // Only gold and diamond rewards record the collect icon's world position
                        // in UI_Quest.MoveStartPosition.
                        if (rewardType == RewardType.Diamond || rewardType == RewardType.Gold) {
                            uiQuest.MoveStartPosition.Add(oCollectIcon.transform.position);
                            
                            
                        }
                    //移动节点第一位，收取完成后可以play动画
                    uiQuest.uiQuestDailyItem.Insert(0, this);


                    // The response object and the reward type are stored on shared state before
                    // the request goes out; a HANDLE_QUEST_RESPONSE resend entry with 3f is added
                    // after it.
                    QuestListOriData questOriData = QuestListLoader.GetQuestListOriData(dailyQuestItem.quest_id);
                    UI_DownHomeButtons.ResoponseObj = new QuestResponseGet(questOriData,ItemIndex);
                    uiQuest.GetRewardType = rewardType;
                    NetMgr.Instance.HandleQuestRequest(QuestHandleType.GetQuestReward, ItemIndex);
                    
                    SendReQuestHandleCtrl.Instance.AddReSendRequestData(
                    new ReSendRequestData(ReSendRequestType.HANDLE_QUEST_RESPONSE, 3f)
                         );

                }
            }
        }
        else if (button == btRefresh.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1, false);
            // Hands this row to the refresh-tips dialog, which reads its quest and ItemIndex.
            UI_Manage.Instance.uiQuestCreator.QuestDailyItemRefreshTipsShow(this);

        }


    }

    /// <summary>
    /// 收取任务完成
    /// </summary>
    /// <param name="ccchestReward"></param>
    public void GetSuccess(com.simple.proto.CCChestReward ccchestReward)
        {  
            // Clears every reward visual and shows oDown before any reveal opens.
            oDown.gameObject.SetActive(true);

            oRewardIcon.gameObject.SetActive(false);
            oCollectIcon.gameObject.SetActive(false);

            sChestReward.gameObject.SetActive(false);
            sRewardIcon.gameObject.SetActive(false);

            if (rewardType == RewardType.Chest)
            {
                // Chest rewards open with the chest_id worked out in ShowReward; HideChestOpen is
                // passed as the callback.
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
                new UIChestOpenParam(
                     ChestOpenShowType.OpenChest,
                     ChestOpenType.quest_chest,
                     ccchestReward,
                     ChestOpenFrom.ChestOpenFromQuest,
                     chest_id,
                    null,
                   HideChestOpen)
               );
            }
            else if (rewardType == RewardType.Card) {
                // Card rewards use the challenge_rank_settle open type with chest id 0; other
                // rewards skip any reveal and call HideChestOpen directly.
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,
               new UIChestOpenParam(
                   ChestOpenShowType.GetCard,
                   ChestOpenType.challenge_rank_settle,//竞技场配置掉落
                   ccchestReward,
                   ChestOpenFrom.ChestOpenFromChallengeRankSettle,
                   0,
                  null,
                 HideChestOpen)
              );
            }
            else
            {
                HideChestOpen();
            }

            
        }

      
        public void HideChestOpen() {
            Vector3 position = uiCollectAnimationCtrl.gameObject.transform.localPosition;
            // The tween starts 120 units below the current local position and ends at it: at y 40
            // it runs from -80 to 40. CollectAnimFinish runs after the hide.
            collectTweenPosition.from = new Vector3(position.x, position.y - 120, position.z);
            collectTweenPosition.to = position;
            uiCollectAnimationCtrl.Hide(false,CollectAnimFinish);
        }

        /// <summary>
        /// Same tween setup as HideChestOpen, without starting the hide animation.
        /// </summary>
        public void ResetCollectTweenPosition() {
            Vector3 position = uiCollectAnimationCtrl.gameObject.transform.localPosition;
            collectTweenPosition.from = new Vector3(position.x, position.y - 120, position.z);
            collectTweenPosition.to = position;
        }
        public void RefrshAnimShow() {

            // ReSetAnimValue runs after the refresh animation; it hides the row and rewinds that
            // animation to sample 0.
            uiRefreshAnimationCtrl.Show(UIAnimationType.All, ReSetAnimValue);
            
        }
        public void ReSetAnimValue() {
            Hide(null);
            uiRefreshAnimationCtrl.setAniSample(0f, true);
        }

        public void CollectAnimFinish() {
            // Hides the row, leaves the collect animation at its end sample 1, then has UI_Quest
            // restore item positions and sets its isChangeQuestItem flag.
            Hide(null);
            uiCollectAnimationCtrl.setAniSample(1,true);
            //动画结束复位物体位置
            uiQuest.GetOldItemY();
            uiQuest.isChangeQuestItem = true;
        }

        public bool IsShowing()
        {
            return gameObject.activeInHierarchy;
        }


}
