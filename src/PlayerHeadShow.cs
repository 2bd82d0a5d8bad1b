/*
 * Shows a player's avatar inside a parent widget and, when its button is clicked, opens the
 * player-info UI for the user last set. Awake creates the avatar node if none is assigned.
 * UpdateSelfAvatar fills it from the local player data, and UpdateOtherAvatar fills it from
 * another user's head data. Both store the UserHeadData that the click handler sends.
 */
using UnityEngine;
public class PlayerHeadShow : MonoBehaviour
{
    public GameObject avatarNodeParentGo = null;
    public AvatarNodeSc avatarNodeSc = null;
    public UIButton btnShowPlayerinfo = null;
    private UserHeadData userHeadData = null;
    public PlayerData playerdate;
    void Awake()
    {
        InitAvatar();
    }

    private void Start() {
        if (null != btnShowPlayerinfo) {
            UIEventListener.Get(btnShowPlayerinfo.gameObject).onClick = ButtonOnClicked;
        }
    }
    public void HideShow() {
        avatarNodeSc.BackShowDefaultHead();
    }
    /// <summary>
    /// Drops the stored user data, so clicks do nothing until an update method sets it again.
    /// </summary>
    public void ClearDate() {
        userHeadData = null;
        avatarNodeSc.ResetData();
    }

    private void InitAvatar()
    {
        if (avatarNodeSc == null)
        {
            avatarNodeSc = AvatarMgr.Instance.GenAvatarNode();
            NGUIUtil.InitAddChild(avatarNodeParentGo, avatarNodeSc.gameObject);            

            // Scales the avatar so its default texture height matches the parent widget's height;
            // e.g. a 100-high widget and a 200-high texture give a uniform scale of 0.5.
            // Multiplying by 1f makes this float division.
            float ratio = (avatarNodeParentGo.GetComponent<UIWidget>().height * 1f / avatarNodeSc.defaultAvatarTex.height) ;
            avatarNodeSc.gameObject.transform.localScale = new Vector3(ratio, ratio, ratio);
        }
    }

    public void UpdateSelfAvatar() {
        // Without an avatar node nothing is loaded or stored, so the button stays inert.
        if (null != avatarNodeSc)
        {
            playerdate = PlayerDataLoader.GetPlayerData();
            avatarNodeSc.UpdateInfo(playerdate.account);
            userHeadData = new UserHeadData(playerdate.id, playerdate.account.social_facebook_id, playerdate.hide_facebook_photo);
        }
    }

    public void UpdateOtherAvatar(UserHeadData sUserData)
    {
        // A null argument leaves the stored data and the avatar unchanged.
        if (null != sUserData)
        {
            userHeadData = sUserData;
            if (null != avatarNodeSc) {
                avatarNodeSc.UpdateInfo(sUserData);
            }
        }
    }

    private void ButtonOnClicked(GameObject button) {
        // The info panel opens only when user data has been set.
        if (null != btnShowPlayerinfo && button == btnShowPlayerinfo.gameObject) {
            if (null != userHeadData) {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_PlayerInfo_Show, userHeadData);            
            }            
        }
    }
}
