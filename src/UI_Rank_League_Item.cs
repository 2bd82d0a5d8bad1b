/*
 * Draws one row of the league ranking list. UIRankLeagueItemParam chooses between a player row and
 * a promotion or relegation banner. For a player row, UpdateState_Rank fills in name, avatar, gold
 * and rank, then uses the player's segment and the row's rank to show the chest that rank earns.
 * Clicking the chest opens its info through UI_Manage, and clicking the row runs its scroll-back
 * action when one is set.
 */
using UnityEngine;

public class UIRankLeagueItemParam
{
    public LeagueRankType rankType = LeagueRankType.NormalRank;
    public bool isMe = false;
    /// <summary>
    /// Zero-based position in the list; a negative value means no ranking.
    /// </summary>
    public int index = 1;
    public com.simple.proto.CCRankItem rankItem = null;
    public System.Action ScorllBackAction;

    public UIRankLeagueItemParam(LeagueRankType _rankType, bool _isMe = false
                                   , int _index = 1, com.simple.proto.CCRankItem _rankItem = null, System.Action _scorllBackAction = null)
    {
        rankType = _rankType;
        isMe = _isMe;
        index = _index;
        rankItem = _rankItem;

        ScorllBackAction = _scorllBackAction;
    }
}
public class UI_Rank_League_Item : MonoBehaviour {

    public GameObject oNormalItems;
    public GameObject oPromotion;
    public GameObject oRelegation;

    public GameObject oChest;
    public UISprite sChestIconBack;
    public GameObject oLeagueChest;
    public UIButton btChest;
    public UIButton btItem;
    public UISprite sBacground;
    public UILabel lRank;
    public UILabel lRankbg;
    public UILabel lPlayerName;
    public UILabel lPlayerGold;
    private UIRankLeagueItemParam uiParam;
    public PlayerHeadShow playerHeadShow;

    /// <summary>
    /// Rank last drawn, kept so the chest click can look up the same chest again.
    /// </summary>
    private int rank = 1;
    private bool buttonEnable = true;

    public void Show(UIRankLeagueItemParam _uiParam )
    {
        uiParam = _uiParam;

        NGUITools.SetActive(gameObject, true);

        UpdateState();
    }

    private void UpdateState()
    {
        NGUITools.SetActive(oNormalItems, false);
        NGUITools.SetActive(oPromotion, false);
        NGUITools.SetActive(oRelegation, false);

        // The avatar is cleared on every update, so banner rows show none.
        playerHeadShow.ClearDate();

        switch ( uiParam.rankType ) 
        {
            case LeagueRankType.NormalRank:
                UpdateState_Rank(); 
                break;
            case LeagueRankType.Promotion:
                NGUITools.SetActive(oPromotion, true);
                break;
            case LeagueRankType.Relegation:
                NGUITools.SetActive(oRelegation, true);
                break;
        }
    }

    public void  UpdateState_Rank()
    { 
        NGUITools.SetActive(oNormalItems, true);
        PlayerData playerData = PlayerDataLoader.GetPlayerData();

        // The player's own row takes name and avatar from local player data instead of rankItem.
        if (uiParam.isMe)
        {
            playerHeadShow.UpdateSelfAvatar();
            sBacground.spriteName = "Rank_Board_Green";
            lPlayerName.text = StringCtrl.SubString(playerData.name, 0, 14);
        }
        else
        {
            playerHeadShow.UpdateOtherAvatar(new UserHeadData(uiParam.rankItem.Uid, uiParam.rankItem.FacebookId, uiParam.rankItem.HideFacebookPhoto));
            sBacground.spriteName = "Rank_Board_White";
            lPlayerName.text = StringCtrl.SubString(uiParam.rankItem.Name, 0, 14);
        }

        // The gold label reads rankItem in both branches, so a player row needs rankItem set.
        lPlayerGold.text = StringCtrl.NumberFormatToStringComma(uiParam.rankItem.Gold);

        int leagueChestID = -1; 
        if (uiParam.index >= 0)
        {
            // The index is shifted to a one-based rank and clamped to 1..100, e.g. index 0 gives
            // rank 1 and index 150 gives 100.
            rank = Mathf.Clamp(uiParam.index + 1, 1, 100);
            lRank.text = StringCtrl.NumberFormatToStringComma(rank);
            lRankbg.text = StringCtrl.NumberFormatToStringComma(rank);
            leagueChestID = GetLeagueChestID(playerData.league_data.segment, rank);
        }
        else
        {
            // A negative index is kept as the rank, and no chest is shown.
            rank = uiParam.index;
            lRank.text = "No\nranking";
            lRankbg.text = lRank.text;
            leagueChestID = -1;
        }

        // A negative chest ID from the table hides the chest.
        if (leagueChestID >= 0)
        {
            NGUITools.SetActive(oLeagueChest, true);
            LeagueChestOriData leagueChestOriData = LeagueChestLoader.GetLeagueChestOriData(leagueChestID);
            sChestIconBack.spriteName = UISpriteName.GetChestBackBigIcon(leagueChestOriData.chest_kind);
            // The button's normal sprite is set to the same icon so its normal state matches the
            // chest shown.
            btChest.normalSprite = sChestIconBack.spriteName;
        }
        else
        {
            NGUITools.SetActive(oLeagueChest, false);
        }

    }

    /// <summary>
    /// Looks up the chest for a segment and rank. Segment is clamped to 1..13 and rank to 1..100;
    /// the rank selects a row of the segment-chest table and the segment selects its column.
    /// Example: segment 15 and rank 0 become 13 and 1, returning segment_13 of row 1. The clamp
    /// means the switch covers every possible segment value.
    /// </summary>
    public static int GetLeagueChestID(int segment, int rank)
    {
        segment = Mathf.Clamp(segment, 1, 13);
        rank = Mathf.Clamp(rank, 1, 100);

        SegmentChestOriData chest_leagueOriData = SegmentChestLoader.GetSegmentChestOriData(rank);

        switch (segment)
        {
            case 1: return chest_leagueOriData.segment_01;
            case 2: return chest_leagueOriData.segment_02;
            case 3: return chest_leagueOriData.segment_03;
            case 4: return chest_leagueOriData.segment_04;
            case 5: return chest_leagueOriData.segment_05;
            case 6: return chest_leagueOriData.segment_06;
            case 7: return chest_leagueOriData.segment_07;
            case 8: return chest_leagueOriData.segment_08;
            case 9: return chest_leagueOriData.segment_09;
            case 10: return chest_leagueOriData.segment_10;
            case 11: return chest_leagueOriData.segment_11;
            case 12: return chest_leagueOriData.segment_12;
            case 13: return chest_leagueOriData.segment_13;
        }

        return chest_leagueOriData.segment_01;
    }

    private string GoldToStringK(long gold)
    {
        return StringCtrl.NumberFormatToStringComma(gold);
    }
    public void UpdatePhoto()
    {
    }
    // Use this for initialization
    void Start () {
        UIEventListener.Get(btChest.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btItem.gameObject).onClick = ButtonOnClicked;
    }
    public void EnableButtons()
    {
        buttonEnable = true;
        btChest.isEnabled = true;
        btItem.isEnabled = true;  
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btChest.isEnabled = false;
        btItem.isEnabled = false;
    }
    private void ButtonOnClicked(UnityEngine.GameObject button)
    {
        // The sound plays for every click, before the button is identified.
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);

        if (button == btChest.gameObject)
        {
            PlayerData playerData = PlayerDataLoader.GetPlayerData();
            // The chest ID is recomputed from the stored rank and the current segment rather than
            // cached.
            int leagueChestID = GetLeagueChestID(playerData.league_data.segment, rank);

            if (leagueChestID >= 0 )
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Show,
                          new UIChestInfoParam(ChestOpenType.League_rank_settle,
                          ChestKind.chest_league, leagueChestID));
            }
        }
        else if (button == btItem.gameObject)
        {
            // The scroll-back action runs only when the param supplies one.
            if (uiParam.ScorllBackAction != null)
            {
                uiParam.ScorllBackAction();
            }
        }
    }
}
