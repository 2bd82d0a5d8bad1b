/*
 * Runs the achievement window. Show takes the map of new-entry counts per category, clears the
 * pending claim queues, refreshes the total points and the category view, and registers GetSuccess
 * and the escape handler. Hide undoes those registrations. GetSuccess handles a reward response
 * stored in OnlineData. It picks the feedback from the front queued item's reward type, or from
 * the chest's actual contents when the queue is empty. It then applies the updated player data and
 * refreshes the views. OpenCoinGemAnim builds a three-point flight for coin or gem icons toward
 * the top bar.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class UI_Achievement : MonoInstance<UI_Achievement>, UIBase {
    public UI_AnimationCtrl uiAnimationCtrl;
    public UIButton btBack;

    public UI_Achievement_TotalPoint uiAchievementTotalPoint;//用于显示总成就点的模块

    public UI_AchieveClassify uiAchieveClassify;//用于刷新成就界面的成就模块及其相关信息

    /// <summary>
    /// Start points for coin and gem flights, consumed from the front in GetSuccess in step with
    /// uiAchievementItem.
    /// </summary>
    public List<Vector3> MoveStartPosition = new List<Vector3>();

    /// <summary>
    /// Queue of claimed items awaiting a server response; the front entry decides the feedback and
    /// is removed once handled.
    /// </summary>
    public List<AchieveItem> uiAchievementItem = new List<AchieveItem>();

    /// <summary>
    /// The scale is forced to one only on the first Show.
    /// </summary>
    bool hasSetScale = false;
    // Use this for initialization
    void Start () {
        UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
	}

    /// <summary>
    /// Gates the escape key along with the back button's enabled state.
    /// </summary>
    bool buttonEnable = true;

	public void Show (object param) {
        if (!hasSetScale) {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        MoveStartPosition.Clear();
        uiAchievementItem.Clear();
        // Param must be a Dictionary<AchievementType, int>, or the cast throws; the map is shared
        // by reference with the category view.
        uiAchieveClassify.AllAcievementItemNewCount = (Dictionary<AchievementType, int>)param;

        NGUITools.SetActive(gameObject, true);
        EnableButtons();
        uiAchievementTotalPoint.Show(null);
        // Passing true lets the category view choose the tab with new entries and build its list.
        uiAchieveClassify.UpdateAchieveInfo(true);
        UI_Manage.Instance.RegisteredGetAchievementReward(GetSuccess);

        // Pushed here and popped in Hide, so escape reaches this window only while it is open.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
	}

    public void Hide(object param) {
        DisableButtons();
        UI_Manage.Instance.UnregisteredGetAchievementReward(GetSuccess);
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
        MoveStartPosition.Clear();
        uiAchievementItem.Clear();
    }

    public void EnableButtons() {
        buttonEnable = true;
        btBack.isEnabled = true;
    }

    public void DisableButtons() {
        buttonEnable = false;
        btBack.isEnabled = false;
    }
    
    public void KeyEscapeClicked() {
        // Escape acts as a back click only while the window is active and its buttons are enabled.
        if (gameObject.activeInHierarchy &&buttonEnable) {
            ButtonOnClicked(btBack.gameObject);
        }
    }

    void ButtonOnClicked(GameObject button) {
        if (button == btBack.gameObject) {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1.0f, 1f);
            Hide(null);
        }
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

    /// <summary>
    /// Returns false when the window is hidden, and true otherwise, even when no response is
    /// stored.
    /// </summary>
    public bool GetSuccess() {
        if(!IsShowing())
            return false;

        // Removes the pending resend entry for this response type before the result is processed.
        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.GET_ACHIEVEMENT_REWARD_RESPONSE);

        if (OnlineData.ccAchievementRewardResponse != null) {
            com.simple.proto.CCAchievementRewardResponse rmsg = OnlineData.ccAchievementRewardResponse;
            // Result 0 is success; any other value clears both queues and shows the tip text
            // chosen for that result.
            if (rmsg.Result == 0) {
                if (rmsg.HasChestReward) {
                    com.simple.proto.CCChestReward chestReward = rmsg.ChestReward;
                    // A queued item's own reward type decides the feedback; for a chest it opens
                    // the chest view with that item's RewardNum.
                    if (uiAchievementItem.Count > 0) {
                        switch (uiAchievementItem[0].rewardType) {
                            case RewardType.Diamond:
                                OpenCoinGemAnim(ChestRewardType.Gem, chestReward.Gem);
                                break;
                            case RewardType.Gold:
                                OpenCoinGemAnim(ChestRewardType.Gold, chestReward.Gold);
                                break;
                            case RewardType.ArenaTicketLow:
                            case RewardType.ArenaTicketHigh:
                            case RewardType.Arrows:
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Ok, CommonHints.GetRewardSuccess));
                                break;
                            case RewardType.Chest:
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.challenge_rank_settle, chestReward, 5, uiAchievementItem[0].RewardNum));
                                break;
                            case RewardType.Card:
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.GetCard, ChestOpenType.challenge_rank_settle, chestReward, 5));
                                break;
                            case RewardType.Null:
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, CommonHints.GetRewardFailed));
                                break;
                        }
                    } else {
                        // With nothing queued, the kind is inferred from the contents, and mixed
                        // contents come back as Chest for the total point module to show.
                        RewardType realRewardType = isChestGoldOrGem(chestReward);//如果奖励是箱子则要判定是金币 / 钻石 / 箱子里面其中之一
                        switch (realRewardType) {
                            case RewardType.Diamond:
                                OpenCoinGemAnim(ChestRewardType.Gem, chestReward.Gem);
                                break;
                            case RewardType.Gold:
                                OpenCoinGemAnim(ChestRewardType.Gold, chestReward.Gold);
                                break;
                            case RewardType.ArenaTicketLow:
                            case RewardType.ArenaTicketHigh:
                            case RewardType.Arrows:
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Ok, CommonHints.GetRewardSuccess));
                                break;
                            case RewardType.Chest:
                                uiAchievementTotalPoint.GetSuccess(chestReward);
                                break;
                            case RewardType.Card:
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.GetCard, ChestOpenType.challenge_rank_settle, chestReward, 5));
                                break;
                            case RewardType.Null:
                                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, CommonHints.GetRewardFailed));
                                break;
                        }
                    }

                }

                // Player data is updated first, so the new-count map taken from UI_PlayerInfo and
                // the refreshed views reflect the claim.
                if (rmsg.HasPlayer) {
                    PlayerData playerData = PlayerDataLoader.GetPlayerData();
                    playerData.Update(rmsg.Player);

                    UI_Manage.Instance.uiPlayerInfoCreator.ShowAchievePoint(playerData);
                    uiAchieveClassify.AllAcievementItemNewCount = MonoInstance<UI_PlayerInfo>.instance.uiAchievePoint.AllAcievementItemNewCount;
                    // Called without isShow, so the selected category and current list are kept.
                    uiAchieveClassify.UpdateAchieveInfo();
                    UI_Manage.Instance.uiPlayerInfoCreator.UpdateAchievePoint();
                    uiAchievementTotalPoint.Show(null);
                    UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo();
                }

                if (uiAchievementItem.Count > 0)
                {
                    Flurry.FlurryLog_Achievement(uiAchievementItem[0].achievementType, uiAchievementItem[0].AchievementItemId.ToString());
                    // Passing the claimed item moves its row to the next level.
                    uiAchieveClassify.RefreshGetAchievementItem(uiAchievementItem[0]);

                    GotoNextAchievement();
                    // The front entries are dequeued only after the refresh; MoveStartPosition is
                    // trimmed only when it has entries.
                    uiAchievementItem.RemoveAt(0);
                    if (MoveStartPosition.Count > 0) {
                        MoveStartPosition.RemoveAt(0);
                    }
                }
                else {
                    uiAchieveClassify.RefreshGetAchievementItem(null);
                }
            } else {
                MoveStartPosition.Clear();
                uiAchievementItem.Clear();
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Error, TipButtonType.Ok, GetAchievementRewardResult.GetTips(rmsg.Result)));
            }
            // Runs for any stored response, success or error.
            UI_Manage.Instance.uiMainMenuCreator.ShowNewTips(NewTipsType.Achievement);
        }
        return true;
    }

    /// <summary>
    /// One kind of content gives that kind, two or more give Chest, and none gives Null. Gold 100
    /// with gem 5 gives Chest; three card kinds alone give Card. Tickets are not examined, so a
    /// ticket-only chest gives Null.
    /// </summary>
    public RewardType isChestGoldOrGem(com.simple.proto.CCChestReward chestReward) {
        RewardType RealRewardType = RewardType.Null;
        if (chestReward != null) {
            if (chestReward.HasGold && chestReward.Gold > 0) {
                if(RealRewardType == RewardType.Null)
                    RealRewardType = RewardType.Gold;
                else
                    RealRewardType = RewardType.Chest;
            }
            if (chestReward.HasGem && chestReward.Gem > 0) {
                if (RealRewardType == RewardType.Null)
                    RealRewardType = RewardType.Diamond;
                else
                    RealRewardType = RewardType.Chest;
            }
            if (chestReward.CardEquipKindCount > 0) {
                if (RealRewardType == RewardType.Null)
                    RealRewardType = RewardType.Card;
                else
                    RealRewardType = RewardType.Chest;
            }
            if (chestReward.ArrowIdCount > 0) {
                if (RealRewardType == RewardType.Null)
                    RealRewardType = RewardType.Arrows;
                else
                    RealRewardType = RewardType.Chest;
            }
        }
        return RealRewardType;
    }

    public void GotoNextAchievement() {
    }

    /// <summary>
    /// The path runs from a fixed start to a random point in a box, then to the gem or gold icon.
    /// Other reward types end at the origin. The start is MoveStartPosition[0], or the origin when
    /// that list is empty.
    /// </summary>
    public void OpenCoinGemAnim(ChestRewardType rewardType, int ShowObjCount) {
        Vector3 MovePosition = Vector3.zero;
        CoinGem coinGem = new CoinGem();
        coinGem.MoveCount = 2;
        coinGem.showAnimType = rewardType;
        coinGem.callCoinGemMoveAnimFrom = CallCoinGemMoveAnimFrom.OtherUIParam;
        coinGem.SetCoinGemNum(ShowObjCount);
        Vector3 EndPosition = Vector3.zero;
        if (rewardType == ChestRewardType.Gem) {
            EndPosition = coinGem.GetWorldPosByUI3DCamera(UI_TopMoneyButtons.tDiamondIcon.position);
        } else if (rewardType == ChestRewardType.Gold) {
            EndPosition = coinGem.GetWorldPosByUI3DCamera(UI_TopMoneyButtons.tGoldIcon.position);
        }

        if (MoveStartPosition.Count <= 0) {
            MovePosition = coinGem.GetWorldPosByUI3DCamera(Vector3.zero);
        } else {
            MovePosition = coinGem.GetWorldPosByUI3DCamera(MoveStartPosition[0]);
        }

        Coin_MoveTimeCtrl coin_move_time = MonoInstance<Coin_MoveTimeCtrl>.instance;
        coinGem.MovePosition = new List<Dictionary<movePositionValue, MovePositionValue>>();
        coinGem.MovePosition.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(MovePosition)));
        // The box spans x from start minus MoveX to start plus MoveX/4, y from start plus minY to
        // start plus maxY, and z from start minus MoveZ to start minus 2·MoveZ. With MoveX 4, x
        // ranges from start-4 to start+1.
        coinGem.MovePosition.Add(coinGem.SetCoinGemValue(movePositionValue.RangeValue, new MovePositionValue(new Vector3(MovePosition.x - coin_move_time.MoveX, MovePosition.y + coin_move_time.minY, MovePosition.z - coin_move_time.MoveZ), new Vector3(MovePosition.x + coin_move_time.MoveX / 4f, MovePosition.y + coin_move_time.maxY, MovePosition.z - coin_move_time.MoveZ * 2f))));
        coinGem.MovePosition.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(EndPosition)));

        // Centered three fifths of the way from minY to maxY above the start: with minY 1 and maxY
        // 6, that is 1 + 5·3/5 = 4 above.
        coinGem.RangePositionCenter = new Vector3(MovePosition.x, MovePosition.y + coin_move_time.minY + (coin_move_time.maxY - coin_move_time.minY) * 3f / 5f, MovePosition.z);

        coinGem.MoveScale = new List<Dictionary<movePositionValue, MovePositionValue>>();
        coinGem.MoveScale.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * coin_move_time.StartScale)));
        coinGem.MoveScale.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * coin_move_time.MiddleScale)));
        coinGem.MoveScale.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * coin_move_time.EndScale)));

        coinGem.MoveRotation = new List<Dictionary<movePositionValue, MovePositionValue>>();
        coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.zero)));
        // Random spin of up to two full turns each way on every axis during the middle leg.
        coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.RangeValue, new MovePositionValue(new Vector3(-720, -720, -720), new Vector3(720, 720, 720))));
        if (rewardType == ChestRewardType.Gem) {
            coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(coin_move_time.DiamEndRotation)));
        } else {
            coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(coin_move_time.GoldEndRotation)));
        }
        List<ChestOpen_CoinGemMoveAnim> ShowOpenCoinGemAnim = coinGem.GetShowAnimList();
        // Copies the animation list so CoinAndGemSetMoveValue gets its own list; a null result
        // becomes an empty list.
        List<ChestOpen_CoinGemMoveAnim> LabelOpenCoinGemAnim = new List<ChestOpen_CoinGemMoveAnim>();
        LabelOpenCoinGemAnim.Clear();
        if (ShowOpenCoinGemAnim != null) {
            for (int i = 0; i < ShowOpenCoinGemAnim.Count; i++) {
                LabelOpenCoinGemAnim.Add(ShowOpenCoinGemAnim[i]);
            }
        }
        CoinAndGemSetMoveValue.OpenCoinGemAnim(coinGem, LabelOpenCoinGemAnim);
    }

    /// <summary>
    /// Counts gold, gem and tickets once each, with both ticket kinds counted together, plus one
    /// per card kind and one per arrow. Gold 50, no gem, two card kinds and one arrow give 1+2+1 =
    /// 4.
    /// </summary>
    public int GetOpenCount(com.simple.proto.CCChestReward chestReward) {
        int OpenCount = 0;
        if (chestReward != null) {
            if (chestReward.HasGold && chestReward.Gold > 0) {
                OpenCount++;
            }

            if (chestReward.HasGem && chestReward.Gem > 0) {
                OpenCount++;
            }
            if ((chestReward.HasArenaTicketClassic && chestReward.ArenaTicketClassic > 0) || (chestReward.HasArenaTicketGrand && chestReward.ArenaTicketGrand > 0)) {
                OpenCount++;
            }

            if (chestReward.CardEquipKindCount > 0) {
                OpenCount += chestReward.CardEquipKindCount;
            }

            if (chestReward.ArrowIdCount > 0) {
                OpenCount += chestReward.ArrowIdCount;
            }
        }
        return OpenCount;
    }
}
