using System.Collections.Generic;
using UnityEngine;
using AssetUpdate.Util;

/// <summary>
/// Keeps the users' head pictures: downloadedCache by user id and persistFbTex by Facebook id,
/// and makes the head nodes (AvatarNodeSc) that show them. Pictures are read from the local
/// avatar files (AvatarFileUtil); one that is not there is reported as missing, and the head
/// keeps its default picture.
/// </summary>
public class AvatarMgr : MonoBehaviour
{
    /// <summary>A picture found for a user id.</summary>
    public class AvatarCache
    {
        public string uid;
        public string fbId;
        public Texture2D Tex;

        public AvatarCache(string _uid, string _fbId, Texture2D _tex)
        {
            uid = _uid;
            fbId = _fbId;
            Tex = _tex;
        }
    }

    public delegate void DownloadAvatarCallback(string uid, string fbId, Texture2D avatar);

    public static Dictionary<string, AvatarCache> downloadedCache = new Dictionary<string, AvatarCache>();
    public static Dictionary<string, Texture2D> persistFbTex = new Dictionary<string, Texture2D>();

    /// <summary>The head node prefab (AvatarNodeSc with its texture).</summary>
    public const string AvatarNodePrefab = "Prefabs/UI/Common/AvatarNodeSc";
    public const string DefaultAvatarTexture = "Textures/DefaultAvatar";

    private static AvatarMgr instance;

    public static AvatarMgr Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject go = new GameObject("AvatarMgr");
                DontDestroyOnLoad(go);
                instance = go.AddComponent<AvatarMgr>();
            }
            return instance;
        }
    }

    void Awake()
    {
        instance = this;
    }

    void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }

    public AvatarNodeSc GenAvatarNode()
    {
        GameObject go = Instantiate(Resources.Load(AvatarNodePrefab)) as GameObject;
        AvatarNodeSc node = go.GetComponent<AvatarNodeSc>();
        if (node.defaultAvatarTex == null)
        {
            node.defaultAvatarTex = Resources.Load<Texture2D>(DefaultAvatarTexture);
        }
        node.BackShowDefaultHead();
        return node;
    }

    /// <summary>
    /// The picture of a user: from memory, else from the local avatar file of its Facebook id.
    /// The callback gets null when there is none.
    /// </summary>
    public void DownloadAvatar(string uid, string fbId, DownloadAvatarCallback callback)
    {
        if (downloadedCache.ContainsKey(uid) && downloadedCache[uid].Tex != null)
        {
            if (callback != null) callback(uid, fbId, downloadedCache[uid].Tex);
            return;
        }
        if (string.IsNullOrEmpty(fbId))
        {
            if (callback != null) callback(uid, fbId, null);
            return;
        }
        AvatarFileUtil.LoadLocalAvatar(fbId, delegate (FileUtil.WWWFileInfo fileInfo)
        {
            Texture2D tex = null;
            if (!fileInfo.errorOccurred && fileInfo.tex2D != null)
            {
                tex = fileInfo.tex2D;
                persistFbTex[fbId] = tex;
                downloadedCache[uid] = new AvatarCache(uid, fbId, tex);
            }
            if (callback != null) callback(uid, fbId, tex);
        });
    }
}
