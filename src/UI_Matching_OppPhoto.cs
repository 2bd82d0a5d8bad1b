/*
 * Shows the opponent's avatar while matching, in one of two layouts: a scrolling strip for the
 * arena or a single head for the friend room. Show activates one of the two parents and resets it
 * to defaultTex, and SetFriendDownload or SetNormalDownload then fills in the real picture. Both
 * look first in AvatarMgr.downloadedCache by user id and then in AvatarMgr.persistFbTex by social
 * id. In the arena the second lookup needs a bound account. When neither lookup finds a texture
 * they fall back to a request.
 */
using UnityEngine;

public class UI_Matching_OppPhoto : MonoBehaviour {
	public Texture2D defaultTex;
	public GameObject oFriendParent;
	public GameObject oNormalParent;
   //亲友房
	public UITexture texFriendTex;
	public PlayerHeadShow hFriendHead;
  //竞技场
	public SpringContenSc spritNormalScroll;
  
  public void Show(bool isScroll)
  {
		NGUITools.SetActive(this.gameObject,true);
		// Both parents are switched off first so that only the chosen layout stays active.
		NGUITools.SetActive(oFriendParent,false);
		NGUITools.SetActive(oNormalParent,false);
		if(isScroll){
			NGUITools.SetActive(oNormalParent,true);
         spritNormalScroll.Init(this.FinishSpringCallBack,defaultTex);
		}
		else{
			NGUITools.SetActive(oFriendParent,true);
        texFriendTex.mainTexture = defaultTex;
        hFriendHead.avatarNodeSc.SetAvatarTex(defaultTex);
      
		}
  }

  public void Hide()
  {
		NGUITools.SetActive(this.gameObject,false);
  }

  //========================================
  //滚动
  private void FinishSpringCallBack()
  {
  }

  public void CheckFriendUid(string uid)
  {


  }

  //========================================
  //亲友房
  public void SetFriendDownload(string uid,string facebookId,bool hide_facebook_head)
  {
		bool hasUpdate = false;
		// When the social head is hidden, the default head is shown and no cache lookup or request
		// is made.
		if (hide_facebook_head) {
			hFriendHead.avatarNodeSc.BackShowDefaultHead();
			return;
		}
		if(AvatarMgr.downloadedCache.ContainsKey(uid) && AvatarMgr.downloadedCache[uid].Tex != null)
		{			
			hFriendHead.avatarNodeSc.SetAvatarTex(AvatarMgr.downloadedCache[uid].Tex);
			hasUpdate = true;
		}
		if(!hasUpdate && AvatarMgr.persistFbTex.ContainsKey(facebookId) && AvatarMgr.persistFbTex[facebookId] != null)
		{
			hFriendHead.avatarNodeSc.SetAvatarTex(AvatarMgr.persistFbTex[facebookId]);
			hasUpdate = true;
		}
		
        Debug.Log("SetFriendDownload,hasUpdate:"+hasUpdate);
		if(!hasUpdate)
		{
			hFriendHead.UpdateOtherAvatar(new UserHeadData(uid,facebookId,hide_facebook_head));
		}
	}

  //========================================
  //竞技场
	public void SetNormalDownload()
	{
        Debug.Log("UI_Matching SetNormalDownload");
        // The scroll is reset to its searching state with the default texture before the opponent
        // check, so a missing opponent leaves this placeholder.
        spritNormalScroll.SetFindOpp();
		spritNormalScroll.SetOppoTex(defaultTex);
		if(OnlineData.oppPLayer == null)
        {
            return;
        }
		
		bool hasUpdate = false;
		string uid = OnlineData.oppPLayer.Id;
		string facebookId = Account.GetRealSocialId(OnlineData.oppPLayer.FacebookId);
		if(AvatarMgr.downloadedCache.ContainsKey(uid) && AvatarMgr.downloadedCache[uid].Tex != null)
		{			
			spritNormalScroll.SetOppoTex(AvatarMgr.downloadedCache[uid].Tex);
			hasUpdate = true;
		}
		// The persisted texture and the download are tried only when Account.IsFinishBind is true;
		// otherwise the default or cached texture stays.
		if(!hasUpdate && Account.IsFinishBind(facebookId))
		{
			if(AvatarMgr.persistFbTex.ContainsKey(facebookId) && AvatarMgr.persistFbTex[facebookId] != null)
			{
				spritNormalScroll.SetOppoTex(AvatarMgr.persistFbTex[facebookId]);
				hasUpdate = true;
			}
			
			if(!hasUpdate)
			{
				AvatarMgr.Instance.DownloadAvatar(OnlineData.oppPLayer.Id, 
				                                  Account.GetRealSocialId(facebookId), 
				                                  DownloadAvatarCallback);
			}
		}
	}
	
	public void DownloadAvatarCallback(string uid, string fbId, Texture2D avatar)
	{
		// A download that finishes after the panel was hidden is ignored.
		if(this.gameObject.activeInHierarchy)
		{
			spritNormalScroll.SetOppoTex(avatar);
		}
	}
}
