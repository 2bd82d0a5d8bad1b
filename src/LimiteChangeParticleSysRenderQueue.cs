/*
 * Keeps the material render queue of every child renderer one above the draw call of a target
 * UIWidget, and rechecks this each frame. The target is either assigned, taken from the
 * grandparent's UIWidget, or found through UI_SaleType_NewPlayer on the grandparent using
 * limitParticleParentIndex. oldRQ caches the last queue applied, so materials are rewritten only
 * when the draw call's queue changes.
 */
using UnityEngine;
/// keeps the RenderQueue of the child renderers above the target widget's draw call
/// this script must be added to the particle system gameobject transform
public class LimiteChangeParticleSysRenderQueue : MonoBehaviour {

    //限购粒子特效父节点索引
    public int limitParticleParentIndex = 0;

    public UIWidget target;
    /// <summary>
    /// Starts at 0, so a draw call whose queue is 0 is never applied to the children.
    /// </summary>
    private int oldRQ = 0;

    void Update()
    {
        AdjustRQ();
    }

    void OnEnable()
    {
        if (null == target)
        {
            if (null == (this.transform.parent.parent))
            {
                return;
            }
            UI_SaleType_NewPlayer newPlayer = this.transform.parent.parent.GetComponent<UI_SaleType_NewPlayer>();
            if (null == newPlayer)
            {
                 return;
            }
            // SetLimitParticleParent is called twice here: once to test for null and once to take
            // the widget.
            if (null == newPlayer.SetLimitParticleParent(limitParticleParentIndex))
            {
                return;
            }
            target = newPlayer.SetLimitParticleParent(limitParticleParentIndex).GetComponent<UIWidget>();
        }
        AdjustRQ();
    }
    //将网格模式下的UIwdiget挂在父节点上，就可以实现组件随意移动加载里面的粒子特效的renderQueue的改变;
	public void AdjustRQ() {
        // Unity's bool test also counts destroyed widgets as missing; the grandparent's own
        // UIWidget is tried first.
        if (!target)
        {
            target = this.transform.parent.parent.GetComponent<UIWidget>();
        }

        // A target with no draw call yet falls back to the indexed particle parent on the sale
        // panel.
        if (null == target || null == target.drawCall)
        {
            if (null == (this.transform.parent.parent))
            {
                return;
            }
            UI_SaleType_NewPlayer newPlayer = this.transform.parent.parent.GetComponent<UI_SaleType_NewPlayer>();
            if (null == newPlayer)
            {
                return;
            }
            if (null == newPlayer.SetLimitParticleParent(limitParticleParentIndex))
            {
                return;
            }
            target = newPlayer.SetLimitParticleParent(limitParticleParentIndex).GetComponent<UIWidget>();
        }
        
        if (null == target || null == target.drawCall)
        {
            return;
        }
        // Skips the scan of child renderers unless the queue has changed since the last
        // adjustment.
        if (target.drawCall.renderQueue == oldRQ)
        {
            return;
        }
        // Passing true includes inactive children. Reading .material gives each renderer its own
        // material instance.
        Renderer[] parts = this.transform.GetComponentsInChildren<Renderer>(true);
        if (parts == null)
        {
            return;
        }
        for (int i = 0; i < parts.Length; ++i)
        {
            if (parts[i].material != null)
            {
                // For example, a draw call at 3000 puts the particles at 3001, so they draw just
                // above the widget.
                parts[i].material.renderQueue = target.drawCall.renderQueue + 1;
            }
        }

        oldRQ = target.drawCall.renderQueue;
    }
}
