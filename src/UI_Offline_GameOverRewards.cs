/*
 * Shows the reward earned for a passed offline level on the game over screen and handles its
 * Collect button. Show stores the level and reward type and hides every widget. For Card and Chest
 * it shows Collect and hides the game over screen's Back/Next; for any other type it marks the
 * level's reward as received and shows Back/Next at once. UpdateState then sets the atlas, sprite,
 * rotation and count text for the type from the level's configured reward data. Collecting a Card
 * or Chest opens the chest-open panel with the server's ChestReward, brings back Back/Next and
 * hides this panel.
 */
using UnityEngine;

public class UI_Offline_GameOverRewards : MonoBehaviour
{
    public UIButton btCollect;
    public UISprite sCard;
    /// <summary>
    /// Shows "X n" for every displayed type except Chest.
    /// </summary>
    public UILabel rewardsNum;
    public UISprite sChest;

    /// <summary>
    /// Set on each Show. Every lookup of configured reward data is keyed by it.
    /// </summary>
    public int levelID;

    /// <summary>
    /// Cast from the int passed to Show. It decides both which display branch runs and what Collect
    /// does.
    /// </summary>
    private RewardType rewardType;
    /// <summary>
    /// Gate read by KeyEscapeClicked, cleared by Hide through DisableButtons.
    /// </summary>
    private bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(this.btCollect.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(int _rewardType, int _levelID)
    {
        this.levelID = _levelID;
        this.rewardType = (RewardType)_rewardType;

        NGUITools.SetActive(this.gameObject, true);

        #region 控件可见性默认值
        NGUITools.SetActive(this.btCollect.gameObject, false);
        NGUITools.SetActive(this.rewardsNum.gameObject, false);
        NGUITools.SetActive(this.sCard.gameObject, false);
        NGUITools.SetActive(this.sChest.gameObject, false);
        #endregion

        // Card and Chest wait for Collect, so Back/Next on the game over screen stay hidden until
        // ButtonOnClicked restores them.
        if (rewardType == RewardType.Card || rewardType == RewardType.Chest)
        {
            MonoInstance<UI_Offline>.instance.uiGameOver.ShowNext(false);
            NGUITools.SetActive(this.btCollect.gameObject, true);
        }
 
        else
        {
            // Any other type, including Null, counts as received at once by setting isGetRewards
            // on the level's runtime data.
            LevelSingleRealtimeData levelSingleRealtimeDataLoader = LevelSingleLoader.GetLevelSingleRealtimeData(levelID);
            levelSingleRealtimeDataLoader.isGetRewards = true;
            MonoInstance<UI_Offline>.instance.uiGameOver.ShowNext(true);
        }

        // Re-enables Collect, which the previous Hide disabled.
        EnableButtons();

        UpdateState(this.rewardType);

        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    private void UpdateState(RewardType RewardType)
    {
        // Resets the rotation because Arrows and Card tilt the sprite; without this, an earlier
        // tilt would carry over to Gold or ticket icons.
        this.sCard.transform.localRotation = Quaternion.Euler(0, 0, 0);

        LevelSingleOriData levelSingleOriDataLoader = LevelSingleLoader.GetLevelSingleOriData(levelID);

        switch (RewardType)
        {
            case global::RewardType.Gold:
                #region 1.控件可见性改变
                // Gold and Diamond show their icon fitted by width to 60, together with
                // reward_count.
                NGUITools.SetActive(this.rewardsNum.gameObject, true);
                NGUITools.SetActive(this.sCard.gameObject, true);
                #region this.sCard
                sCard.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sCard.spriteName = UISpriteName.UIGold;
                #endregion
                #region this.rewardsNum
                rewardsNum.text = "X " + levelSingleOriDataLoader.reward_count;
                #endregion
                #endregion
                #region 2.适应分辨率
                UISpriteName.SetIconBestPixel(sCard, 60, UIWidget.AspectRatioSource.BasedOnWidth);
                #endregion
                break;
            case global::RewardType.Diamond:
                #region 1.控件可见性改变
                NGUITools.SetActive(this.rewardsNum.gameObject, true);
                NGUITools.SetActive(this.sCard.gameObject, true);
                #region this.sCard
                sCard.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sCard.spriteName = UISpriteName.UIDiamond;
                #endregion
                #region this.rewardsNum
                rewardsNum.text = "X " + levelSingleOriDataLoader.reward_count;
                #endregion
                #endregion
                #region 2.适应分辨率
                UISpriteName.SetIconBestPixel(sCard, 60, UIWidget.AspectRatioSource.BasedOnWidth);
                #endregion
                break;
            //竞技场门票
            case global::RewardType.ArenaTicketLow:
                #region 1.控件可见性改变
                NGUITools.SetActive(this.rewardsNum.gameObject, true);
                NGUITools.SetActive(this.sCard.gameObject, true);
                #region this.sCard
                sCard.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sCard.spriteName = UISpriteName.Tickets[0];//初级配置
                #endregion
                #region this.rewardsNum
                rewardsNum.text = "X " + levelSingleOriDataLoader.reward_count;
                #endregion
                #endregion
                #region 2.适应分辨率
                // Tickets keep their native sprite size instead of the 60-width fit.
                sCard.MakePixelPerfect();
                #endregion
                break;
            case global::RewardType.ArenaTicketHigh:
                #region 1.控件可见性改变
                NGUITools.SetActive(this.rewardsNum.gameObject, true);
                NGUITools.SetActive(this.sCard.gameObject, true);
                #region this.sCard
                sCard.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sCard.spriteName = UISpriteName.Tickets[1];
                #endregion
                #region this.rewardsNum
                rewardsNum.text = "X " + levelSingleOriDataLoader.reward_count ;
                #endregion
                #endregion
                #region 2.适应分辨率
                sCard.MakePixelPerfect();
                #endregion
                break;
            //EquipArrows加的是reward_number
            case global::RewardType.Arrows:
                #region 1.控件可见性改变
                NGUITools.SetActive(this.rewardsNum.gameObject, true);
                NGUITools.SetActive(this.sCard.gameObject, true);
                #region this.sCard
                sCard.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
                this.sCard.transform.localRotation = Quaternion.Euler(0, 0, -80);
                // The arrow sprite is swapped in only when the equip statistics for reward_number
                // give a start_id other than -1. Otherwise the UIAtlas8 atlas is kept along with
                // whatever sprite name was already set.
                if (EquipLoader.GetEquipStatistics(levelSingleOriDataLoader.reward_number).start_id != -1)
                {
                    EquipArrowsOriData equipArrowsOriDataLoader = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(levelSingleOriDataLoader.reward_number).start_id);
                    sCard.atlas = UISpriteName.GetEquipArrowUIAtlas(equipArrowsOriDataLoader.model_index); 
                    sCard.spriteName = UISpriteName.GetEquipArrowUISpriteName(equipArrowsOriDataLoader.model_index);
                }
                #endregion
                #region this.rewardsNum
                rewardsNum.text = "X " + levelSingleOriDataLoader.reward_count;
                #endregion
                #endregion
                #region 2.适应分辨率
                UISpriteName.SetIconPixelPerFect(sCard);
                #endregion
                break;
            case global::RewardType.Card:
                #region 1.控件可见性改变
                NGUITools.SetActive(this.rewardsNum.gameObject, true);
                NGUITools.SetActive(this.sCard.gameObject, true);
                #region this.sCard
                sCard.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
                this.sCard.transform.localRotation = Quaternion.Euler(0, 0, 15);
               // card_kind 1 to 4 maps to Cards[0] to Cards[3], and any other kind keeps the
               // previous sprite name. The count comes from the card group's sum_cards rather than
               // reward_count.
               switch (CardGroupLoader.GetCardGroupOriData(levelSingleOriDataLoader.reward_number).card_kind)
               {
                   case 1:
                       sCard.spriteName = UISpriteName.Cards[0];
                       break;
                   case 2:
                       sCard.spriteName = UISpriteName.Cards[1];
                       break;
                   case 3:
                       sCard.spriteName = UISpriteName.Cards[2];
                       break;
                   case 4:
                       sCard.spriteName = UISpriteName.Cards[3];
                       break;
               }
                #endregion
                #region this.rewardsNum
                rewardsNum.text = "X " + CardGroupLoader.GetCardGroupOriData(levelSingleOriDataLoader.reward_number).sum_cards ;
                #endregion
                #endregion
                #region 2.适应分辨率
                UISpriteName.SetIconBestPixel(sCard, 60, UIWidget.AspectRatioSource.BasedOnWidth);
                #endregion
                break;
            case global::RewardType.Chest:
                // Chest uses only sChest, leaving rewardsNum and sCard hidden from Show. The
                // chest's chest_kind picks the big icon.
                NGUITools.SetActive(this.sChest.gameObject, true);
                sChest.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
                int type = ChallengeChestLoader.GetChallengeChestOriData(levelSingleOriDataLoader.reward_number).chest_kind;
                sChest.spriteName = UISpriteName.GetChestBackBigIcon(type);
                break;
            // Unhandled types, including Null, leave every widget hidden.
            default:
                break;
        }
    }

    /// <summary>
    /// Passed hides Collect and not passed shows it, the opposite of the pass rating.
    /// </summary>
    public void SetLevelMaterial(LevelPassStart levelPassStart)
    {
        if (levelPassStart != LevelPassStart.NotPass)//通关
        {
            NGUITools.SetActive(this.btCollect.gameObject, false);
        }
        else//未通关
        {
            NGUITools.SetActive(this.btCollect.gameObject, true);
        }
    }

    public void Hide()
    {
        DisableButtons();

        // Pops the escape listener that Show pushed.
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(this.gameObject, false);
    }

    public void EnableButtons()
    {
        this.buttonEnable = true;
        this.btCollect.isEnabled = true;
    }

    public void DisableButtons()
    {
        this.buttonEnable = false;
        this.btCollect.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        if (this.gameObject.activeInHierarchy && this.buttonEnable)
        {
        }
    }    

    /// <summary>
    /// Card opens the chest panel with GetCard, and Chest opens it with OpenChest plus the chest_id
    /// looked up from reward_number; both pass OnlineData's ChestReward. For every type, Collect is
    /// then hidden, Back/Next return on the game over screen and this panel hides.
    /// </summary>
    void ButtonOnClicked(GameObject button)
    {
        if (button == this.btCollect.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1);
            if (rewardType == RewardType.Card)
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.GetCard, ChestOpenType.single_settle, OnlineData.ccSingleLevelRewardResponse.ChestReward, 5, 0));
            }
            //宝箱奖励
            else if (rewardType == RewardType.Chest)
            {
                LevelSingleOriData levelSingleOriDataLoader = LevelSingleLoader.GetLevelSingleOriData(levelID);
                int id = ChallengeChestLoader.GetChallengeChestOriData(levelSingleOriDataLoader.reward_number).chest_id;
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.single_settle, OnlineData.ccSingleLevelRewardResponse.ChestReward, 4, id));
            }
            NGUITools.SetActive(this.btCollect.gameObject, false);
            MonoInstance<UI_Offline>.instance.uiGameOver.ShowNext(true);
            this.Hide();
        }
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
}
