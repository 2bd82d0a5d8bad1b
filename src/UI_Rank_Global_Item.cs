/*
 * Describes and draws one row of the global leaderboard. UIRankGlobalItemParam holds either a
 * player row (isItem true, with rank, entry and an optional click action) or a separator row
 * (isItem false, with a player count). UI_Rank_Global_Item.Show stores the param, and UpdateState
 * enables the matching child object and fills its labels. Clicking a row plays a sound and runs
 * the row's action when it has one.
 */
using UnityEngine;

public class UIRankGlobalItemParam
{
    public bool isItem = false;
    public bool isMe = false;
    public int rank = 1;
    public  com.simple.proto.CCRankItem rankItem;
    public int peopleNum = 0;
    public System.Action ScorllBackAction;
    public UIRankGlobalItemParam(bool _isItem, bool _isMe   , int _rank
      , com.simple.proto.CCRankItem _rankItem,System.Action _scorllBackAction = null)
    {
        isItem = _isItem;
        isMe = _isMe;
        rank = _rank;
        rankItem = _rankItem;
        ScorllBackAction = _scorllBackAction;
    }

    /// <summary>
    /// Separator constructor: rank keeps its default of 1 and rankItem stays null, and
    /// UpdateState_Pos reads neither.
    /// </summary>
    public UIRankGlobalItemParam(bool _isItem, int _peopleNum )
    {
        isItem = _isItem;
        peopleNum = _peopleNum;
    }

}

public class UI_Rank_Global_Item : MonoBehaviour
{

    public GameObject oNormalItems;
    public GameObject oSumPeople;
    public UIButton btItem;
    public UISprite sBacground;
    public UILabel lRank;
    public UILabel lRankbg;
    public UILabel lPlayerName;
    public UILabel lPlayerTrophy;
    public UILabel lMiddlePlayerNum;
    public PlayerHeadShow playerHeadShow;
    private UI_Rank_Global uiGlobalRank;
    private UIRankGlobalItemParam uiParam;
    private bool buttonEnable = true;
    public void Show(UI_Rank_Global _uiGlobalRank, UIRankGlobalItemParam _uiParam)
    {
        uiGlobalRank = _uiGlobalRank;
        uiParam = _uiParam;

        NGUITools.SetActive(gameObject, true);
        // The avatar is cleared on every Show because OnInitializeItem shows the same GameObject
        // again for other rows.
        playerHeadShow.ClearDate();
        UpdateState();

    }
    private void UpdateState()
    {
        // Both child objects are hidden first so that only the one chosen below is active.
        NGUITools.SetActive(oNormalItems, false);
        NGUITools.SetActive(oSumPeople, false);

        if ( uiParam.isItem )
        {
            UpdateState_Item();
        }
        else
        {
            UpdateState_Pos();
        }
    }
    private void UpdateState_Item()
    {
        NGUITools.SetActive(oNormalItems, true);
        // For the player's own row the name and avatar come from local player data rather than
        // rankItem, but the trophy label below still reads rankItem.Gold.
        if (uiParam.isMe)
        {
            PlayerData playerdate = PlayerDataLoader.GetPlayerData();
            playerHeadShow.UpdateSelfAvatar();
            sBacground.spriteName = "Rank_Board_Green";
            lPlayerName.text = StringCtrl.SubString(playerdate.name, 0, 14);
        }
        else
        {
            playerHeadShow.UpdateOtherAvatar(new UserHeadData(uiParam.rankItem.Uid, uiParam.rankItem.FacebookId,uiParam.rankItem.HideFacebookPhoto));
            sBacground.spriteName = "Rank_Board_White";
            lPlayerName.text = StringCtrl.SubString(uiParam.rankItem.Name, 0, 14);
        }

        // A negative rank, such as the -1 used for a player with no row, shows the no-ranking
        // text.
        if (uiParam.rank >= 0)
        {
            lRank.text = StringCtrl.NumberFormatToStringComma(uiParam.rank);
            lRankbg.text = lRank.text;
        }
        else
        {
            lRank.text = "No\nranking";
            lRankbg.text = lRank.text;
        }

        lPlayerTrophy.text =TrophyToString(uiParam.rankItem.Gold);
    }
    private void UpdateState_Pos()
    {
        NGUITools.SetActive(oSumPeople, true);
        lMiddlePlayerNum.text = StringCtrl.NumberFormatToStringComma(uiParam.peopleNum);
    }
    private string TrophyToString( long trophy)
    { 
        return StringCtrl.NumberFormatToStringComma(trophy); 
    }
    public void UpdatePhoto()
    {
    }


    // Use this for initialization
    private void Start()
    {
        UIEventListener.Get(btItem.gameObject).onClick = ButtonOnClicked;
    }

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
    private void ButtonOnClicked(UnityEngine.GameObject button)
    {
        if (button == btItem.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);

            // Only the pinned item is given an action; list rows carry null, so clicking them only
            // plays the sound.
            if (uiParam.ScorllBackAction != null)
            {
                uiParam.ScorllBackAction();
            }
        }

    }
}
