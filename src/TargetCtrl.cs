using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One target on a carrier: its serve id (the id the server and the shots name it by), kind, type
/// and flat score from the carrier's table row, and its face (a TargetBase by kind) that scores
/// hits. The target prefab may carry the face and a collider; a target built from a blank
/// prefab gets them here from its TargetInfo row (centre and size of the face).
/// </summary>
public class TargetCtrl : MonoBehaviour
{
    [HideInInspector]
    public int serveID;
    [HideInInspector]
    public TargetKind targetKind;
    [HideInInspector]
    public int TargetTypeID;
    [HideInInspector]
    public int targetScore;
    [HideInInspector]
    public TargetBase targetBase;
    [HideInInspector]
    public TargetInfoOriData targetInfo;

    private bool isShowing = true;
    private TargetLightShowCtrl lightShowCtrl;

    /// <summary>
    /// Sets the target up from the carrier's row; the face and collider are made when the prefab
    /// has none.
    /// </summary>
    public void Init(int _serveID, TargetKind _targetKind, int _targetTypeID, int _targetScore, TargetInfoOriData _targetInfo)
    {
        serveID = _serveID;
        targetKind = _targetKind;
        TargetTypeID = _targetTypeID;
        targetScore = _targetScore;
        targetInfo = _targetInfo;

        targetBase = GetComponentInChildren<TargetBase>();
        if (targetBase == null)
        {
            switch (targetKind)
            {
                case TargetKind.fragile:
                    targetBase = gameObject.AddComponent<Target_Fragile>();
                    break;
                case TargetKind.non_fragile:
                    targetBase = gameObject.AddComponent<Target_NonFragile>();
                    break;
                case TargetKind.arenas:
                    targetBase = gameObject.AddComponent<Target_Arenas>();
                    break;
                default:
                    targetBase = gameObject.AddComponent<Target_Normal>();
                    break;
            }
        }
        Vector3 center = Vector3.zero;
        Vector3 size = Vector3.one;
        if (targetInfo != null)
        {
            center = new Vector3(targetInfo.center_x, targetInfo.center_y, targetInfo.center_z);
            size = new Vector3(targetInfo.size_x, targetInfo.size_y, targetInfo.size_z);
        }
        if (targetBase.targetBar == null)
        {
            GameObject bar = new GameObject("targetBar");
            bar.transform.parent = transform;
            bar.transform.localPosition = center;
            bar.transform.localRotation = Quaternion.identity;
            targetBase.targetBar = bar.transform;
        }
        if (GetComponentInChildren<Collider>() == null)
        {
            BoxCollider box = gameObject.AddComponent<BoxCollider>();
            box.center = center;
            box.size = size;
        }
        isShowing = gameObject.activeSelf;
    }

    public float GetTargetBarZ()
    {
        return targetBase.GetTargetBarZ();
    }

    public Vector3 GetTargetBarCenter()
    {
        return targetBase.GetTargetBarCenter();
    }

    public Transform GetTargetArrowsParent()
    {
        return targetBase.GetTargetArrowsParent();
    }

    /// <summary>The transform that moves with the target (arrows home onto it).</summary>
    public Transform GetTargetTransform()
    {
        return targetBase.GetTargetCenterTransform();
    }

    /// <summary>The face centre (targetBar), or the target itself when it has none.</summary>
    public Transform GetTargetCenterTransformOrSelf()
    {
        Transform bar = targetBase != null ? targetBase.GetTargetCenterTransform() : null;
        return bar != null ? bar : transform;
    }

    public int CalculateScore(Vector3 worldHitPos, Vector3 worldTargetForward, Vector3 worldTargetTop)
    {
        return targetBase.CalculateScore(worldHitPos, worldTargetForward, worldTargetTop, this);
    }

    public bool IsShowing()
    {
        return isShowing && gameObject.activeInHierarchy;
    }

    public void Show()
    {
        isShowing = true;
        gameObject.SetActive(true);
        targetBase.PlayAnimation(TargetAniType.Recover);
    }

    public void Hide()
    {
        isShowing = false;
        HideLightAnim();
        gameObject.SetActive(false);
    }

    /// <summary>
    /// A fragile target breaks (its effect plays and it goes); any other shakes where the arrow
    /// stuck, with the hit effect.
    /// </summary>
    public void ArrowArriveBar(ArrowFly arrowFly, Vector3 hitPosition)
    {
        if (TargetKindOperate.CanBrokenTarget(targetKind))
        {
            PlayDisappearAni();
            return;
        }
        targetBase.PlayAnimation(TargetAniType.Shake);
        if (GamePlayingCtrl.Instance != null && GamePlayingCtrl.Instance.targetNormalPoolCtrl != null && targetKind == TargetKind.normal)
        {
            GamePlayingCtrl.Instance.targetNormalPoolCtrl.GenerateTargetNormalEffect(GetTargetArrowsParent(), hitPosition, arrowFly != null ? arrowFly.GetRotation() : Quaternion.identity);
        }
    }

    /// <summary>The target breaks: its break effect plays and it is hidden.</summary>
    public void PlayDisappearAni()
    {
        if (GamePlayingCtrl.Instance != null && GamePlayingCtrl.Instance.targetBrokenCtrl != null)
        {
            GamePlayingCtrl.Instance.targetBrokenCtrl.PlayBrokenEffect(this);
        }
        Hide();
    }

    /// <summary>Lights the ring (or Bingo cell) of each score index the arrow made.</summary>
    public void ShowScore(ArrowFly arrowFly, List<int> scoreIndexes)
    {
        if (scoreIndexes == null || scoreIndexes.Count == 0)
        {
            return;
        }
        PlayLightAnim(scoreIndexes, 2f, false, IsBingoTarget());
    }

    /// <summary>
    /// Blinks the lights of the given indexes; isLoop keeps them blinking until HideLightAnim.
    /// </summary>
    public void PlayLightAnim(List<int> lightIndexes, float showTime, bool isLoop, bool isBingo)
    {
        if (lightShowCtrl == null)
        {
            GameObject go = isBingo ? LoadTargetCtrl.InstantiateBingoLight() : LoadTargetCtrl.InstantiateNormalLight();
            if (go == null)
            {
                return;
            }
            go.transform.parent = targetBase.targetBar;
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
            lightShowCtrl = go.GetComponent<TargetLightShowCtrl>();
            if (lightShowCtrl == null)
            {
                return;
            }
            lightShowCtrl.LoadAllTargetLights();
        }
        lightShowCtrl.PlayEffect(lightIndexes, showTime, null, isLoop);
    }

    public void HideLightAnim()
    {
        if (lightShowCtrl != null)
        {
            lightShowCtrl.HideAllTargetLights();
        }
    }

    bool IsBingoTarget()
    {
        if (targetKind != TargetKind.normal)
        {
            return false;
        }
        switch ((TargetNormalType)TargetTypeID)
        {
            case TargetNormalType.Bingo_type_01:
            case TargetNormalType.Bingo_type_02:
            case TargetNormalType.Bingo_type_03:
            case TargetNormalType.Bingo_type_04:
                return true;
        }
        return false;
    }
}
