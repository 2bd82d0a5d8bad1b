/*
 * Sets the render queue of materials on this object's child renderers so that effects draw in a
 * chosen order. AdjustRQ runs on enable and every frame in one of two modes: a fixed value from
 * NeweffectRendererQueue, or one above the draw call of the UIWidget held in target or found on
 * the parent. oldRQ remembers the last queue applied, so materials are rewritten only when it
 * changes. Setting ChangeRender in the inspector separately triggers a one-time pass over particle
 * renderers and, optionally, all renderers.
 */
using UnityEngine;

public class ChangeParticleSysRenderQueue : MonoBehaviour
{
    public bool setRenderQueue;
    public int effectRendererQueue;
    public int NeweffectRendererQueue;
    public bool ChangeRender;
    public bool IsChangeAllRenderers = false;  //是否改变所有Renderer的RenderQueue
    public bool IsSetValueRenderers = false;  //是否直接复值
    public UIWidget target;                                  // Widget, or null, if this is a panel-based geometry

    /// <summary>
    /// Starts at -1 so the first AdjustRQ call always applies a value.
    /// </summary>
    private int oldRQ = -1;

    void ChangeEffectRender()
    {
        ParticleSystem[] effectRenderers = GetComponentsInChildren<ParticleSystem>();
        if (effectRenderers != null)
        {
            foreach (var render in effectRenderers)
            {
                ChangeRendererSetting(render.renderer);
            }
        }
        if(IsChangeAllRenderers)
        {
            Renderer[] allRenders = transform.GetComponentsInChildren<Renderer>();
            if(allRenders != null)
            {
                foreach (var render in allRenders)
                {
                    ChangeRendererSetting(render);
                }
            }
        }
    }

    void ChangeRendererSetting(Renderer render)
    {
        if (render == null)
        {
            return;
        }
        if (setRenderQueue)
        {
            // Reading material gives each renderer its own material instance, so only these
            // renderers are affected.
            render.material.renderQueue = NeweffectRendererQueue;
        }
    }

    void Update()
    {
        if (ChangeRender)
        {
            // One-shot trigger: it is cleared at once, and the pass runs only if the new value
            // differs from the recorded one.
            ChangeRender = false;
            if (effectRendererQueue != NeweffectRendererQueue)
            {
                effectRendererQueue = NeweffectRendererQueue;
                ChangeEffectRender();
            }
        }

        AdjustRQ();
    }
    void OnEnable()
    {
        AdjustRQ();
    }
    public void AdjustRQ()
    {
        if (IsSetValueRenderers)
        {
            if (NeweffectRendererQueue == oldRQ)
                return;
            Renderer[] draws = transform.GetComponentsInChildren<Renderer>(true);
            if (draws == null)
                return;
            for (int i = 0; i < draws.Length; i++)
            {
                if (draws[i].material != null)
                {
                    draws[i].material.renderQueue = NeweffectRendererQueue;
                }
            }
            oldRQ = NeweffectRendererQueue;
            return;
        }
        if (!target)
        {
            target = transform.parent.GetComponent<UIWidget>();
        }
        if (target == null || target.drawCall == null)
            return;
        if (target.drawCall.renderQueue == oldRQ)
            return;
        Renderer[] draws1 = transform.GetComponentsInChildren<Renderer>(true);
        if (draws1 == null)
            return;
        for (int i = 0; i < draws1.Length; i++)
        {
            if (draws1[i].material != null)
            {
                // One above the widget's draw call, for example 3000 becomes 3001, so the effect
                // draws just after that widget.
                draws1[i].material.renderQueue = target.drawCall.renderQueue + 1;
            }
        }
        oldRQ = target.drawCall.renderQueue;
        effectRendererQueue = oldRQ;
    }
}
