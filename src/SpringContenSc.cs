/*
 * Runs a vertical strip of opponent photos that scrolls upward while an opponent is being searched
 * for, then slows to a stop with one chosen photo at y = 0. Init places the photos, builds a
 * shuffled list of textures and assigns them. Update then moves the strip according to the state.
 * While finding, any photo that rises past the top jumps below the lowest one and takes the next
 * texture from the list. SetFindOpp picks the lowest photo as the target and switches to slowdown.
 * When the target reaches 0, the strip is snapped into place and the finish action runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SpringContenSc : MonoBehaviour {
    /// <summary>
    /// Tells SetUITexture how to read the matching entry of OppPhotoNameList; every kind stores a
    /// Texture2D there, and an FB entry may be null.
    /// </summary>
    public enum OppPhotoType
    {
        DefaultAvatar = 0, //发挥默认头像
        AtlasAvatar = 1, //本地atlas预制头像
        FbIdAvatar = 2, //本地缓存好的FB头像;
    }

    /// <summary>
    /// Vertical spacing between stacked photos; through topLocalY it is also the height at which a
    /// moving photo wraps to the bottom.
    /// </summary>
    private const float item_height = 136f;
    /// <summary>
    /// Speeds are in local units per second: the strip runs at max_speed while finding and eases
    /// toward min_speed as the target nears 0.
    /// </summary>
    private const float max_speed = 800f;
    private const float min_speed = 100f;
    /// <summary>
    /// None stops all motion; finding scrolls and recycles photos; slowdown scrolls without
    /// recycling until the target reaches 0.
    /// </summary>
    private const int state_none = 0;
    private const int state_finding = 1;
    private const int state_slowdown = 2;
    public List<Texture2D> DefaultTexList = new List<Texture2D>();
    public List<UITexture> oppPhotoUITex = new List<UITexture>();
    private float topLocalY = item_height;
    private float moveSpeed = max_speed;
    private const int MaxRealPhotoNum = 30; //真实头像数量最大值;
    private const float DefaultToReal = 1.5f; //Default头像数目/真实头像数量;
    private Transform targetTf;
    /// <summary>
    /// Kept index-aligned with OppPhotoNameList; the final shuffle swaps both lists together so
    /// each type stays paired with its texture.
    /// </summary>
    private List<OppPhotoType> OppPhotoTypeList = new List<OppPhotoType>();
    private List<object> OppPhotoNameList = new List<object>(); //OppPhotoTypeList的下标都是相同的，用这来找出具体的头像对象，这里Object是指key名或者Default头像;
    private Action finishSpringAction; //弹出对手后，调整到0点，并执行的动作;
    private float targetInitDis; //目标初始弹出位置，看达到最高点是的坐标y;
    private int state = state_none;
    private Texture2D defaultPlayerTex; //默认头像;
    private int nextPhotoIndex = 0;

    /// <summary>
    /// In slowdown the speed is recomputed before moving, and nothing is recycled, so the target
    /// keeps its place in the strip.
    /// </summary>
    void Update() {
        switch (state) {
            case state_none:
                break;
            case state_finding:
                MoveItem();
                ClipItem();
                break;
            case state_slowdown:
                SlowDownMoveSpeed();
                MoveItem();
                CheckFinishMove();
                break;
            default:
                break;
        }
    }

    private void CheckFinishMove() {
        // The target is checked only after this frame's move, so it may overshoot 0 slightly;
        // ForceYToZero removes the overshoot.
        if (targetTf.localPosition.y >= 0) {
            state = state_none;
            ForceYToZero();
            if (null != finishSpringAction) {
                finishSpringAction();
            }
        }
    }

    /// <summary>
    /// Shifts every photo down by the target's overshoot; e.g. a target at 3.2 moves all photos
    /// down 3.2, so the target sits exactly at 0 and the spacing is kept.
    /// </summary>
    private void ForceYToZero() {
        float distant = targetTf.localPosition.y;
        for (int i = 0; i < oppPhotoUITex.Count; ++i) {
            var temp = oppPhotoUITex[i].transform.localPosition;
            temp.y -= distant;
            oppPhotoUITex[i].transform.localPosition = temp;
        }
    }

    /// <summary>
    /// Speed falls linearly with the remaining distance; with targetInitDis 544, a target at -544
    /// gives 800, at -272 gives 100 + 0.5 * 700 = 450, and at 0 gives 100.
    /// </summary>
    private void SlowDownMoveSpeed() {
        float sub = 0-targetTf.transform.localPosition.y;
        moveSpeed = min_speed + sub / targetInitDis * (max_speed - min_speed);
    }

    private void SetUITexture(UITexture oppUITex) {

        // The clamp keeps the index inside the list, and the modulo below wraps it; with 35
        // entries, index 34 is followed by 0.
        nextPhotoIndex = Mathf.Clamp(nextPhotoIndex, 0, OppPhotoTypeList.Count - 1);
		switch (OppPhotoTypeList[nextPhotoIndex])
        {
            case OppPhotoType.DefaultAvatar:
            case OppPhotoType.AtlasAvatar:
                oppUITex.mainTexture = (Texture2D)OppPhotoNameList[nextPhotoIndex];
                break;
            case OppPhotoType.FbIdAvatar:
                // A null FB texture falls back to the default player texture.
                if (null != OppPhotoNameList[nextPhotoIndex])
                {
                    oppUITex.mainTexture = (Texture2D)OppPhotoNameList[nextPhotoIndex];
                }
                else
                {
                    oppUITex.mainTexture = defaultPlayerTex;
                }
                break;
        }

        nextPhotoIndex = (nextPhotoIndex + 1) % OppPhotoTypeList.Count;
    }

    /// <summary>
    /// The order matters: defaultPlayerTex is set before GenerateOppPhotos stores it as the default
    /// entry, and InitTexture needs the list that GenerateOppPhotos builds.
    /// </summary>
    public void Init(Action finishAction, Texture2D defaultPlayerTex) {
        finishSpringAction = finishAction;
        state = state_finding;
        this.defaultPlayerTex = defaultPlayerTex;
        InitPosition();
        GenerateOppPhotos();
        InitTexture();
    }

    private void InitTexture() {
        for (int i = 0; i < oppPhotoUITex.Count; ++i) {
            SetUITexture(oppPhotoUITex[i]);
        }
    }

    /// <summary>
    /// Stacks the photos downward from 0 at item_height spacing: 0, -136, -272, and so on. It also
    /// restores full speed for a new run.
    /// </summary>
    private void InitPosition() {
        float initPos = 0;
        for (int i = 0; i < oppPhotoUITex.Count; ++i) {
            oppPhotoUITex[i].transform.localPosition = new Vector3(0, initPos, 0);
            initPos -= item_height;
        }
        moveSpeed = max_speed;
    }

    /// <summary>
    /// Time.smoothDeltaTime makes the motion frame-rate independent; at 800 and 1/60 s, each photo
    /// rises about 13.3 units per frame.
    /// </summary>
    public void MoveItem() {
        for (int i = 0; i < oppPhotoUITex.Count; ++i) {
            var temp = oppPhotoUITex[i].transform.localPosition;
            temp.y += Time.smoothDeltaTime * moveSpeed;
            oppPhotoUITex[i].transform.localPosition = temp;
        }
    }

    private void ClipItem() {
        for (int i = 0; i < oppPhotoUITex.Count; ++i) {
            // A photo at or above 136 moves below the current lowest photo; e.g. with the lowest
            // at -544 it goes to -680 and gets the next texture.
            if (oppPhotoUITex[i].transform.localPosition.y >= topLocalY) {
                var temp = oppPhotoUITex[i].transform.localPosition;
                temp.y = GetBottomY();
                oppPhotoUITex[i].transform.localPosition = temp;
                SetUITexture(oppPhotoUITex[i]);
            }
        }
    }

    /// <summary>
    /// Returns one spacing below the lowest photo; with no photos, min stays at float.MaxValue.
    /// </summary>
    private float GetBottomY() {
        float min = float.MaxValue;
        for (int i = 0; i < oppPhotoUITex.Count; ++i) {
            if (min > oppPhotoUITex[i].transform.localPosition.y) {
                min = oppPhotoUITex[i].transform.localPosition.y;
            }
        }
        return min - item_height;
    }

    /// <summary>
    /// Clipping first sends any photo above the top to the bottom. The lowest photo then becomes
    /// the target, shows the default texture until SetOppoTex replaces it, and its distance below 0
    /// becomes the reference for the slowdown curve.
    /// </summary>
    public void SetFindOpp() {
        state = state_slowdown;
        ClipItem();
        float min = float.MaxValue;
        for (int i = 0; i < oppPhotoUITex.Count; ++i) {
            if (min > oppPhotoUITex[i].transform.localPosition.y) {
                min = oppPhotoUITex[i].transform.localPosition.y;
                targetTf = oppPhotoUITex[i].transform;
            }
        }
        targetTf.GetComponent<UITexture>().mainTexture = defaultPlayerTex;
        targetInitDis = 0 - targetTf.localPosition.y;
    }

    /// <summary>
    /// Has no effect before SetFindOpp has chosen a target.
    /// </summary>
    public void SetOppoTex(Texture2D targetTex) {
        if (null != targetTf) {
            targetTf.GetComponent<UITexture>().mainTexture = targetTex;
        }
    }

    //随机生成用来轮换的头像
    private void GenerateOppPhotos() {
        // Builds the rotation list in four passes: stored FB photos, then downloaded cache photos,
        // then atlas textures, together capped at TotalRealCount; then default avatars at 1.5
        // times that count. Finally the whole list is shuffled.
        nextPhotoIndex = 0;
        OppPhotoTypeList.Clear();
        OppPhotoNameList.Clear();
        List<int> FBTexIndexList = new List<int>();
        List<string> FBTexKeyList = new List<string>();
        FBTexKeyList.AddRange(AvatarMgr.persistFbTex.Keys);
        int FBTexCount = FBTexKeyList.Count;
        // The cap is the smaller of the stored FB photos plus atlas textures, or 30; e.g. 4 FB
        // photos and 10 atlas textures give 14.
        int TotalRealCount = (FBTexCount + DefaultTexList.Count) < MaxRealPhotoNum ? (FBTexCount + DefaultTexList.Count) : MaxRealPhotoNum;
        for (int i = 0; i < FBTexCount; ++i) {
            FBTexIndexList.Add(i);
        }
        // Each of the first TotalRealCount slots is swapped with a random slot, so the FB photos
        // taken next come in random order.
        for (int i = 0; i < FBTexCount && i < TotalRealCount; ++i) {
            int r = UnityEngine.Random.Range(0, FBTexCount);
            var temp = FBTexIndexList[i];
            FBTexIndexList[i] = FBTexIndexList[r];
            FBTexIndexList[r] = temp;
        }
        for (int i = 0; i < FBTexIndexList.Count && i < TotalRealCount; ++i) {
            // The player's own FB photo is skipped, so fewer than TotalRealCount entries may be
            // added here.
            if (!PlayerDataLoader.GetAccountData().IsSameFB(FBTexKeyList[FBTexIndexList[i]])) {
                OppPhotoTypeList.Add(OppPhotoType.FbIdAvatar);
                OppPhotoNameList.Add((object)AvatarMgr.persistFbTex[FBTexKeyList[FBTexIndexList[i]]]);                
            }
        }
        int currentRealPhotoCount = OppPhotoTypeList.Count;
        //从头像缓冲取出来;
        if (currentRealPhotoCount < MaxRealPhotoNum && AvatarMgr.downloadedCache.Count > 0) {
            FBTexKeyList.Clear();
            FBTexKeyList.AddRange(AvatarMgr.downloadedCache.Keys);
            FBTexIndexList.Clear();
            FBTexCount = FBTexKeyList.Count;
            for (int i = 0; i < FBTexCount; ++i) {
                FBTexIndexList.Add(i);
            }
            for (int i = 0; i < FBTexCount && i < TotalRealCount; ++i) {
                int r = UnityEngine.Random.Range(0, FBTexCount);
                var temp = FBTexIndexList[i];
                FBTexIndexList[i] = FBTexIndexList[r];
                FBTexIndexList[r] = temp;
            }
            // Cache entries fill from the current count up to TotalRealCount; j counts cache
            // entries tried, and a skipped own-photo entry still uses up a step of i.
            for (int i = currentRealPhotoCount, j = 0; i < TotalRealCount && j < AvatarMgr.downloadedCache.Count; ++i, ++j) {
                if (!PlayerDataLoader.GetAccountData().IsSameFB(FBTexKeyList[FBTexIndexList[j]])) {
                    OppPhotoTypeList.Add(OppPhotoType.FbIdAvatar);
                    OppPhotoNameList.Add((object)AvatarMgr.downloadedCache[FBTexKeyList[FBTexIndexList[j]]].Tex);
                }
            }
        }
        currentRealPhotoCount = OppPhotoTypeList.Count;
        // Atlas textures fill the remaining real slots; e.g. 4 FB entries and a cap of 14 take
        // atlas textures 0 to 9.
        for (int i = currentRealPhotoCount, j = 0; i < TotalRealCount && j < DefaultTexList.Count; ++i, ++j) {
            OppPhotoTypeList.Add(OppPhotoType.AtlasAvatar);
            OppPhotoNameList.Add((object)DefaultTexList[j]);
        }
        // The cast truncates; with 14 real entries this adds 21 default entries, 35 in all.
        int TotalDefaultCount = (int)(DefaultToReal * OppPhotoTypeList.Count);
        for (int i = 0; i < TotalDefaultCount; ++i) {
            OppPhotoTypeList.Add(OppPhotoType.DefaultAvatar);
            OppPhotoNameList.Add((object)defaultPlayerTex);
        }

        // Swaps each position with a random one, applying the same swap to both lists to keep them
        // aligned.
        for (int i = 0; i < OppPhotoTypeList.Count; ++i) {
            int r = UnityEngine.Random.Range(0, OppPhotoTypeList.Count);
            OppPhotoType temp = OppPhotoTypeList[i];
            OppPhotoTypeList[i] = OppPhotoTypeList[r];
            OppPhotoTypeList[r] = temp;
            object tempObj = OppPhotoNameList[i];
            OppPhotoNameList[i] = OppPhotoNameList[r];
            OppPhotoNameList[r] = tempObj;
        }
    }
}
