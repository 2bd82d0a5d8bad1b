/*
 * Draws one day slot of the seven-day bonus and handles clicks on it. DailyBonusDayItem carries
 * the day label, the configured reward and the collected and collectable flags computed by the
 * daily panel. Show stores that data and UpdateState applies it: ShowReward first draws the icon
 * for the reward type, then the slot gets either the grey collected look or the normal look, with
 * a highlight on the collectable day. Clicking a collectable day claims through the shared
 * UI_DailyBonus instance, the same way as the panel's collect button. Clicking a chest or arrow
 * reward on a day not yet collectable opens that item's info window instead.
 */
using UnityEngine;

/// <summary>
/// Data holder built once per slot on each refresh; its fields are set only by the constructor.
/// </summary>
public class DailyBonusDayItem
{
    public string daystr;
    public DailyBonusOriData dailyBonusOriData;
    public bool isCollected;
	public bool canCollect;

    public DailyBonusDayItem(string _daystr, DailyBonusOriData _dailyBonusOriData, bool _isCollected,bool _canCollect)
    {
        daystr = _daystr;
        dailyBonusOriData = _dailyBonusOriData;
        isCollected = _isCollected;
		canCollect = _canCollect;
    }
}


public class UI_DailyBonus_DayItem : MonoBehaviour {

    public UIButton btnCollect;
    public UILabel lDailyRewardDayTitle;
    public UILabel lDailyRewardDayTitlebg;

    /// <summary>
    /// Shows the icon for every reward type, not only chests; ShowReward replaces its atlas and
    /// sprite.
    /// </summary>
    public UISprite sChestReward;
    public UILabel lDailyRewardCount;
    public UILabel lDailyRewardCountbg;
    public UISprite sSuperBonus;
    public UISprite sCollectMark;
    public UISprite sRewardIconBg;

    /// <summary>
    /// Shown only on the collectable day.
    /// </summary>
    public UIScrollView sFlow;

    public DailyBonusDayItem dailyBonusDayItem;

    /// <summary>
    /// Grey tint for collected days, applied to the icon background, the title, the count and the
    /// button sprite.
    /// </summary>
    private Color32 cHadCollect = new Color32(188,188,188,255);
    /// <summary>
    /// Green count colour used only on the collectable day.
    /// </summary>
    private Color32 cNotCollectNum = new Color32(5, 255, 0, 255);
    private Color cNotCollect = Color.white;

    /// <summary>
    /// Set only for chest rewards in ShowReward; for other types it keeps its previous value.
    /// </summary>
    public int chest_id;
 
    private bool hasSetScale = false;

    private bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(btnCollect.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object param)
    {
        // param must be a DailyBonusDayItem; the cast throws for any other type.
        dailyBonusDayItem = (DailyBonusDayItem)param;
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);
        UpdateState();
    }

    public void UpdateState()
    {
        // The highlight is hidden first and shown again only for the collectable day, so a
        // highlight from an earlier refresh does not remain.
        NGUITools.SetActive(sFlow.gameObject, false);
        // Order matters: for every type except Chest, the count labels written at the end of this
        // method replace any count that ShowReward set here.
        ShowReward((RewardType) dailyBonusDayItem.dailyBonusOriData.reward_type);

        // Collected days get the grey look, the check mark and a disabled button. Other days keep
        // an enabled button, so days not yet collectable can still be clicked for info.
        if (dailyBonusDayItem.isCollected)
        {
            NGUITools.SetActive(sCollectMark.gameObject, true);

            sRewardIconBg.color = cHadCollect;
            lDailyRewardDayTitle.color = cHadCollect;
            lDailyRewardCount.color = cHadCollect;
            btnCollect.GetComponent<UISprite>().color = cHadCollect;
            btnCollect.normalSprite = UISpriteName.NormalDailyBonus;
            DisableButtons();
        }
        else
        {
            if (dailyBonusDayItem.canCollect)
            {
                btnCollect.normalSprite = UISpriteName.CanCollectDailyBonus;

                NGUITools.SetActive(sFlow.gameObject, true);
                lDailyRewardCount.color = cNotCollectNum;
            }
            else
            {
                btnCollect.normalSprite = UISpriteName.NormalDailyBonus;

                lDailyRewardCount.color = cNotCollect;
            }
            sRewardIconBg.color = cNotCollect;
            lDailyRewardDayTitle.color = cNotCollect;
            btnCollect.GetComponent<UISprite>().color = cNotCollect;
            EnableButtons();
            NGUITools.SetActive(sCollectMark.gameObject, false);
        }

        // The super-bonus sprite may be unassigned in the prefab; when it is assigned, it is
        // always shown.
        if (null != sSuperBonus)
        {
            NGUITools.SetActive(sSuperBonus.gameObject, true);
        }

        lDailyRewardDayTitle.text = dailyBonusDayItem.daystr;
        lDailyRewardDayTitlebg.text = dailyBonusDayItem.daystr;
        // Chests show no count, so their labels keep whatever text they had before.
        if (dailyBonusDayItem.dailyBonusOriData.reward_type != (int)RewardType.Chest)
        {
            lDailyRewardCount.text = "x " + StringCtrl.NumberFormatToStringComma(dailyBonusDayItem.dailyBonusOriData.reward_count);
            lDailyRewardCountbg.text = lDailyRewardCount.text;
        }
    }

    /// <summary>
    /// Makes the icon visible, then picks its atlas, sprite and target width (50, 60 or 70) by
    /// reward type. Types not listed leave the previous sprite in place.
    /// </summary>
    public void ShowReward(RewardType rewardsNum)
    {
        NGUITools.SetActive(sChestReward.gameObject, true);

        switch (rewardsNum)
        {
            case RewardType.Gold:

                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sChestReward.spriteName = UISpriteName.UIGold;
                UISpriteName.SetIconBestPixel(sChestReward, 50, UIWidget.AspectRatioSource.BasedOnWidth);

                break;
            case RewardType.Diamond:
                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sChestReward.spriteName = UISpriteName.UIDiamond;
                UISpriteName.SetIconBestPixel(sChestReward, 50, UIWidget.AspectRatioSource.BasedOnWidth);
                break;
            case RewardType.ArenaTicketLow:
                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sChestReward.spriteName = UISpriteName.Tickets[0];
                UISpriteName.SetIconBestPixel(sChestReward, 60, UIWidget.AspectRatioSource.BasedOnWidth);
                break;
            case RewardType.ArenaTicketHigh:
                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sChestReward.spriteName = UISpriteName.Tickets[1];
                UISpriteName.SetIconBestPixel(sChestReward, 60, UIWidget.AspectRatioSource.BasedOnWidth);
                break;
            case RewardType.Arrows:
                // The atlas is first set to UIAtlas8 and is replaced by the arrow's own atlas and
                // sprite only when the equip statistics give a start_id other than -1. Otherwise
                // the old sprite name stays on UIAtlas8.
                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;

                if (EquipLoader.GetEquipStatistics(dailyBonusDayItem.dailyBonusOriData.reward_number).start_id != -1)
                {
                    EquipArrowsOriData equipArrowsOriData = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(dailyBonusDayItem.dailyBonusOriData.reward_number).start_id);

                    sChestReward.atlas = UISpriteName.GetEquipArrowUIAtlas(equipArrowsOriData.model_index);
                    sChestReward.spriteName = UISpriteName.GetEquipArrowUISpriteName(equipArrowsOriData.model_index);
                    UISpriteName.SetIconBestPixel(sChestReward, 60, UIWidget.AspectRatioSource.BasedOnWidth);
                }
                break;
            case RewardType.Card:
                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
                // card_kind 1 to 4 selects Cards[0] to Cards[3], with kind 4 sized to width 70;
                // any other kind leaves the sprite name unchanged.
                switch (CardGroupLoader.GetCardGroupOriData(dailyBonusDayItem.dailyBonusOriData.reward_number).card_kind)
                {
                    case 1:
                        sChestReward.spriteName = UISpriteName.Cards[0];
                        UISpriteName.SetIconBestPixel(sChestReward, 50, UIWidget.AspectRatioSource.BasedOnWidth);
                        break;
                    case 2:
                        sChestReward.spriteName = UISpriteName.Cards[1];
                        UISpriteName.SetIconBestPixel(sChestReward, 50, UIWidget.AspectRatioSource.BasedOnWidth);
                        break;
                    case 3:
                        sChestReward.spriteName = UISpriteName.Cards[2];
                        UISpriteName.SetIconBestPixel(sChestReward, 50, UIWidget.AspectRatioSource.BasedOnWidth);
                        break;
                    case 4:
                        sChestReward.spriteName = UISpriteName.Cards[3];
                        UISpriteName.SetIconBestPixel(sChestReward, 70, UIWidget.AspectRatioSource.BasedOnWidth);
                        break;
                    default:
                        break;
                }

                lDailyRewardCount.text = "x " + StringCtrl.NumberFormatToStringComma(CardGroupLoader.GetCardGroupOriData(dailyBonusDayItem.dailyBonusOriData.reward_number).sum_cards);
                lDailyRewardCountbg.text = lDailyRewardCount.text;
                break;
            // The chest icon depends on chest_kind, no pixel sizing is applied, and chest_id is
            // saved on the component.
            case RewardType.Chest:
                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
                int chestKind = ChallengeChestLoader.GetChallengeChestOriData(dailyBonusDayItem.dailyBonusOriData.reward_number).chest_kind;
                chest_id = ChallengeChestLoader.GetChallengeChestOriData(dailyBonusDayItem.dailyBonusOriData.reward_number).chest_id;

                sChestReward.spriteName = UISpriteName.GetChestBackBigIcon(chestKind);
                break;
            default:
                break;
        }
    }

    public void Hide(object param)
    {
        DisableButtons();
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btnCollect.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btnCollect.isEnabled = false;
    }

    void ButtonOnClicked(GameObject button)
    {
        // Uses the same ButtonWaitType.DailyBonus and 2.0 second value as the daily panel's
        // collect button.
        if (button == btnCollect.gameObject && ButtonTimeManage.isWaitTimeEnd(ButtonWaitType.DailyBonus, 2.0f))
        {
			
            RewardType rType = (RewardType)dailyBonusDayItem.dailyBonusOriData.reward_type;

			// Collected days return before the click sound, so nothing at all happens for them.
			if(dailyBonusDayItem.isCollected)
			{
				return;
			}
			if (dailyBonusDayItem.canCollect)
			{
				// Only gold and diamond rewards record the icon's world position for the window.
				if (rType == RewardType.Diamond || rType == RewardType.Gold)
				{
					MonoInstance<UI_DailyBonus>.instance.MoveStartPosition.Add(sChestReward.transform.position);
				}

				// Registers this item on the shared window instance. That instance is used without
				// a null check, so it must already exist.
				MonoInstance<UI_DailyBonus>.instance.GetDailyBonus_DayItem = this;
				UI_DownHomeButtons.ResoponseObj = dailyBonusDayItem.dailyBonusOriData;

				if (Platform.isVideoAvailable())
				{
					// Goes through the creator's ShowRewardTips, which does nothing when no window
					// exists.
					UI_Manage.Instance.uiDailyBonusCreator.ShowRewardTips(new DailyRewardData(ShowDailyOrFreeGift.Daily, (RewardType)dailyBonusDayItem.dailyBonusOriData.reward_type, dailyBonusDayItem.dailyBonusOriData.reward_count, dailyBonusDayItem.dailyBonusOriData.reward_number));
				}
				else
				{
					NetMgr.Instance.sevenDailyBonusRequest(false);
					SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.SEVEN_DAILY_BONUS_RESPONSE, 3.0f, 1, null));
				}
			}
			else
			{
				// On a day not yet collectable, chest and arrow rewards open an info window; other
				// types only play the click sound.
				if (rType == RewardType.Chest)
				{
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Show, new UIChestInfoParam(ChestOpenType.challenge_rank_settle, ChestKind.chest_challenge, dailyBonusDayItem.dailyBonusOriData.reward_number, PriceType.Null, 0, 1));
				}
				else if (rType == RewardType.Arrows)
				{
					EquipType equipType = EquipType.arrow;
					UIEquipParam uiEquipParam = new UIEquipParam(true, WhichCallEquip.Shop, EquipWindows.Top_Detail, new UIDetailParam(WhichCallEquip.OnlyShowInfo, equipType, dailyBonusDayItem.dailyBonusOriData.reward_number));

					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, uiEquipParam);

				}
			}
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f);
        }
    }
}
