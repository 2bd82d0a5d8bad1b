/*
 * Tags a particle parent node with an index that callers read back.
 */
using UnityEngine;
//限购粒子特效父节点类
public class LimitParticleParent : MonoBehaviour {
    public int ParticleParentIndex = 0;

    public int GetParticleParentIndex()
    {
        return ParticleParentIndex;
    }

}
