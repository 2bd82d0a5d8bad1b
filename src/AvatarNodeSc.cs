using UnityEngine;

/// <summary>
/// One head picture (made by AvatarMgr.GenAvatarNode): shows the user's downloaded or Facebook
/// picture when one is at hand, else the default head.
/// </summary>
public class AvatarNodeSc : MonoBehaviour
{
    public UITexture avatarTexture;
    public Texture2D defaultAvatarTex;

    private UserHeadData userHeadData;

    public void SetAvatarTex(Texture tex)
    {
        avatarTexture.mainTexture = tex;
    }

    public void BackShowDefaultHead()
    {
        avatarTexture.mainTexture = defaultAvatarTex;
    }

    public void ResetData()
    {
        userHeadData = null;
        BackShowDefaultHead();
    }

    /// <summary>
    /// The player's own head, from its account's Facebook link.
    /// </summary>
    public void UpdateInfo(Account account)
    {
        UpdateInfo(new UserHeadData(PlayerDataLoader.GetPlayerData().id, account.social_facebook_id, PlayerDataLoader.GetPlayerData().hide_facebook_photo));
    }

    /// <summary>
    /// A hidden photo shows the default head; otherwise the picture downloaded for the user id,
    /// then the one kept for the Facebook id.
    /// </summary>
    public void UpdateInfo(UserHeadData headData)
    {
        userHeadData = headData;
        if (headData.hide_facebook_photo)
        {
            BackShowDefaultHead();
            return;
        }
        if (AvatarMgr.downloadedCache.ContainsKey(headData.uid) && AvatarMgr.downloadedCache[headData.uid].Tex != null)
        {
            SetAvatarTex(AvatarMgr.downloadedCache[headData.uid].Tex);
        }
        else if (AvatarMgr.persistFbTex.ContainsKey(headData.fb_id) && AvatarMgr.persistFbTex[headData.fb_id] != null)
        {
            SetAvatarTex(AvatarMgr.persistFbTex[headData.fb_id]);
        }
        else
        {
            BackShowDefaultHead();
        }
    }
}
