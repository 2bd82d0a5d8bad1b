/*
 * Fills one group entry of the rule panel: it shows the player's avatar only on the player's own
 * group and sets both name labels, the eligibility tip and the group logo for the given group.
 */
using UnityEngine;

public class UI_ChallengeLevel_Rank_GroupRule_Item : MonoBehaviour
{
    public PlayerHeadShow playerHeadShow;
    public UISprite sGroupLogo;
    public UILabel lGroupName1;
    public UILabel lGroupName2;
    public UILabel lGroupTips;

    ChallengeGroup group;
    bool isMyGroup = false;
    
    /// <summary>
    /// Activates the entry itself, so an entry hidden earlier reappears when it is filled again.
    /// </summary>
    public void UpdateState(ChallengeGroup _group, bool _isMyGroup)
    {
        NGUITools.SetActive(gameObject, true);

        this.group = _group;
        this.isMyGroup = _isMyGroup;

        // The avatar is refreshed before it is made visible, and it is hidden on every other
        // entry, so it shows only on the entry for the player's group.
        if (isMyGroup)
        {
            this.playerHeadShow.UpdateSelfAvatar();
            NGUITools.SetActive(this.playerHeadShow.gameObject, true);
        }
        else
        {
            NGUITools.SetActive(this.playerHeadShow.gameObject, false);
        }

        // A group value that matches no case leaves the labels and logo with whatever they showed
        // before; both name labels always get the same text.
        switch (group)
        {
            case ChallengeGroup.Amateur:
                lGroupName1.text = "Group Amateur";
                lGroupName2.text = "Group Amateur";
                lGroupTips.text = "Open to\nBeginner ~ Amateur III";
                sGroupLogo.spriteName = UISpriteName.GetSegmentLogo(group);
                break;
            case ChallengeGroup.Professional:
                lGroupName1.text = "Group Professional";
                lGroupName2.text = "Group Professional";
                lGroupTips.text = "Open to\nProfessional I ~\nProfessional III";
                sGroupLogo.spriteName = UISpriteName.GetSegmentLogo(group);
                break;
            case ChallengeGroup.Expert:
                lGroupName1.text = "Group Expert";
                lGroupName2.text = "Group Expert";
                lGroupTips.text = "Open to\nExpert I ~ Expert III";
                sGroupLogo.spriteName = UISpriteName.GetSegmentLogo(group);
                break;
            case ChallengeGroup.Master:
                lGroupName1.text = "Group Master";
                lGroupName2.text = "Group Master";
                lGroupTips.text = "Open to\nMaster I ~Master III";
                sGroupLogo.spriteName = UISpriteName.GetSegmentLogo(group);
                break;
        }
    }
}
