/*
 * Shows the friend-gift mail panel and runs its collect-all flow. Show takes the MailGifts
 * settings, copies the current mail ids into allid and calls UpdateDate, which fills the counters
 * and turns the collect button on or off. A click trims allid to collectable mails and sends a
 * RewardOne request. When GetRewardSuccess sees a successful RewardOne result, it sums and removes
 * those mails, sends a RewardAll request for the same ids, plays a coin flight from the button to
 * the gold icon and refreshes the counters. MailItemInfo, keyed by mail id, is the shared state
 * every step reads and shrinks.
 */
using UnityEngine;

using System.Collections.Generic;
using DG.Tweening;

using com.simple.proto;

/// <summary>
/// 好友赠礼
/// </summary>
public class UI_Mail_FriendsGifts : MonoBehaviour
{

    public UIButton btCollectAll;

    public UILabel lMailNum;//邮件列表显示数量
    public UILabel lGetGiftNum;//待领取赠礼数量

    public UISprite btCollectAllbg;
    public UILabel lCollectAllbg;
    public UILabel lTitle;
    public UILabel lTitlebg;

    /// <summary>
    /// MailItem collects the UI_MailItem components made by UpdateMailItem. MailItemInfo maps mail
    /// id to mail data and feeds both the counters and the reward sum.
    /// </summary>
    public List<UI_MailItem> MailItem;
    public Dictionary<long, CCMailItem> MailItemInfo = new Dictionary<long, CCMailItem>();

    public MailGifts friendsGifts;//邮件的所有属性信息ScriptableObject

    /// <summary>
    /// Gold still claimable today. The 1000 default is replaced the first time UpdateDate runs with
    /// settings present.
    /// </summary>
    [HideInInspector]
    public float TodayGetReward = 1000;

    /// <summary>
    /// Copy of MailItemInfo keys taken in Show. It is not refreshed when mails arrive later, and
    /// the click handler trims it before sending.
    /// </summary>
    private List<long> allid = new List<long>();

    private bool buttonEnable = true;
    /// <summary>
    /// Lets Show reset the scale to one on its first call only.
    /// </summary>
    private bool hasSetScale;

    void Start()
    {
        // Every click on the collect-all button is routed to ButtonOnClicked.
        UIEventListener.Get(btCollectAll.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// 显示好友赠礼窗体
    /// </summary>
    /// <param name="Param">参数.</param>
    public void Show(object Param)
    {
        //在Show函数里获取数据更合理
        friendsGifts = (MailGifts)Param;

        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);

        MonoInstance<UI_Mail>.instance.SystemTabSelected();

        // Kept as a separate list so the click handler can drop ids from it without touching
        // MailItemInfo.
        allid = new List<long>(MailItemInfo.Keys);
        lTitle.text = "Friend Mails";
        lTitlebg.text = "Friend Mails";
        UpdateDate();
    }

    public void UpdateMailItem(int newCount)
    {
        if (MailItemInfo != null)
        {
            List<CCMailItem> infos = new List<CCMailItem>(MailItemInfo.Values);
            // Stops at the smaller of newCount and the mail count, so every index into infos stays
            // in range.
            for (int i = 0; i < newCount && i < infos.Count; i++)
            {
                GameObject src = Instantiate(Resources.Load (ResourceString.UI_MailItem)) as GameObject;
                UI_MailItem _UI_FriendGifts = src.GetComponent<UI_MailItem>();
                MailItem.Add(_UI_FriendGifts);
                // MailItemInfo is keyed by mail id, so items are taken from a copy of its values.
                _UI_FriendGifts.Show(infos[i]);
            }
        }
    }
    //邮件列表,每次邮件数量变化，刷新
    public void UpdateDate()
    {
        if (friendsGifts == null)
        {
            // Without settings, the labels and the button keep their current state.
            return;
        }
        PlayerData mPlayerData = PlayerDataLoader.GetPlayerData();//获取玩家数据
        int CurrentMailCount = 0;
        // Above 99 mails the counter shows the configured maximum instead of the real count. For
        // example, 120 mails with mailMaxNum 100 shows 100/100.
        if (MailItemInfo.Count > 99)
        {
            CurrentMailCount = friendsGifts.mailMaxNum;
        }
        else if (MailItemInfo.Count < 0)
        {
            CurrentMailCount = 0;
        }
        else
        {
            CurrentMailCount = MailItemInfo.Count;
        }
        lMailNum.text = CurrentMailCount + "/" + friendsGifts.mailMaxNum;

        //赠礼所得的钱
        TodayGetReward = friendsGifts.getMaxGifts - mPlayerData.player_friend_data.reward_gifts_gold_count * friendsGifts.friendGiftMoney;//领取金币的次数
        // TodayGetReward is the daily cap minus gold already claimed. With getMaxGifts 1000, three
        // claims and friendGiftMoney 100, it is 700.
        lGetGiftNum.text = StringCtrl.NumberFormatToStringComma(TodayGetReward);

        //如果没有可领赠礼
        if (TodayGetReward <= 0 || CurrentMailCount <= 0)
        {
            // The button is off if either the daily gold is used up or no mail is left.
            DisableButtons();
        }
        else
        {
            EnableButtons();
        }
    }

    //领取成功更新邮件
    public void UpdateMailItemInfo(long id)
    {
        if (MailItemInfo.ContainsKey(id))
        {
            MailItemInfo.Remove(id);
        }
        // Unknown ids are ignored, but the counters are refreshed either way.
        UpdateDate();
    }

    public void Hide()
    {
        DisableButtons();
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btCollectAll.isEnabled = true;
        btCollectAllbg.spriteName = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.Green);
        lCollectAllbg.color = Color.white;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btCollectAll.isEnabled = false;
        btCollectAllbg.spriteName = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.Gray);
        lCollectAllbg.color = Color.gray;
    }

    #region Network
    public void GetRewardSuccess()
    {
        CCHandleMailsResponse response = OnlineData.ccHandleMailsResponse;
        // Only a successful result (Result 0) of a RewardOne request is handled. Anything else
        // leaves the mails untouched.
        if (response != null && response.Result == 0)
        {
            if (response.HandleType == HandleType_Mail.RewardOne)
            {
                if (response.HasPlayer)
                {
                    // Server player data replaces the local copy before the money bar is redrawn,
                    // so the new gold shows.
                    PlayerDataLoader.GetPlayerData().Update(response.Player, false, true);
                    UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
                }
                int totalReward = 0;
                for (int i = 0; i < allid.Count; i++)
                {
                    Flurry.FlurryLog_Friends(Flurry.FriendsType_Gift, GameType.ChongCi);

                    // Relies on each id in allid still being in MailItemInfo, as the click handler
                    // left it.
                    totalReward += MailItemInfo[allid[i]].RewardCount;
                    MailItemInfo.Remove(allid[i]);//不能在删除前读取数据，可以在读取完成后修改MailItemInfo的值
                    MonoInstance<UI_Mail>.instance.UpdateMailItemInfo(NotifyType_Droid.GetFriendsGift, allid.Count);
                }
                //领取所有邮件
                NetMgr.Instance.GetHandleMailsRequest(HandleType_Mail.RewardAll, allid);
                // The flight shows the summed gold. For example, three mails of 100 each animate
                // 300.
                OpenCoinGemAnim(ChestRewardType.Gold, totalReward);
                // Recomputes the counters now that the claimed mails are gone from MailItemInfo.
                UpdateDate();

                //刷新好友邮件的数据
                MonoInstance<UI_Mail>.instance.ShowFriendGifts();
            }
        }
    }

    public void OpenCoinGemAnim(ChestRewardType rewardType, int ShowObjCount)
    {
        // Builds position, scale and rotation lists, each holding start, middle and end keyframes.
        var coinGem = new CoinGem();
        coinGem.MoveCount = 2;
        coinGem.showAnimType = rewardType;
        coinGem.SetCoinGemNum(ShowObjCount);
        coinGem.callCoinGemMoveAnimFrom = CallCoinGemMoveAnimFrom.OtherUIParam;
        Vector3 vEndPosition = Vector3.zero;
        // Only Gem and Gold have a target icon. Any other reward type keeps the end position at
        // Vector3.zero.
        if (rewardType == ChestRewardType.Gem)
        {
            vEndPosition = coinGem.GetWorldPosByUI3DCamera(UI_TopMoneyButtons.tDiamondIcon.position);
        }
        else if (rewardType == ChestRewardType.Gold)
        {
            vEndPosition = coinGem.GetWorldPosByUI3DCamera(UI_TopMoneyButtons.tGoldIcon.position);
        }

        coinGem.MovePosition = new List<Dictionary<movePositionValue, MovePositionValue>>();
        Vector3 btPos = coinGem.GetWorldPosByUI3DCamera(btCollectAll.transform.position);
        coinGem.MovePosition.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(btPos)));
        // The middle point is random inside a box: x within plus or minus MoveX of the button, y
        // between minY and maxY above it, and z between MoveZ and twice MoveZ below the button's
        // z.
        coinGem.MovePosition.Add(coinGem.SetCoinGemValue(movePositionValue.RangeValue, new MovePositionValue(
            new Vector3(btPos.x - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX, btPos.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY, btPos.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ),
            new Vector3(btPos.x + MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX, btPos.y + MonoInstance<Coin_MoveTimeCtrl>.instance.maxY, btPos.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ * 2))));
        coinGem.MovePosition.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(vEndPosition)));
        // The center sits three fifths up that y range. With minY 10 and maxY 60, it is 10 + 50 *
        // 3 / 5 = 40 above the button.
        coinGem.RangePositionCenter = new Vector3(btPos.x, btPos.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY + (MonoInstance<Coin_MoveTimeCtrl>.instance.maxY - MonoInstance<Coin_MoveTimeCtrl>.instance.minY) * 3 / 5, btPos.z);


        coinGem.MoveScale = new List<Dictionary<movePositionValue, MovePositionValue>>();
        coinGem.MoveScale.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.StartScale)));
        coinGem.MoveScale.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.MiddleScale)));
        coinGem.MoveScale.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.EndScale)));

        coinGem.MoveRotation = new List<Dictionary<movePositionValue, MovePositionValue>>();
        coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.zero)));
        // The middle rotation is random within plus or minus 720 degrees per axis, so pieces spin
        // up to two turns either way.
        coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.RangeValue, new MovePositionValue(new Vector3(-720f, -720f, -720f), new Vector3(720f, 720f, 720f))));
        if (rewardType == ChestRewardType.Gem)
        {
            coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(MonoInstance<Coin_MoveTimeCtrl>.instance.DiamEndRotation)));
        }
        else
        {
            coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(MonoInstance<Coin_MoveTimeCtrl>.instance.GoldEndRotation)));
        }


        List<ChestOpen_CoinGemMoveAnim> anim = coinGem.GetShowAnimList();
        List<ChestOpen_CoinGemMoveAnim> listCoinGemAnim = new List<ChestOpen_CoinGemMoveAnim>();
        listCoinGemAnim.Clear();

        if (anim != null)
        {
            for (int i = 0; i < anim.Count; i++)
            {
                listCoinGemAnim.Add(anim[i]);
            }
        }
        CoinAndGemSetMoveValue.OpenCoinGemAnim(coinGem, listCoinGemAnim);
    }

    //领取全部赠礼
    private void ButtonOnClicked(GameObject button)
    {
        // The click also needs ButtonTimeManage to report the Mail wait as over.
        if (button == btCollectAll.gameObject && ButtonTimeManage.isWaitTimeEnd(ButtonWaitType.Mail))
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f);
            //清楚所有的领礼物邮件不能收取
            for (int i = allid.Count - 1; i >= 0; i--)
            {
                // Walks backwards so RemoveAt does not shift entries not yet visited. Ids missing
                // from MailItemInfo or with RewardType 0 are dropped.
                if (!MailItemInfo.ContainsKey(allid[i]) || MailItemInfo[allid[i]].RewardType == 0)
                {
                    allid.RemoveAt(i);
                }
            }
            NetMgr.Instance.GetHandleMailsRequest(HandleType_Mail.RewardOne, allid);
            // Registers a resend entry for the mail-handle response, with a value of 3 and tagged
            // RewardAll.
            SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.MAILS_HANDLE_RESPONSE,
                3f, HandleType_Mail.RewardAll, null));
        }
    }
    #endregion

    public bool IsShowing()
    {
        // Also false when a parent object is inactive.
        return gameObject.activeInHierarchy;
    }
}
