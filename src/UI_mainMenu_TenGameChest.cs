/*
 * Drives a main-menu widget for a win-streak chest. It shows today's wins against a goal of 5, 8
 * or 10, chosen by reward round, and switches to a cool-down countdown when the rounds are used up
 * or the day has not begun. Update polls three regulators: one replays the chest animation every 3
 * s, and the other two tick the cool-down and reset labels every 0.2 s. Show registers a
 * server-refresh callback and Hide removes it. Each refresh reapplies player data and recomputes
 * the widget.
 */
using UnityEngine;

public class UI_mainMenu_TenGameChest : MonoBehaviour
{
    public UIButton btTenGameChest;
    public UISprite sTenGameTips;
    public UILabel lTenGameTips;

    //Game Chest Reset Time
    public UILabel lResetTimeTips;

    public UILabel lTenGameValue;
    public UISprite sTenGameValueProgress;
    public UISprite sTenGameChest;

    public GameObject oCoolTime;
    public GameObject oTenValue;
    public UILabel lCoolTime;
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
    public FlexibleRealTimeRegulator m_tCoolTimeRegulator = new FlexibleRealTimeRegulator();
    public FlexibleRealTimeRegulator m_tRefreshRegulator = new FlexibleRealTimeRegulator();
    public UI_AnimationCtrl uiChestAnimationCtrl;

    public UI_LittleTips uiLittletip;

    /// <summary>
    /// Holds the win count toward the current goal, capped at that goal.
    /// </summary>
    int minQuestPoint = 0;
    private ConWin10Chest tenGameChestData;



    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(btTenGameChest.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// All regulators are stopped before UpdataState runs, so only the ones it restarts stay
    /// active.
    /// </summary>
    public void Show(object param = null)
    {
        if (param != null)
        {
        }
        UI_Manage.Instance.RegisteredConWinRefresh(GetConWinChestResponse);
        m_tCoolTimeRegulator.DisableRegulator();
        m_tRefreshRegulator.DisableRegulator();
        m_tTimeRegulator.DisableRegulator();
        UpdataState();
    }

    public void UpdataState()
    {
        // Restarting the refresh regulator here lets Update keep the reset label ticking after
        // each state change.
        m_tRefreshRegulator.ResetPeriodTime(0);
        if (this.CheckTenGame() == true)
        {
            this.ShowNewTips(NewTipsType.TenGame, true);
        }
        else
        {
            this.ShowNewTips(NewTipsType.TenGame, false);
        }

    }


    void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
        if (button == btTenGameChest.gameObject)
        {
            // CheckTenGame caches tenGameChestData before it can return true, so the chest data is
            // set when next_chest_id_new is read.
            bool isTenGame = this.CheckTenGame();
            if (isTenGame)
            {
                int random = ChestCtrl.GetChestGradeFromTrophy(PlayerDataLoader.GetPlayerData().get_trophy);
                Flurry.FlurryLog_WinChest(random);

                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show
                , new UIChestOpenParam(ChestOpenType.con_win_10_chest, 4, this.tenGameChestData.next_chest_id_new));
            }
            else
            {
                string str = string.Empty;
                if (tenGameChestData == null)
                {
                    return;
                }
                // The goal depends on the round: 0 gives 5, 1 gives 8, 2 gives 10. Round 3 shows
                // no tip, and any other round keeps 5.
                int winKindNum = 5;
                if (tenGameChestData.reward_round_new == 0)
                {
                    winKindNum = 5;
                }
                else if (tenGameChestData.reward_round_new == 1)
                {
                    winKindNum = 8;
                }
                else if (tenGameChestData.reward_round_new == 2)
                {
                    winKindNum = 10;
                }
                else if (tenGameChestData.reward_round_new == 3)
                {
                    return;
                }
                // Wins still needed, never negative: round 1 with 6 wins today gives 8 − 6 = 2.
                int needToConnectWinNum = Mathf.Max(0, winKindNum - tenGameChestData.today_con_win_new);

                str = "Win chest locked! Win " + needToConnectWinNum + " more matches to open! ";
                uiLittletip.Show(new LittleTipsData(str, this.btTenGameChest.transform, false, false, new Vector3(0, 0, 0), 40, 382, 110));
            }
        }
    }

    void Update()
    {
        // While the chest animation object is active it replays every 3 s. Once it is hidden, the
        // regulator switches itself off until ShowNewTenGame restarts it.
        if (m_tTimeRegulator.IsTimeEnd() == true)
        {
            m_tTimeRegulator.ResetPeriodTime(3);
            if (uiChestAnimationCtrl.gameObject.activeInHierarchy)
            {
                uiChestAnimationCtrl.Show(UIAnimationType.All);
            }
            else
            {
                m_tTimeRegulator.DisableRegulator();
            }
        }

        if (m_tCoolTimeRegulator.IsTimeEnd() == true)
        {
            this.UpdateTimeLeft();
        }

        if (m_tRefreshRegulator.IsTimeEnd() == true)
        {
            this.UpdateRefreshTimeLeft();
        }

        // && binds tighter than ||, so either a mouse press or the start of a first touch hides an
        // open tip.
        if (Input.GetMouseButtonDown(0) || Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
        {
            if (uiLittletip.isShowing())
            {
                uiLittletip.Hide();
            }
        }
    }

    void UpdateTimeLeft()
    {
        if (tenGameChestData == null)
        {
            return;
        }

        // The countdown runs only when reward_round_new is 3 or more. Earlier rounds return
        // without rescheduling.
        long span_mil = 0;
        if (tenGameChestData.reward_round_new >= 3)
        {
            // This is the time left until one day after today's start, in milliseconds;
            // 1000·3600·24 = 86,400,000 fits in an int. For example, 400,000 ms left shows as 400
            // s.
            span_mil = tenGameChestData.today_start_mil_new + 1000 * 3600 * 24 - TimeManager.GetServeTimeMil();
        }
        else
        {
            return;
        }


        // At zero the label shows 0, ticking stops, and the server is asked for fresh data. That
        // data returns through GetConWinChestResponse while the widget is shown.
        if (span_mil < 0)
        {
            lCoolTime.text = "0min 0s";
            lResetTimeTips.text = "Reset in: 0min 0s";
            m_tCoolTimeRegulator.DisableRegulator();
            NetMgr.Instance.ConWinRefreshRequest();
        }
        else
        {
            m_tCoolTimeRegulator.ResetPeriodTime(0.2f);
            long span_s = span_mil / 1000;
            string lastTime = TimeUtil.GetTimeLeftMainMenu(span_s);
            lCoolTime.text = lastTime;
        }
    }
    void UpdateRefreshTimeLeft()
    {
        if (tenGameChestData == null)
        {
            return;
        }

        long span_mil = 0;
        // This is the same deadline as the cool-down, but for every round. Unlike UpdateTimeLeft,
        // it keeps rescheduling after reaching zero and sends no request.
        span_mil = tenGameChestData.today_start_mil_new + 1000 * 3600 * 24 - TimeManager.GetServeTimeMil();

        if (span_mil < 0)
        {
            lResetTimeTips.text = "Reset in: 0min 0s";
            m_tRefreshRegulator.ResetPeriodTime(0.2f);
        }
        else
        {
            m_tRefreshRegulator.ResetPeriodTime(0.2f);
            long span_s = span_mil / 1000;
            string lastTime = TimeUtil.GetTimeLeftMainMenu(span_s);
            lResetTimeTips.text = "Reset in: " + lastTime;
        }
    }

    public void Hide()
    {
        UI_Manage.Instance.UnregisteredConWinRefresh(GetConWinChestResponse);
    }

    /// <summary>
    /// Returns true only when today's wins reach the round's goal. Along the way it caches the
    /// chest data and updates the progress text, bar, chest icon, and whether the cool-down or
    /// progress view is active. It returns false when player data is missing, unsynced, or lacks
    /// chest data.
    /// </summary>
    public bool CheckTenGame()
    {
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        if (playerData == null)
        {
            return false;
        }

        if (playerData.data_sync == false)
        {
            return false;
        }

        if (playerData.con_win_10_chest == null)
        {
            return false;
        }
        this.tenGameChestData = playerData.con_win_10_chest;

        // This placeholder shows the previous count against 5 and is replaced at the end once the
        // goal is known.
        lTenGameValue.text = minQuestPoint + "/" + 5.0f;
        sTenGameValueProgress.fillAmount = minQuestPoint / 5.0f;

        int con_win_num = Mathf.Min(10, tenGameChestData.today_con_win_new);
        // A server time before today's start means the cool-down period, so the countdown is shown
        // and the chest reports locked.
        if ((TimeManager.GetServeTimeMil() - tenGameChestData.today_start_mil_new) < 0)
        {
            //cool down time.
            NGUITools.SetActive(oCoolTime, true);
            NGUITools.SetActive(oTenValue, false);
            this.UpdateTimeLeft();
            return false;
        }
        else
        {
            //continuous win progress
            NGUITools.SetActive(oCoolTime, false);
            NGUITools.SetActive(oTenValue, true);
        }

        ChallengeChestOriData originalData = ChallengeChestLoader.GetChallengeChestOriData(tenGameChestData.next_chest_id_new);
        if (originalData == null)
        {
            return false;
        }
        int chestKind = ChallengeChestLoader.GetChallengeChestOriData(tenGameChestData.next_chest_id_new).chest_kind;
        sTenGameChest.spriteName = UISpriteName.GetChestBackBigIcon(chestKind);
        int maxToday_con_win = 5;
        if (tenGameChestData.reward_round_new == 0)
        {
            maxToday_con_win = 5;
        }
        else if (tenGameChestData.reward_round_new == 1)
        {
            maxToday_con_win = 8;
        }
        else if (tenGameChestData.reward_round_new == 2)
        {
            maxToday_con_win = 10;
        }
        else
        {
            // Round 3 and any other value mean the rounds are used up, so the cool-down view and
            // countdown are shown.
            maxToday_con_win = 5;
            NGUITools.SetActive(oCoolTime, true);
            NGUITools.SetActive(oTenValue, false);
            this.UpdateTimeLeft();
            return false;

        }

        // The label uses the count capped at 10, while the bar uses it capped at the goal. For
        // example, round 0 with 7 wins shows 7/5 and a full bar.
        lTenGameValue.text = con_win_num + "/" + maxToday_con_win;
        con_win_num = Mathf.Min(con_win_num, maxToday_con_win);
        minQuestPoint = con_win_num;
        sTenGameValueProgress.fillAmount = (minQuestPoint + 0.0f) / (maxToday_con_win + 0.0f);

        if (con_win_num >= maxToday_con_win)
        {
            return true;
        }
        return false;
    }

    public void ShowNewTips(NewTipsType newTipsType, bool isShow, int num = 1)
    {
        switch (newTipsType)
        {
            case NewTipsType.TenGame:
                this.ShowNewTenGame(isShow, num);
                break;
            case NewTipsType.All:
                this.ShowNewTenGame(isShow, num);
                uiChestAnimationCtrl.setAniSample(0, true);
                break;
        }
    }

    public void ShowNewTenGame(bool isShow, int num = 1)
    {
        NGUITools.SetActive(sTenGameTips.gameObject, isShow);

        m_tTimeRegulator.DisableRegulator();
        lTenGameTips.text = num.ToString();
        // && short-circuits, so the chest data is read only when isShow is true, and UpdataState
        // passes true only after CheckTenGame has cached it. The animation loop starts only for
        // rounds 0 to 2.
        if (isShow && this.tenGameChestData.reward_round_new < 3 && this.tenGameChestData.reward_round_new >= 0)
        {
            m_tTimeRegulator.ResetPeriodTime(0f);
        }
    }

    /// <summary>
    /// Registered with UI_Manage in Show. Applies the server's player snapshot when one is present,
    /// updates the top money buttons and recomputes the widget.
    /// </summary>
    public bool GetConWinChestResponse()
    {
        //return false表示需要获取
        com.simple.proto.CCConWinRefreshReponse baseData = OnlineData.ccConWinRefreshReponse;
        if (baseData.HasCcplayer == true)
        {
            PlayerDataLoader.GetPlayerData().Update(baseData.Ccplayer);
            UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo();
        }
        this.UpdataState();
        return false;
    }
}
