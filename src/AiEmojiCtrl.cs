/*
 * Queues delayed emoji messages for a computer opponent and shows each one when its timer runs
 * out. PlayerSenderChat answers an emoji the player sends, and AiSenderChatInitiative speaks first
 * on game events. Both roll a chance against the profile that GenerateAiEmojiProId picked for the
 * match, then append an emoji ID and a FlexibleTimeRegulator at the same index of two parallel
 * lists. Update polls those timers each frame and hands finished entries to the UI.
 * AcitivePlayerEmoji resets or drops pending entries when the player speaks, and
 * ClearAiAnswerEmoji empties the queue.
 */
using System.Collections.Generic;
using UnityEngine;
public class AiEmojiCtrl : MonoBehaviour {
    /// <summary>
    /// 电脑等待触发的表情ID
    /// </summary>
    private List<int> aiWaitingEmoji = new List<int>();
    /// <summary>
    /// Paired with aiWaitingEmoji by index. Every method that adds or removes an entry does so in
    /// both lists at the same position. The loops index this list using the other list's Count, so
    /// the two lists must always be the same length.
    /// </summary>
    [HideInInspector]
    /// <summary>
    /// 电脑等待触发表情时间
    /// </summary>
    private List<FlexibleTimeRegulator> aiWaitingTimeEmoji = new List<FlexibleTimeRegulator>();
    /// <summary>
    /// emoji人偶id
    /// </summary>
    public static int AiEmojiProId = 0;
    /// <summary>
    /// 随机生成本次对战Emoji人偶ID 
    /// </summary>
    public static void GenerateAiEmojiProId() //emoji的人偶
    {
        // Picks one profile ID uniformly. Random.Range with int bounds excludes the upper bound,
        // so with 5 IDs the index is 0 to 4.
        List<int> AiEmojiIds = AiEmojiProLoader.GetAiEmojiProKindIDs();
        // On an empty list the error is logged and AiEmojiProId keeps its previous value, which is
        // 0 until a pick succeeds.
        if (AiEmojiIds.Count == 0)
        {
            Debug.LogError("AiEmojiIds.Count==0");
            return;
        }
        int index = Random.Range(0, AiEmojiIds.Count);
        AiEmojiProId = AiEmojiIds[index];
    }
    /// <summary>
    /// Clears both lists together, so no pending emoji is shown afterwards and the index pairing
    /// stays intact.
    /// </summary>
    public void ClearAiAnswerEmoji()
    {
        aiWaitingEmoji.Clear();
        aiWaitingTimeEmoji.Clear();
    }
    /// <summary>
    /// 玩家发言执行
    /// </summary>
    public void AcitivePlayerEmoji()
    {
        // Walks from the newest entry back to the oldest. The first entry whose regulator reports
        // IsTimeEnable false gets a new random delay of 2 to 4 seconds, and no other entry is
        // touched.
        for (int i = aiWaitingEmoji.Count - 1; i >= 0; i--)//回复有延时
        {
            if (!aiWaitingTimeEmoji[i].IsTimeEnable())
            {
                aiWaitingTimeEmoji[i].ResetPeriodTime(Random.Range(2f, 4f));
                break;
            }
        }
        // A second newest-first scan removes the first entry whose regulator still reports
        // IsTimeEnable false, from both lists at the same index. At most one entry is removed per
        // call.
        for (int i = aiWaitingEmoji.Count - 1; i >= 0; i--)//表情回复只回一条
        {
            if (!aiWaitingTimeEmoji[i].IsTimeEnable())
            {
                aiWaitingTimeEmoji.RemoveAt(i);
                aiWaitingEmoji.RemoveAt(i);
                break;
            }
        }
    }
    /// <summary>
    /// 玩家表情触发执行
    /// </summary>
    /// <param name="PlayerChatId"> 玩家表情ID</param>
    /// <param name="aiEmojiStage"> 电脑说话阶段</param>
    public void PlayerSenderChat(int PlayerChatId, AiEmojiStage aiEmojiStage)
    {
        // The reply chance comes from the match-wide profile, not from the player's emoji, so a
        // failed lookup of AiEmojiProId stops every reply.
        AiEmojiProOriData aiEmojiProOriData = AiEmojiProLoader.GetAiEmojiProOriData(AiEmojiProId);
        if (aiEmojiProOriData == null)
        {
            Debug.LogError("AiEmojiProOriData not exist,AiEmojiProId:" + AiEmojiProId);
            return;
        }
        AiEmojiOriData aiEmojiOriData = AiEmojiLoader.GetAiEmojiOriData(PlayerChatId);
        if (aiEmojiOriData == null)
        {
            Debug.LogError("AiEmojiOriData not exist,PlayerChatId:" + PlayerChatId);
            return;
        }
        if (aiEmojiStage == AiEmojiStage.None)
        {
            Debug.LogError("aiEmojiStage == AiEmojiStage.None.");
            return;
        }
        // prob is 0 to 99, and a reply goes ahead when prob is at most prob_reply. With prob_reply
        // 30, the values 0 to 30 pass, 31 out of 100. A prob_reply of 99 or more always passes.
        int prob = Random.Range(0, 100);//是否回复
        if (prob > aiEmojiProOriData.prob_reply)
        {
            Debug.Log("Opp not want to reply.");
            return;
        }
        if (aiEmojiOriData.emoji_reply.Count <= 0)
        {
            Debug.LogError("aiEmojiOriData.emoji_reply.Count <=0,PlayerChatId:" + PlayerChatId);
            return;
        }
        // One reply is drawn uniformly from the configured list. The empty check above prevents
        // indexing an empty list.
        int index = Random.Range(0, aiEmojiOriData.emoji_reply.Count);
        int emojiId = aiEmojiOriData.emoji_reply[index];


        FlexibleTimeRegulator timeRegulator = new FlexibleTimeRegulator();
        // Every reply starts with a random delay of 2 to 4 seconds. Only AiShoot alters the
        // regulator below; every other stage keeps the delay as set.
        timeRegulator.ResetPeriodTime(Random.Range(2f, 4f));
        switch (aiEmojiStage)
        {
            case AiEmojiStage.AiShoot://Ai射门表情立刻回

                timeRegulator.DisableRegulator();
                break;
            // These stages share an empty branch, so they behave exactly like a stage left out of
            // the switch.
            case AiEmojiStage.GameStart://初始事件3s回复
            case AiEmojiStage.PlayerShoot://玩家射门事情3s回
            case AiEmojiStage.ShootOffBegin:
            case AiEmojiStage.SetOrLine_OppWin:
            case AiEmojiStage.SetOrLine_MyWin:
            case AiEmojiStage.SetOrLine_Draw:
            case AiEmojiStage.GameOver_OppWin:
            case AiEmojiStage.GameOver_MyWin:
            case AiEmojiStage.GameOver_Draw:
                break;
        }
        // Appended as a pair, so Update and AcitivePlayerEmoji find the emoji and its timer at the
        // same index.
        aiWaitingEmoji.Add(emojiId);
        aiWaitingTimeEmoji.Add(timeRegulator);
    }
    /// <summary>
    /// Ai表情触发执行
    /// </summary>
    public void AiSenderChatInitiative(AiEmojiStage aiEmojiStage)
    {
        // Unprompted emojis are queued only in robot matches. Otherwise the call does nothing.
        if (!OnlineData.isRobot)//不是ai的话
            return;
        AiEmojiProOriData aiEmojiProOriData = AiEmojiProLoader.GetAiEmojiProOriData(AiEmojiProId);
        if (aiEmojiProOriData == null)
        {
            Debug.LogError("AiEmojiProOriData not exist,AiEmojiProId:" + AiEmojiProId);
            return;
        }
        // One roll of 0 to 99 is made per call. It is compared with the threshold of whichever
        // stage applies and passes when it is at most that value.
        int prob = Random.Range(0, 100);
        FlexibleTimeRegulator timeRegulator = new FlexibleTimeRegulator();
        switch (aiEmojiStage)
        {
            case AiEmojiStage.GameStart://初始事件
                if (prob > aiEmojiProOriData.prob_start)
                {
                    Debug.Log("Opp do not want to say." + aiEmojiStage);
                    return;
                }
                // GameStart is the only case here that disables its regulator after setting a 1 to
                // 3 second period. Its return has the same effect as the breaks used by the other
                // cases.
                aiWaitingEmoji.Add(AiEmojiLoader.RandomGameStartEmojiId());
                timeRegulator.ResetPeriodTime(Random.Range(1f, 3f));
                timeRegulator.DisableRegulator();
                aiWaitingTimeEmoji.Add(timeRegulator);
                return;
            case AiEmojiStage.PlayerShoot://玩家射门事情
                if (prob > aiEmojiProOriData.prob_shoot)
                {
                    Debug.Log("Opp do not want to say." + aiEmojiStage);
                    return;
                }
                aiWaitingEmoji.Add(AiEmojiLoader.RandomPlayerShootEmojiId());
                // Player shots get the widest delay, 1 to 6 seconds. The other stages use 1 to 3.
                timeRegulator.ResetPeriodTime(Random.Range(1f, 6f));
                aiWaitingTimeEmoji.Add(timeRegulator);
                break;
            case AiEmojiStage.ShootOffBegin:
                if (prob > aiEmojiProOriData.prob_final)
                {
                    Debug.Log("Opp do not want to say." + aiEmojiStage);
                    return;
                }
                aiWaitingEmoji.Add(AiEmojiLoader.RandomEnterFinalEmojiId());
                timeRegulator.ResetPeriodTime(Random.Range(1f, 3f));
                aiWaitingTimeEmoji.Add(timeRegulator);
                break;
            // Both opponent-win stages, at set level and at game level, share prob_lose and the
            // same emoji pool.
            case AiEmojiStage.SetOrLine_OppWin:
            case AiEmojiStage.GameOver_OppWin:
                if (prob > aiEmojiProOriData.prob_lose) 
                {
                    Debug.Log("Opp do not want to say." + aiEmojiStage);
                    return;
                }
                aiWaitingEmoji.Add(AiEmojiLoader.RandomSetGameLineOppEmojiId());
                timeRegulator.ResetPeriodTime(Random.Range(1f, 3f));
                aiWaitingTimeEmoji.Add(timeRegulator);
                break;
            // Own wins and draws, at set level or game level, all use prob_win and the my-win
            // emoji pool.
            case AiEmojiStage.SetOrLine_MyWin:
            case AiEmojiStage.SetOrLine_Draw:
            case AiEmojiStage.GameOver_MyWin:
            case AiEmojiStage.GameOver_Draw:
                if (prob > aiEmojiProOriData.prob_win) 
                {
                    Debug.Log("Opp do not want to say." + aiEmojiStage);
                    return;
                }
                aiWaitingEmoji.Add(AiEmojiLoader.RandomSetGameLineMyWinEmojiId());
                timeRegulator.ResetPeriodTime(Random.Range(1f, 3f));
                aiWaitingTimeEmoji.Add(timeRegulator);
                break;
            // None, AiShoot and any other unlisted stage queue nothing, and the regulator created
            // above is dropped.
            default:
                return;
        }
    }
    /// <summary>
    /// Polls every pending entry each frame, newest first. Because of that order, RemoveAt inside
    /// the loop never shifts an entry that has not been checked yet.
    /// </summary>
    void Update()
    {
        for (int i = aiWaitingEmoji.Count - 1; i >= 0; i--)
        {
            if (aiWaitingTimeEmoji[i].IsTimeEnd())
            {
                // An entry whose timer has ended is removed whether or not it could be shown. An
                // emoji that expires while GamePlayingCtrl is missing or refuses AI emojis is
                // discarded, not retried.
                if (GamePlayingCtrl.Instance != null && GamePlayingCtrl.Instance.CanShowAiEmoji())
                {
                    UI_Manage.Instance.HandleChatResopnse(aiWaitingEmoji[i], false);
                }
                else// 可能出现在表情飞行过程，战斗就结束了的情况
                {
                    Debug.LogWarning("Ai emoji time end, but !GamePlayingCtrl.Instance.CanShowAiEmoji. ");
                }
                aiWaitingEmoji.RemoveAt(i);
                aiWaitingTimeEmoji.RemoveAt(i);

            }
        }
    }
}
