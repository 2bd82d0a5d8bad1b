/*
 * Draws one row of the challenge ranking list and reports clicks on it. Show stores the caller's
 * parameters and callback, then UpdateState turns on exactly one of four layouts by rank type: a
 * player row, or a line showing a people count, a top percentage or an unfinished percentage.
 * Player rows show a single packed long as either a score or a time, and ChangeShowScoreTime
 * switches between them. ValueToScore and ValueToTime are static because the score board screens
 * decode the same packed values with them.
 */
using UnityEngine;

public class UI_ChallengeLevel_Rank_Ranking_Item : MonoBehaviour
{
    public GameObject oNormalRank;
    public GameObject oMiddlePos;
    public GameObject oTopPercent;
    public GameObject oUnFinsihPercent;
    public UIButton btItem;
    public UISprite sBacground;
    public PlayerHeadShow playerHeadShow;
    public UILabel lRank;
    public UILabel lRankbg;
    public UILabel lPlayerName;
    public UILabel lValue;
    public UILabel lMiddlePlayerNum;
    public UILabel lTopPercent;
    public UILabel lUnFinsihPercent;

    /// <summary>
    /// Click callback for player rows, invoked with (isMe, head data, name, packed value).
    /// </summary>
    System.Action<bool, UserHeadData, string, long> action;
    UIChallengeRankingParam uiParam;
    /// <summary>
    /// Copied from the parameters in Show. ChangeShowScoreTime reads this field to skip rows that
    /// are not player rows.
    /// </summary>
    ChallengeRankType rankType = ChallengeRankType.MiddlePos;

    bool isMe = false;
    /// <summary>
    /// Only meaningful for the local player's row. False means the player has no place on the
    /// board, and the row shows placeholders.
    /// </summary>
    bool isOnBoard = true;
    /// <summary>
    /// Packed score and time (see ValueToTime). Only player rows set it.
    /// </summary>
    long value = 0;
    string uid = string.Empty;
    bool isShowScore = true;

    /// <summary>
    /// Must run before any other update, because UpdateState and ButtonOnClicked dereference
    /// uiParam without a null check. _isShowScore chooses the first display mode for the value
    /// column.
    /// </summary>
    public void Show(
        System.Action<bool, UserHeadData, string, long> _action,
        bool _isShowScore,
        UIChallengeRankingParam _uiParam
    )
    {
        action = _action;
        uiParam = _uiParam;
        isShowScore = _isShowScore;
        NGUITools.SetActive(this.gameObject, true);

        rankType = uiParam.rankType;
        isMe = _uiParam.isMe;
        // Clears the avatar first so a reused row never shows the previous player's picture,
        // including on non-player rows.
        playerHeadShow.ClearDate();
        
        // Only player rows carry rankItem data. For the other types, uid and value keep whatever
        // an earlier Show left in them.
        switch (uiParam.rankType)
        {
            case ChallengeRankType.NormalRank:
                {
                    playerHeadShow.UpdateOtherAvatar(new UserHeadData(uiParam.rankItem.Uid, uiParam.rankItem.FacebookId, uiParam.rankItem.HideFacebookPhoto));
                    isOnBoard = uiParam.isOnBoard;
                    uid = uiParam.rankItem.Uid;
                    value = uiParam.rankItem.Gold;
                }
                break;
        }

        UpdateState();
    }

    /// <summary>
    /// Hides all four layouts first so that switching a reused row between types leaves a single
    /// one visible.
    /// </summary>
    void UpdateState()
    {
        NGUITools.SetActive(oNormalRank, false);
        NGUITools.SetActive(oMiddlePos, false);
        NGUITools.SetActive(oTopPercent, false);
        NGUITools.SetActive(oUnFinsihPercent, false);
        switch (uiParam.rankType)
        {
            case ChallengeRankType.NormalRank:
                UpdateState_Rank();
                break;
            case ChallengeRankType.MiddlePos:
                NGUITools.SetActive(oMiddlePos, true);
                // Formats the count with thousands separators.
                lMiddlePlayerNum.text = StringCtrl.NumberFormatToStringComma(uiParam.middlePeopleNum);
                break;
            case ChallengeRankType.TopPercent:
                NGUITools.SetActive(oTopPercent, true);
                lTopPercent.text = uiParam.topPercent.ToString() + "%";
                break;
            case ChallengeRankType.UnFinishPercent:
                NGUITools.SetActive(oUnFinsihPercent, true);
                // This layout also reads topPercent, the same field as the TopPercent case.
                lUnFinsihPercent.text = uiParam.topPercent.ToString() + "%";
                break;
        }
    }
    /// <summary>
    /// The background is chosen first so the early return below still leaves the correct colour.
    /// </summary>
    void UpdateState_Rank()
    {
        NGUITools.SetActive(oNormalRank, true);
        if (isMe)
        {
            sBacground.spriteName = "Rank_Board_Green";
        }
        else
        {
            sBacground.spriteName = "Rank_Board_White";
        }

        // The local player with no board place gets "No ranking", the name from local player data
        // and "None". It returns before ChangeShowScoreTime, which would overwrite "None".
        if(isMe && !isOnBoard)
        {
            sBacground.spriteName = "Rank_Board_Green";
            lRank.text = "No\nranking";
            lRankbg.text = "No\nranking";
            PlayerData playerData = PlayerDataLoader.GetPlayerData();
            lPlayerName.text = StringCtrl.SubString(playerData.name, 0, 14);
            lValue.text = "None";
            return;
        }

        // Lets a caller hide the rank number even on a row that has a rank.
        if (!uiParam.isShowRankIndex)
        {
            lRank.text = "No\nranking";
            lRankbg.text = "No\nranking";
        }
        else
        {
            lRank.text = StringCtrl.NumberFormatToStringComma(uiParam.rank);
            lRankbg.text = StringCtrl.NumberFormatToStringComma(uiParam.rank);
        }

        switch (uiParam.rankType)
        {
            case ChallengeRankType.NormalRank:
                {
                    // Names are cut to 14 characters so they fit the label.
                    lPlayerName.text = StringCtrl.SubString(uiParam.rankItem.Name, 0, 14);
                }
                break;
            default:
                lPlayerName.text = string.Empty;
                break;
        }
        

        // Renders the value column in whichever mode was last requested.
        ChangeShowScoreTime(isShowScore);
    }
    /// <summary>
    /// Can be called again later to toggle score/time on a shown row. It stores the mode even when
    /// it returns early, so a later refresh uses it.
    /// </summary>
    public void ChangeShowScoreTime(bool showScore)
    {
        isShowScore = showScore;
        if (rankType != ChallengeRankType.NormalRank)
        {
            return;
        }
        if (isMe && !isOnBoard)
        {
            return;
        }
        if (showScore)
        {
            lValue.text = ValueToScore(true, value);
        }
        else
        {

            lValue.text = ValueToTime(true, value);
        }
    }
    /// <summary>
    /// Recovers the score from the part of the packed value above 10^7. For example, 59998766 /
    /// 10000000 = 5 gives "5". Invalid input gives "- -", and 0 gives "0".
    /// </summary>
    public static string ValueToScore(bool isValid, long value)
    {
        if (!isValid)
        {
            return "- -";
        }
        if (value == 0)
        {
            return "0";
        }
        return StringCtrl.NumberFormatToStringComma(value / 10000000);
    }
    public static string ValueToTime(bool isValid, long value)
    {
        if (!isValid)
        {
            return "- -";
        }
        if (value == 0)
        {
            return "0";
        }
        // Inverts the packing score*10^7 + 10^7 - time to get the time back. For 59998766, 10^7 -
        // 9998766 = 1234, which is read as hundredths of a second.
        long scoreTime = 10000000 - value % 10000000;
        long ms = scoreTime % 100;
        long min = scoreTime / 100 / 60;
        // Continuing the trace: ms = 34, whole seconds = 12, so min = 0 and sec = 12. For a time
        // of 7550, min = 1, sec = 15 and ms = 50.
        long sec = (scoreTime / 100) % 60;
        string msDisplay = string.Empty;
        if (ms < 10)
        {
            msDisplay = "0" + ms.ToString();
        }
        else
        {
            msDisplay = ms.ToString();
        }
        string minDisplay = string.Empty;
        if (min < 10)
        {
            minDisplay = "0" + min.ToString();
        }
        else
        {
            minDisplay = min.ToString();
        }
        string secDisplay = string.Empty;
        if (sec < 10)
        {
            secDisplay = "0" + sec.ToString();
        }
        else
        {
            secDisplay = sec.ToString();
        }
        string display = string.Empty;
        // Minutes appear only when nonzero. The traces give "12\"34" and "01'15\"50", with every
        // part padded to two digits.
        if (min > 0)
        {
            display = minDisplay + "'" + secDisplay + "\"" + msDisplay;
        }
        else
        {
            display = secDisplay + "\"" + msDisplay;
        }
        return display;
    }
    public void UpdatePhoto()
    {
    }
    // Use this for initialization
    void Start()
    {
        // The listener is attached in Start, so clicks are handled only after this component has
        // started.
        UIEventListener.Get(btItem.gameObject).onClick = ButtonOnClicked;
    }

    bool buttonEnable = true;
    public void EnableButtons()
    {
        buttonEnable = true;
        btItem.isEnabled = true;
    }
    public void DisableButtons()
    {
        buttonEnable = false;
        btItem.isEnabled = false;
    }

    void ButtonOnClicked(GameObject button)
    {
        if (button == btItem.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f);
            if (uiParam != null)
            {
                // A scroll-back action, when present, replaces the normal click behaviour
                // entirely.
                if (uiParam.ScorllBackAction != null)
                {
                    uiParam.ScorllBackAction();
                }
                else
                {
                    switch (uiParam.rankType)
                    {
                        // Only player rows call back. They pass the same packed value that the row
                        // displays.
                        case ChallengeRankType.NormalRank:
                            {
                                if (action != null)
                                    action(isMe, new UserHeadData(uiParam.rankItem.Uid, uiParam.rankItem.FacebookId, uiParam.rankItem.HideFacebookPhoto), uiParam.rankItem.Name, value);
                            }
                            break;
                    }
                }
            }

        }
    }
}
