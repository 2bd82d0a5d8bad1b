/*
 * Shows a side-by-side level comparison between the local player and an opponent. Show registers
 * network and input callbacks, prepares 30 rows and requests the board from the server. Rows stay
 * as placeholders until OnlineData.ccChallengeBoardResponse arrives; ChallengeBoardResponse then
 * fills each level from it. Scores are packed as score*10^7 + 10^7 - time so that one comparison
 * orders both players. Hide unregisters the four callbacks that Show registered.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Totals and identities for the two sides. myValue and oppValue use the packed score/time form.
/// </summary>
public class UIChallengeBoardParam
{
    public string MyUid;
    public UserHeadData userHeadData;
    public string MyName;
    public string OppName;
    public long myValue;
    public long oppValue;
    public ChallengeGroup challengeGroup;
    public UIChallengeBoardParam(string _MyUid, UserHeadData _userHeadData, string _MyName, string _OppName, long _myValue, long _oppValue, ChallengeGroup _challengeGroup)
    {
        MyUid = _MyUid;
        userHeadData = _userHeadData;
        MyName = _MyName;
        OppName = _OppName;
        myValue = _myValue;
        oppValue = _oppValue;
        challengeGroup = _challengeGroup;
    }
    
}

public class UI_ChallengeLevel_Rank_ScoreBoard : MonoBehaviour
{
    public UI_ChallengeLevel_Rank_ScoreBoard_Total uiTotal;
    public UIButton btClose;
    public Transform tParent;
    public UIScrollView uiScrollView;

    public UI_WaitLoading uiWaitLoading;

    /// <summary>
    /// Must contain at least one row, which serves as the template. CreateItems tops the list up to
    /// 30 clones of it.
    /// </summary>
    public List<UI_ChallengeLevel_Rank_ScoreBoard_Item> items = new List<UI_ChallengeLevel_Rank_ScoreBoard_Item>();
    int index = 0;

    /// <summary>
    /// Y position of the first row. Each later row sits ItemHeight lower.
    /// </summary>
    float Ystart = 245.0f;
    float ItemHeight = 53.0f;

    UIChallengeBoardParam uiParam;

    void Start()
    {
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
    }

    bool buttonEnable = true;
    public void Show(object param)
    {
        // The cast throws if the caller passes any other type.
        uiParam = (UIChallengeBoardParam)param;
        UI_Manage.Instance.RegisteredChallengeBoard(ChallengeBoardResponse);
        UI_Manage.Instance.RegisteredUpdatePlayerName(ResPonse);
        NGUITools.SetActive(gameObject, true);
        
        CreateItems();
        SetPositon();
        // Runs after the rows exist, because AskRank redraws them through UpdateState.
        AskRank();
        EnableButtons();
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        UI_Manage.Instance.RegisteredLogin(ReconnectLoginSuccess);
    }

    void AskRank()
    {
        // Asks for the board of the local uid against the opponent's uid taken from the head data.
        NetMgr.Instance.ChallengeBoardRequest(uiParam.MyUid, uiParam.userHeadData.uid);
        // Dropping the previous response makes UpdateState draw placeholders. It also lets
        // ReconnectLoginSuccess detect that the answer is still missing.
        OnlineData.ccChallengeBoardResponse = null;
        ShowWaiting();
        UpdateState();
    }

    void CreateItems()
    {
        if(items.Count <= 0)
        {
            Debug.LogError("UI_Rank_League_Rank Item Number <=0 !");
            return;
        }

        // Only missing rows are cloned, so calling Show again does not grow the list past 30.
        if(items.Count >= 30)
        {
            return;
        }

        int n = 30 - items.Count;
        
        for (int i = 0; i < n; i++)
        {
            GameObject temp = Instantiate(items[0].gameObject) as GameObject;
            temp.transform.parent = tParent;
            temp.transform.localScale = Vector3.one;
            temp.transform.localRotation = Quaternion.identity;
            // Clones take the template's position. SetPositon moves them afterwards.
            temp.transform.localPosition = items[0].transform.localPosition;
            items.Add(temp.GetComponent<UI_ChallengeLevel_Rank_ScoreBoard_Item>());
        }
    }
    void UpdateState()
    {
        uiTotal.Show(uiParam);
        // While no response is present, every row shows "- -" in gray.
        if (OnlineData.ccChallengeBoardResponse == null)
        {
            for (int i = 0; i < items.Count; i++)
            {
                items[i].Show(i, false, 0, false, 0);
            }
        }
        else
        {
            // Any response in hand means loading is done, so the spinner is removed before the
            // rows are filled.
            HideWaitiing();
            ChallengeGroup challengeGroup = uiParam.challengeGroup;
            List<int> levelIds = ChallengeLevelLoader.GetLevelKindIDs(challengeGroup);
            bool isLeftExist = true;
            long leftScore = 0;
            bool isRightExist = true;
            long rightScore = 0;
            // Rows beyond the group's level count keep their earlier content. For example, 20
            // levels fill rows 0-19 only.
            for (int i = 0; i < items.Count && i < levelIds.Count; i++)
            {
                GetLevelScore(true, levelIds[i], ref isLeftExist, ref leftScore);
                GetLevelScore(false, levelIds[i], ref isRightExist, ref rightScore);
                items[i].Show(i, isLeftExist, leftScore, isRightExist, rightScore);
            }
        }
    }
    /// <summary>
    /// Finds one level's packed result for one side, scanning its list and stopping at the first
    /// matching id. With no match, isExist stays false and score stays 0.
    /// </summary>
    void GetLevelScore(bool isMy, int challenge_id, ref bool isExist, ref long score)
    {
        if (OnlineData.ccChallengeBoardResponse == null)
        {
            isExist = false;
            score = 0;
            return;
        }
        isExist = false;
        score = 0;
        if (isMy)
        {
            // When the server returns no levels for the local player, local save data is used
            // instead.
            if(OnlineData.ccChallengeBoardResponse.ChallengeLevelMyCount <= 0)
            {
                ChallengeData challengeData = PlayerDataLoader.GetPlayerData().challenge_data;
                for(int i = 0; i < challengeData.pass_level_info.Count; i++)
                {
                    if (challengeData.pass_level_info[i].id == challenge_id)
                    {
                        isExist = true;
                        // Packs the result. A score of 5 and a time of 1234 give 5*10^7 + 10^7 -
                        // 1234 = 59998766, so a higher score always wins and a shorter time wins
                        // between equal scores.
                        score = challengeData.pass_level_info[i].get_score * (long)10000000 + (long)10000000 - challengeData.pass_level_info[i].cost_time;
                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < OnlineData.ccChallengeBoardResponse.ChallengeLevelMyCount; i++)
                {
                    if (OnlineData.ccChallengeBoardResponse.ChallengeLevelMyList[i].Id == challenge_id)
                    {
                        isExist = true;
                        score = OnlineData.ccChallengeBoardResponse.ChallengeLevelMyList[i].GetScore * (long)10000000 + (long)10000000 - OnlineData.ccChallengeBoardResponse.ChallengeLevelMyList[i].CostTime;
                        break;
                    }
                }
            }
        }
        else
        {
            // The opponent's results come only from the server list and have no local fallback.
            for (int i = 0; i < OnlineData.ccChallengeBoardResponse.ChallengeLevelOppCount; i++)
            {
                if (OnlineData.ccChallengeBoardResponse.ChallengeLevelOppList[i].Id == challenge_id)
                {
                    isExist = true;
                    score = OnlineData.ccChallengeBoardResponse.ChallengeLevelOppList[i].GetScore * (long)10000000 + (long)10000000 - OnlineData.ccChallengeBoardResponse.ChallengeLevelOppList[i].CostTime;
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Stacks exactly 30 rows downward from Ystart. Row 0 is at 245, row 1 at 192, and row 29 at
    /// -1292. It indexes all 30, so CreateItems must have filled the list.
    /// </summary>
    void SetPositon()
    {

        float topPos = Ystart;
        float curY = topPos;
        Vector3 tempPos = Vector3.zero;
        int id = 0;
        for (int i = 0; i < 30; i++)
        {
            tempPos = items[id].transform.localPosition;
            tempPos.y = curY;
            items[id].transform.localPosition = tempPos;

            curY -= ItemHeight;

            id++;

        }
    }

    public void Hide()
    {
        DisableButtons();
        UI_Manage.Instance.UnregisteredChallengeBoard(ChallengeBoardResponse);
        UI_Manage.Instance.UnregisteredUpdatePlayerName(ResPonse);
        UI_Manage.Instance.UnregisteredLogin(ReconnectLoginSuccess);
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btClose.isEnabled = true;
    }
    public void DisableButtons()
    {
        buttonEnable = false;
        btClose.isEnabled = false;
    }

    /// <summary>
    /// The escape key works only while the board is visible and its buttons are enabled, and it
    /// goes through the same path as the close button.
    /// </summary>
    public void KeyEscapeClicked()
    {
        if (this.gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btClose.gameObject);
        }
    }

    void ButtonOnClicked(GameObject button)
    {
        if (button == btClose.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1.0f, 1.0f);
            Hide();
        }
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
    /// <summary>
    /// Responses that arrive while the board is hidden are ignored. UpdateState runs only when a
    /// response is present.
    /// </summary>
    public void ChallengeBoardResponse()
    {
        if (!IsShowing())
        {
            return;
        }
        if (OnlineData.ccChallengeBoardResponse != null)
        {
            UpdateState();
        }
    }
    /// <summary>
    /// Reacts to a player rename. The left name label updates only when the response carries both
    /// the success flag and the new name.
    /// </summary>
    public void ResPonse()
    {
        if (!IsShowing())
        {
            return;
        }
        if (OnlineData.ccUpdatePlayerNameResponse == null)
        {
            return;
        }
        
        com.simple.proto.CCUpdatePlayerNameResponse ccUpdatePlayerNameResponse = OnlineData.ccUpdatePlayerNameResponse;

        if (ccUpdatePlayerNameResponse.HasIsSuccess && ccUpdatePlayerNameResponse.HasNewName && IsShowing())
        {
            uiTotal.SetPlayerNewName(ccUpdatePlayerNameResponse.NewName);
        }
    }

    /// <summary>
    /// After a reconnect, asks again only if the earlier request never produced a response.
    /// </summary>
    public void ReconnectLoginSuccess()
    {
        if (!IsShowing())
        {
            return;
        }
        if (OnlineData.ccChallengeBoardResponse == null)
        {
            AskRank();
        }
    }
    public void ShowWaiting()
    {
        uiWaitLoading.Show(false);
    }
    public void HideWaitiing()
    {
        uiWaitLoading.Hide();
    }
}
