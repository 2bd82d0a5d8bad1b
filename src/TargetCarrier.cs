using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A carrier (stand, windmill, drone...) that holds targets. GenerateTargets builds its targets
/// from the tables: the carrier info row gives the movement formulas, the parent offset and each
/// target's place; the carrier row gives the targets' kind, type and score. Serve ids run on from
/// the start id given, one per target. Shown or hidden as a whole by TargetManage.
/// </summary>
public class TargetCarrier : MonoBehaviour
{
    [HideInInspector]
    public int carrierId;
    [HideInInspector]
    public List<TargetCtrl> targetCtrls = new List<TargetCtrl>();

    /// <summary>The moving node the targets hang on (driven by the formulas).</summary>
    private TargetMoveCtrl moveCtrl;
    /// <summary>Marks shown on each target while it is not this player's to shoot.</summary>
    private List<GameObject> notShootMarks = new List<GameObject>();
    private bool isShowing = true;

    public void GenerateTargets(TargetCarrierOriData carrierData, int serveStartId, bool isLoadNotShoot)
    {
        TargetCarrierInfoOriData info = TargetCarrierInfoLoader.GetTargetCarrierInfoOriData(carrierData.carrier_info_id);
        GameObject moveNode = new GameObject("TargetsParent");
        moveNode.transform.parent = transform;
        moveNode.transform.localPosition = new Vector3(info.parent_pos_x, info.parent_pos_y, info.parent_pos_z);
        moveNode.transform.localRotation = Quaternion.identity;
        moveCtrl = moveNode.AddComponent<TargetMoveCtrl>();
        moveCtrl.SetMoveType(info.formu_pos_id, info.formu_rot_id);

        TargetInfoOriData targetInfo = TargetInfoLoader.GetTargetsOriData(carrierData.target_kind, carrierData.target_type);
        for (int i = 0; i < info.target_num; i++)
        {
            GameObject go = LoadTargetCtrl.InstantiateTargets(carrierData.target_kind, carrierData.target_type);
            go.transform.parent = moveNode.transform;
            go.transform.localPosition = new Vector3(
                i < info.targets_pos_x.Count ? info.targets_pos_x[i] : 0f,
                i < info.targets_pos_y.Count ? info.targets_pos_y[i] : 0f,
                i < info.targets_pos_z.Count ? info.targets_pos_z[i] : 0f);
            go.transform.localRotation = Quaternion.identity;
            TargetCtrl targetCtrl = go.GetComponent<TargetCtrl>();
            if (targetCtrl == null)
            {
                targetCtrl = go.AddComponent<TargetCtrl>();
            }
            targetCtrl.Init(serveStartId + i, (TargetKind)carrierData.target_kind, carrierData.target_type, carrierData.target_score, targetInfo);
            targetCtrls.Add(targetCtrl);

            if (isLoadNotShoot)
            {
                GameObject mark = LoadTargetCtrl.InstantiateTargetsCanNotCarrier();
                if (mark != null)
                {
                    mark.transform.parent = targetCtrl.GetTargetArrowsParent();
                    mark.transform.localPosition = Vector3.zero;
                    mark.transform.localRotation = Quaternion.identity;
                    mark.SetActive(false);
                    notShootMarks.Add(mark);
                }
            }
        }
        isShowing = gameObject.activeSelf;
    }

    public bool Contains(TargetCtrl targetCtrl)
    {
        return targetCtrls.Contains(targetCtrl);
    }

    /// <summary>True when one of its targets has this serve id.</summary>
    public bool Contains(int serveId)
    {
        return !Equals(GetTargetCtrlByServeId(serveId), null);
    }

    public TargetCtrl GetTargetCtrlByServeId(int serveId)
    {
        for (int i = 0; i < targetCtrls.Count; i++)
        {
            if (!Equals(targetCtrls[i], null) && targetCtrls[i].serveID == serveId)
            {
                return targetCtrls[i];
            }
        }
        return null;
    }

    /// <summary>The target breaks and leaves the carrier; targets of other carriers are ignored.</summary>
    public void DestroyTarget(TargetCtrl targetCtrl)
    {
        if (!targetCtrls.Contains(targetCtrl))
        {
            return;
        }
        targetCtrls.Remove(targetCtrl);
        if (!Equals(targetCtrl, null))
        {
            targetCtrl.PlayDisappearAni();
            Destroy(targetCtrl.gameObject);
        }
    }

    public void RecoverAllTarget()
    {
        for (int i = 0; i < targetCtrls.Count; i++)
        {
            if (!targetCtrls[i].IsShowing())
            {
                targetCtrls[i].Show();
            }
        }
    }

    /// <summary>Shows (true) or hides the not-to-shoot marks on its targets.</summary>
    public void GetAllNotShootTarget(bool show)
    {
        for (int i = 0; i < notShootMarks.Count; i++)
        {
            if (notShootMarks[i] != null)
            {
                notShootMarks[i].SetActive(show);
            }
        }
    }

    public bool IsShowing()
    {
        return isShowing;
    }

    /// <summary>Shows or hides the whole carrier; the delay is for the carrier's animation.</summary>
    public void SetActive(bool active, float delay)
    {
        isShowing = active;
        gameObject.SetActive(active);
    }

    /// <summary>Appear (true) or disappear animation of every target; after disappearing it is hidden.</summary>
    public void PlayAni(bool appear)
    {
        for (int i = 0; i < targetCtrls.Count; i++)
        {
            targetCtrls[i].targetBase.PlayAnimation(appear ? TargetAniType.Appear_Front : TargetAniType.Disappear_Front);
        }
        if (!appear)
        {
            SetActive(false, 0f);
        }
    }

    public void PlayRecover()
    {
        for (int i = 0; i < targetCtrls.Count; i++)
        {
            targetCtrls[i].targetBase.PlayAnimation(TargetAniType.Recover);
        }
    }

    public void ResetMove()
    {
        if (moveCtrl != null) moveCtrl.ResetMove();
    }

    public void ResumeMove()
    {
        if (moveCtrl != null) moveCtrl.ResumeMove();
    }

    public void PauseMove()
    {
        if (moveCtrl != null) moveCtrl.PauseMove();
    }

    /// <summary>Puts the targets where the formulas have them at the given time.</summary>
    public void SetAllTargetsPos(float targetTime)
    {
        if (moveCtrl != null) moveCtrl.SetAllTargetsPosRot(targetTime);
    }
}
