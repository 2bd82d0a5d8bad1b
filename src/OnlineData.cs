using System.Collections.Generic;
using com.simple.proto;
using UnityEngine;

/// <summary>
/// The online data store: the last message of each kind that arrived from the server
/// (RecMsgHandler_Global writes them, the screens read them), plus the state of the match being
/// played (both players' scores by shot, the score each target id took, the bingo grids and
/// which side shot first). The rules of each match mode that read this state are in
/// OnlineData.Modes.cs.
/// </summary>
public partial class OnlineData
{
    #region responses
    public static CCLoginResponse ccLoginResponse;
    public static CCMatchResponse ccMatchRoom;
    public static CCIsInMatchingResponse isInMatchingResponse;
    public static CCReMatchResponse ccRematchRoom;
    public static CCLeaveRoomResponse ccLeaveRoom;
    public static CCPlayAgainResponse ccPlayAgain;
    public static CCGamePlayingStatesResponse ccGameStatesResponse;
    public static CCPVPResponse ccPvpResponse;
    public static CCGameOverResponse ccGameOverResponse;
    public static CCGameTimeBegin ccGameTimeBegin;
    public static CCRetryResponse ccRetry;
    public static CCEquipOperateResponse ccEquipOperateResponse;
    public static CCLeagueRankResponse ccLeagueRankResponse;
    public static CCChallengeRankResponse ccChallengeRankResponse;
    public static CCGlobalRankResponse ccGlobalRankResponse;
    public static CCChallengeBoardResponse ccChallengeBoardResponse;
    public static CCChestUnlockResponse ccChestUnlockResponse;
    public static CCVideoSubChestTimeResponse ccVideoSubChestTimeResponse;
    public static CCChestOpenResponse ccChestOpenResponse;
    public static CCChestBuyTimeResponse ccChestBuyTimeResponse;
    public static CCArenaJoinResponse ccArenaJoinResponse;
    public static CCChallengeJoinResponse ccChallengeJoinResponse;
    public static CCUpdateShopResponse ccUpdateShopResponse;
    public static CCBuyShopResponse ccBuyShopResponse;
    public static CCSingleBuyObjectsResponse ccSingleBuyObjectsResponse;
    public static CCSingleLevelUpdateResponse ccSingleLevelUpdateResponse;
    public static CCSingleLevelRewardResponse ccSingleLevelRewardResponse;
    public static CCQuestHandleResponse ccQuestHandleResponse;
    public static CCAchievementRewardResponse ccAchievementRewardResponse;
    public static CCGetPlayerInfoResponse ccGetPlayerInfoResponse;
    public static CCGetMailsResponse ccGetMailsResponse;
    public static CCHandleMailsResponse ccHandleMailsResponse;
    public static CCGetThirdTokenResponse ccGetThirdTokenResponse;
    public static CCLinkThirdAccountResponse ccLinkThirdAccountResponse;
    public static CCRestoreAccountResponse ccRestoreAccountResponse;
    public static CCSevenDailyBonusResponse ccSevenDailyBonusResponse;
    public static CCAskFriendsResponse ccAskFriendsResponse;
    public static CCBroadcastFriendsStateResponse ccBroadcastFriendsStateResponse;
    public static CCGamblingRouletteResponse ccGamblingRouletteResponse;
    public static CCLimitedTimeBuyResponse ccLimitedTimeBuyResponse;
    public static CCUpdatePlayerNameResponse ccUpdatePlayerNameResponse;
    public static CCWatchVideoSuccessResponse ccWatchVideoSuccessResponse;
    public static CCVideoNewResponse ccVideoNewResponse;
    public static CCTradeReponse ccTradeReponse;
    public static CCConWinRefreshReponse ccConWinRefreshReponse;
    public static CCVideoExtraResponse ccVideoExtraResponse;
    public static CCArenaGiveUpResponse ccArenaGiveUpResponse;
    #endregion

    #region match state
    /// <summary>The opponent of the current match; null outside a match.</summary>
    public static CCPlayer oppPLayer;
    /// <summary>True when the opponent is a server robot.</summary>
    public static bool isRobot;
    /// <summary>True when this player shot first in the match (turn order, not side).</summary>
    public static bool isMyFirst;

    /// <summary>Each player's score by shot, in shot order.</summary>
    public static List<int> MyScores = new List<int>();
    public static List<int> OppScores = new List<int>();
    /// <summary>The score each target (by server id) has taken from each player.</summary>
    public static Dictionary<int, int> MyServeIdScores = new Dictionary<int, int>();
    public static Dictionary<int, int> OppServeIdScores = new Dictionary<int, int>();
    /// <summary>The round each shot belonged to, kept from the game over message.</summary>
    public static List<int> MyRounds = new List<int>();
    public static List<int> OppRounds = new List<int>();
    /// <summary>The target ids (server ids) standing for each player.</summary>
    public static List<int> MyTargetIds = new List<int>();
    public static List<int> OppTargetIds = new List<int>();

    /// <summary>Bingo: the 25 cell values of each grid, row by row.</summary>
    public static List<int> bingo_my_5x5 = new List<int>();
    public static List<int> bingo_opp_5x5 = new List<int>();
    /// <summary>Bingo: which cells the first and the second shooter have filled.</summary>
    public static bool[] firstBingoScoreExist = new bool[25];
    public static bool[] secondBingoScoreExist = new bool[25];

    /// <summary>Seconds left in the current turn or game as the server last said, and the
    /// realtime at which it said so.</summary>
    public static float TimeLeftFromServer;
    public static float TimeLeftGetTime;

    /// <summary>The robot's next round and score, as the server plans them.</summary>
    public static int AiNextRound;
    public static int AiNextScore;
    public static int AiRushShootTimes;

    /// <summary>Transaction id of the last pvp response stored in ccPvpResponse.</summary>
    public static long transIdForPvpRespose;

    /// <summary>Set when a challenge result beat the player's best score.</summary>
    public static bool is_new_chanllenge_score;

    /// <summary>Api codes of chest video rewards still to be reported at the next login.</summary>
    public static List<int> ChestVideoRewardApiList = new List<int>();
    #endregion

    /// <summary>
    /// Forgets the match: opponent, scores, targets, grids and the match messages.
    /// </summary>
    public static void ClearMatch()
    {
        oppPLayer = null;
        isRobot = false;
        isMyFirst = false;
        MyScores.Clear();
        OppScores.Clear();
        MyServeIdScores.Clear();
        OppServeIdScores.Clear();
        MyRounds.Clear();
        OppRounds.Clear();
        MyTargetIds.Clear();
        OppTargetIds.Clear();
        bingo_my_5x5.Clear();
        bingo_opp_5x5.Clear();
        firstBingoScoreExist = new bool[25];
        secondBingoScoreExist = new bool[25];
        AiNextRound = 0;
        AiNextScore = 0;
        AiRushShootTimes = 0;
        ccMatchRoom = null;
        ccRematchRoom = null;
        ccLeaveRoom = null;
        ccPlayAgain = null;
        ccPvpResponse = null;
        ccGameOverResponse = null;
        ccGameTimeBegin = null;
        transIdForPvpRespose = -1;
    }

    /// <summary>
    /// A successful match starts a new match state from the response.
    /// </summary>
    public static void SetMatch(CCMatchResponse res)
    {
        ccMatchRoom = res;
        if (!res.IsSuccess)
        {
            return;
        }
        ccGameOverResponse = null;
        ccLeaveRoom = null;
        ccRematchRoom = null;
        ccPlayAgain = null;
        ccPvpResponse = null;
        oppPLayer = res.HasOpponentInfo ? res.OpponentInfo : null;
        isRobot = oppPLayer != null && oppPLayer.IsRobot;
        // A robot opponent chats with this match's emoji puppet (the AiEmojiPro row its chat odds come from).
        if (isRobot) AiEmojiCtrl.GenerateAiEmojiProId();
        isMyFirst = res.IsFirst;
        SaveScore(true, res.ScoreMyList);
        SaveScore(false, res.ScoreOppList);
        SaveServeIdScores(true, res.IdToScoresMyList);
        SaveServeIdScores(false, res.IdToScoresOppList);
        MyRounds.Clear();
        OppRounds.Clear();
        CopyTo(MyTargetIds, res.MyTargetIdsList);
        CopyTo(OppTargetIds, res.OppTargetIdsList);
        CopyTo(bingo_my_5x5, res.BingoMy5X5List);
        CopyTo(bingo_opp_5x5, res.BingoOpp5X5List);
        AiNextRound = res.AiNextRount;
        AiNextScore = res.AiNextScore;
        AiRushShootTimes = res.AiRushShootTimes;
        UpdateBingoScoreExist();
        if (res.HasRoundData)
        {
            SetRoundData(res.RoundData);
        }
    }

    /// <summary>
    /// The server's view of the match in progress replaces the local one.
    /// </summary>
    public static void SetGameStates(CCGamePlayingStatesResponse res)
    {
        ccGameStatesResponse = res;
        TimeLeftFromServer = res.TimeLeftSeconds;
        TimeLeftGetTime = TimeManager.realtimeSinceStartup;
        if (!res.IsPlaying)
        {
            return;
        }
        if (res.HasOpponentInfo)
        {
            oppPLayer = res.OpponentInfo;
            isRobot = oppPLayer.IsRobot;
            // A resumed match against a robot picks its emoji puppet, as a new match does.
            if (isRobot) AiEmojiCtrl.GenerateAiEmojiProId();
        }
        isMyFirst = res.IsMyFirst;
        CopyTo(MyTargetIds, res.MyTargetIdsList);
        CopyTo(OppTargetIds, res.OppTargetIdsList);
        SaveServeIdScores(true, res.IdToScoresMyList);
        SaveServeIdScores(false, res.IdToScoresOppList);
        AiNextRound = res.AiNextRount;
        AiNextScore = res.AiNextScore;
        AiRushShootTimes = res.AiRushShootTimes;
        switch ((PvpType)res.PvpType)
        {
            case PvpType.PanDian:
                if (res.HasDataPanDian)
                {
                    SaveScore(true, res.DataPanDian.ScoreMyList);
                    SaveScore(false, res.DataPanDian.ScoreOppList);
                }
                break;
            case PvpType.HuiHe:
                if (res.HasDataHuiHe)
                {
                    SaveScore(true, res.DataHuiHe.ScoreMyList);
                    SaveScore(false, res.DataHuiHe.ScoreOppList);
                }
                break;
            case PvpType.Bingo:
                if (res.HasDataBingo)
                {
                    SaveScore(true, res.DataBingo.ScoreMyList);
                    SaveScore(false, res.DataBingo.ScoreOppList);
                    CopyTo(bingo_my_5x5, res.DataBingo.BingoMy5X5List);
                    CopyTo(bingo_opp_5x5, res.DataBingo.BingoOpp5X5List);
                }
                UpdateBingoScoreExist();
                break;
            case PvpType.ChongCi:
                if (res.HasDataChongCi)
                {
                    SaveScore(true, res.DataChongCi.ScoreMyList);
                    SaveScore(false, res.DataChongCi.ScoreOppList);
                }
                break;
            case PvpType.Challenge:
                if (res.HasDataSingle)
                {
                    SaveScore(true, res.DataSingle.ScoreMyList);
                }
                break;
        }
        if (res.HasRoundData)
        {
            SetRoundData(res.RoundData);
        }
    }

    /// <summary>
    /// The turn passes: the server sends both score lists as they stand now.
    /// </summary>
    public static void SetExchangeTurn(CCExchangeTurnResponse res)
    {
        SaveScore(true, res.ScoreMyList);
        SaveScore(false, res.ScoreOppList);
        SaveServeIdScores(true, res.IdToScoresMyList);
        SaveServeIdScores(false, res.IdToScoresOppList);
        AiNextRound = res.AiNextRount;
        AiNextScore = res.AiNextScore;
        if (res.HasRoundData)
        {
            SetRoundData(res.RoundData);
        }
        UpdateBingoScoreExist();
    }

    /// <summary>
    /// The wind of the round.
    /// </summary>
    public static void SetRoundData(CCRoundData roundData)
    {
        CommonData.SetRoundWind(roundData.HasWind, roundData.WindSpeed, roundData.WindAngle);
    }

    public static void SaveScore(bool isMy, IList<int> scores)
    {
        CopyTo(isMy ? MyScores : OppScores, scores);
        if (GameCtrlData.pvpType == PvpType.Bingo)
        {
            UpdateBingoScoreExist();
        }
    }

    public static void SaveRounds(bool isMy, IList<int> rounds)
    {
        CopyTo(isMy ? MyRounds : OppRounds, rounds);
    }

    static void SaveServeIdScores(bool isMy, IList<CCKeyValueIntInt> idToScores)
    {
        Dictionary<int, int> dic = isMy ? MyServeIdScores : OppServeIdScores;
        dic.Clear();
        for (int i = 0; i < idToScores.Count; i++)
        {
            dic[idToScores[i].Key] = idToScores[i].Value;
        }
    }

    static void CopyTo(List<int> to, IList<int> from)
    {
        to.Clear();
        if (from == null)
        {
            return;
        }
        for (int i = 0; i < from.Count; i++)
        {
            to.Add(from[i]);
        }
    }

    public static List<int> GetMyTargetsList()
    {
        return MyTargetIds;
    }

    public static List<int> GetOppTargetsList()
    {
        return OppTargetIds;
    }

    /// <summary>
    /// A score as shown on the board: a miss (0 or less) shows "M".
    /// </summary>
    public static string DisScoreToString(int score)
    {
        if (score <= 0)
        {
            return "M";
        }
        return score.ToString();
    }

    static int Sum(List<int> scores, int count)
    {
        int sum = 0;
        for (int i = 0; i < count && i < scores.Count; i++)
        {
            sum += scores[i];
        }
        return sum;
    }

    /// <summary>
    /// Both players' total scores.
    /// </summary>
    public static void GetScoreString(ref string myScore, ref string oppScore)
    {
        myScore = Sum(MyScores, MyScores.Count).ToString();
        oppScore = Sum(OppScores, OppScores.Count).ToString();
    }

    /// <summary>
    /// Shots of exactly 10 at the end of the player's score list.
    /// </summary>
    public static int GetOnlineTenCircleContinueNums(PlayerType playerType)
    {
        List<int> scores = playerType == PlayerType.Myself ? MyScores : OppScores;
        int num = 0;
        for (int index = scores.Count - 1; index >= 0; index--)
        {
            if (scores[index] != 10)
                break;
            num++;
        }
        return num;
    }

    /// <summary>
    /// Shots of 10 or more at the end of the player's score list.
    /// </summary>
    public static int GetOnlineMaxEqualTenCircleContinueNums(PlayerType playerType)
    {
        List<int> scores = playerType == PlayerType.Myself ? MyScores : OppScores;
        int num = 0;
        for (int index = scores.Count - 1; index >= 0; index--)
        {
            if (scores[index] < 10)
                break;
            num++;
        }
        return num;
    }

    #region robot
    /// <summary>
    /// How long the robot aims before it shoots: a human-like pause of 2 to 6 seconds, shorter
    /// in the rush mode where it shoots as often as the server planned.
    /// </summary>
    public static float GetAiShootWaitingTime_New()
    {
        if (GameCtrlData.pvpType == PvpType.ChongCi)
        {
            float gameTime = IsFinalsChongCi() ? 15f : 45f;
            int times = AiRushShootTimes > 0 ? AiRushShootTimes : 8;
            float each = gameTime / times;
            return Random.Range(each * 0.8f, each * 1.2f);
        }
        return Random.Range(2f, 6f);
    }

    /// <summary>
    /// While the robot aims its wait never runs past the time left in the turn: when less than
    /// a second would remain, the robot shoots now.
    /// </summary>
    public static void UpdateAiShootWaitingTime(ref FlexibleTimeRegulator regulator)
    {
        if (regulator == null || !regulator.IsTimeEnable())
        {
            return;
        }
        switch (GameCtrlData.pvpType)
        {
            case PvpType.PanDian:
            case PvpType.HuiHe:
            case PvpType.Bingo:
                if (GameCtrl.Instance != null && GameCtrl.Instance.gameCtrlEntity.GetTurnBasePvpTimeLeft() < 1f)
                {
                    regulator.ResetPeriodTime(0);
                }
                break;
        }
    }

    /// <summary>
    /// The stage of the match the robot's emoji reacts to, from the shots so far.
    /// </summary>
    public static AiEmojiStage GetAiEmojiStageState()
    {
        int my = MyScores.Count;
        int opp = OppScores.Count;
        if (ccGameOverResponse != null)
        {
            int mySum = Sum(MyScores, my);
            int oppSum = Sum(OppScores, opp);
            if (ccGameOverResponse.HasGameResult)
            {
                // GameResult from this player's side, as GameResultType: 1 win, 3 lose, else draw.
                if (ccGameOverResponse.GameResult == (int)GameResultType.MyWin) return AiEmojiStage.GameOver_MyWin;
                if (ccGameOverResponse.GameResult == (int)GameResultType.OppWin) return AiEmojiStage.GameOver_OppWin;
                return AiEmojiStage.GameOver_Draw;
            }
            return mySum > oppSum ? AiEmojiStage.GameOver_MyWin : (mySum < oppSum ? AiEmojiStage.GameOver_OppWin : AiEmojiStage.GameOver_Draw);
        }
        if (my == 0 && opp == 0)
        {
            return AiEmojiStage.GameStart;
        }
        switch (GameCtrlData.pvpType)
        {
            case PvpType.PanDian:
                if (IsPanDianFinals() && my == PanDianRegularShots && opp == PanDianRegularShots)
                {
                    return AiEmojiStage.ShootOffBegin;
                }
                if (my == opp && my % PanDianArrowsPerSet == 0 && !IsPanDianFinals())
                {
                    int p1 = 0, p2 = 0;
                    GetPandDianLastSetScore(ref p1, ref p2);
                    return p1 > p2 ? AiEmojiStage.SetOrLine_MyWin : (p1 < p2 ? AiEmojiStage.SetOrLine_OppWin : AiEmojiStage.SetOrLine_Draw);
                }
                break;
            case PvpType.HuiHe:
                if (IsHuiHeFinals() && my == HuiHeRegularArrows && opp == HuiHeRegularArrows)
                {
                    return AiEmojiStage.ShootOffBegin;
                }
                break;
            case PvpType.Bingo:
                List<bool> myAdd = new List<bool>();
                List<bool> oppAdd = new List<bool>();
                isBingoAddNewLineofLastScore(ref myAdd, ref oppAdd);
                if (myAdd.Count > 0 && oppAdd.Count > 0) return AiEmojiStage.SetOrLine_Draw;
                if (myAdd.Count > 0) return AiEmojiStage.SetOrLine_MyWin;
                if (oppAdd.Count > 0) return AiEmojiStage.SetOrLine_OppWin;
                break;
        }
        // the last shot decides whose stage it is
        return LastShotIsMine() ? AiEmojiStage.PlayerShoot : AiEmojiStage.AiShoot;
    }
    #endregion

    /// <summary>
    /// True when the last shot of the turn order was this player's.
    /// </summary>
    static bool LastShotIsMine()
    {
        int my = MyScores.Count;
        int opp = OppScores.Count;
        if (my == opp)
        {
            // both shot the same number: the second shooter shot last
            return !isMyFirst;
        }
        return my > opp;
    }

    /// <summary>
    /// Whose turn it is after the shots so far in a mode where the players take turns, the first
    /// shooter opening every pair.
    /// </summary>
    static bool NextShotIsMine()
    {
        int my = MyScores.Count;
        int opp = OppScores.Count;
        if (my == opp)
        {
            return isMyFirst;
        }
        return my < opp;
    }
}
