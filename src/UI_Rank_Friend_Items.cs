/*
 * Displays one row of the friend ranking. RankFriendItems pairs a display name with its
 * CCFriendItem. UI_Rank_Friend_Items.Show, called from UI_Rank_Friend's wrap callback, fills the
 * background, rank, name, trophy and avatar from that pair.
 */
using com.simple.proto;
using UnityEngine;

public class RankFriendItems
{
    public string Name;
    public CCFriendItem friendItem;
    public RankFriendItems(string _name, CCFriendItem FriendItem)
    {
        Name = _name;
        friendItem = FriendItem;
    }
}
public class UI_Rank_Friend_Items : MonoBehaviour
{
    public UISprite sBacground;
    public UILabel lRank;
    public UILabel lRankbg;
    public UILabel lPlayerTrophy;
    public UILabel lName;
    public PlayerHeadShow PlayerHeadShow;

    private UI_Rank_Friend uiFriendRank;
    private bool isMe;
    private RankFriendItems FriendItem;
    private bool buttonEnable = true;

    /// <summary>
    /// Rank is the 1-based position passed in by the list.
    /// </summary>
    public void Show(UI_Rank_Friend _uiFriendRank, int Rank, RankFriendItems _FriendItem)
    {
        uiFriendRank = _uiFriendRank;
        FriendItem = _FriendItem;
        NGUITools.SetActive(this.gameObject, true);
        PlayerData playerdate = PlayerDataLoader.GetPlayerData();
        // A row is the player's own when its uid matches the loaded player's id. That row gets the
        // green board, the self avatar and the player's current name instead of the stored one.
        if (_FriendItem.friendItem.FriendUid.Equals(playerdate.id))
        {
            isMe = true;
        }
        else
        {
            isMe = false;
        }
        PlayerHeadShow.ClearDate();
        if (isMe)
        {
            PlayerHeadShow.UpdateSelfAvatar();
            sBacground.spriteName = "Rank_Board_Green";
            lName.text = StringCtrl.SubString(playerdate.name, 0, 14);
        }
        else
        {
            PlayerHeadShow.UpdateOtherAvatar(new UserHeadData(_FriendItem.friendItem.FriendUid, _FriendItem.friendItem.FriendFacebookId, false));
            sBacground.spriteName = "Rank_Board_White";
            lName.text = StringCtrl.SubString(_FriendItem.Name, 0, 14);
        }

        // The rank label and its background label receive the same formatted text.
        lRank.text = StringCtrl.NumberFormatToStringComma(Rank);
        lRankbg.text = StringCtrl.NumberFormatToStringComma(Rank);

        lPlayerTrophy.text = TrophyToString(_FriendItem.friendItem.FriendTrophy);
    }

    /// <summary>
    /// Trophies use the same number formatting as the rank.
    /// </summary>
    private string TrophyToString(long trophy)
    {
        return StringCtrl.NumberFormatToStringComma(trophy);
    }

    public void UpdatePhoto()
    {

    }
    void Start()
    {

    }
    public void EnableButtons()
    {
        buttonEnable = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
    }

    void ButtonOnClicked(GameObject button)
    {

    }
}
