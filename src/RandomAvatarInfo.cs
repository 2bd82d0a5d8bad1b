/*
 * Caches avatar textures in static lists. CheckGetRandomAvatar requests random social ids only
 * when none are held, DownloadAvatarCallback collects downloaded textures, and ClearTex unloads
 * and empties them.
 */
using UnityEngine;
using System.Collections.Generic;
public class RandomAvatarInfo{
	static IList<string> socialIdList = new List<string>();
	static BetterList<Texture2D> avatarTexList = new BetterList<Texture2D>();
    private const int max_cnt = 10;

	public static void ClearTex(){
		for (int i = 0;i < avatarTexList.size; ++i) {
			Resources.UnloadAsset(avatarTexList[i]);
		}
		avatarTexList.Clear();
	}

	public static void CheckGetRandomAvatar(){
		if (socialIdList.Count == 0) {
			NetMgr.Instance.GetRandomSocialIdsReq();
		}
	}

	public static void DownloadAvatarCallback(string uid,string fbId,Texture2D avatar){
        // A texture that arrives once the list already holds more than max_cnt entries is dropped,
        // so the list stops growing at eleven.
        if (avatarTexList.size <= max_cnt)
		    avatarTexList.Add(avatar);
        Debug.LogError("RandomAvatarInfo avatarTexList.size = " + avatarTexList.size);
	}

	public static BetterList<Texture2D> GetAvatarTexList(){
		return avatarTexList;
	}

	public static void Handle_GetRandomSocialIdNotOK(){
	}
	 
	
}
