/*
 * Switches a bow's look between two material sets. SetBowShowType pairs the i-th mesh renderer
 * with the i-th material of the chosen list: Effect1 picks effectMaterials, and every other value
 * picks normalMaterials. In both cases the effectParent hierarchy is hidden. The static helper
 * lets callers that hold only a GameObject apply the same switch.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class BowEffectCtrl : MonoBehaviour
{
    /// <summary>
    /// When false, SetBowShowType changes nothing.
    /// </summary>
    [SerializeField]
    bool hasEffectBow;
    public ArrowEffect effectParent;
    public List<Material> normalMaterials = new List<Material>();
    public List<MeshRenderer> normalMeshRender = new List<MeshRenderer>();
    public List<Material> effectMaterials = new List<Material>();

    public void SetBowShowType(BowEffectType bowEffect)
    {
        switch (bowEffect)
        {
            case BowEffectType.Effect1:
                if (hasEffectBow)
                {
                    if (effectParent != null)
                    {
                        GameCtrl.SetActiveRecursively(effectParent.transform, false);

                    }
                    // Pairs stop at the shorter list; sharedMaterial assigns the material itself
                    // rather than a per-renderer copy.
                    for (int i = 0; i < effectMaterials.Count && i < normalMeshRender.Count; i++)
                    {
                        normalMeshRender[i].sharedMaterial = effectMaterials[i];
                    }
                }
                break;
            default:
                if (hasEffectBow)
                {
                    if (effectParent != null)
                    {
                        GameCtrl.SetActiveRecursively(effectParent.transform, false);
                    }
                    for (int i = 0; i < normalMaterials.Count && i < normalMeshRender.Count; i++)
                    {
                        normalMeshRender[i].sharedMaterial = normalMaterials[i];
                    }
                }
                break;
        }
    }

    public static void SetBowShowTypeGlobal(GameObject bowCtrl, BowEffectType bowEffect)
    {
        if (bowCtrl == null)
            return;
        BowEffectCtrl bowController = bowCtrl.GetComponent<BowEffectCtrl>();
        if (bowController == null)
            return;
        bowController.SetBowShowType(bowEffect);
    }
}
