/*
 * Plays a repeating shine that sweeps across a logo drawn by an NGUI UITexture. ShowFlow assigns
 * the LogoScroll material, with the texture's own image as _MainTex and uiFlowTexture as
 * _FlashTex, and enables the component. Update then alternates between waiting and scrolling the
 * _FlashTex offset. Hide removes the material and disables the component, and ResetScrolling goes
 * back to the first 2-second wait.
 */
using UnityEngine;

public class UI_LogoScroll : MonoBehaviour {
    public Material LogoScroll;
    public UITexture uiTexture;
    public Texture uiFlowTexture;
    private string flashTexName = "_FlashTex";
    private string MainTexTexName = "_MainTex";
    public Color FlowColor = Color.white;
    private string FlowColorName = "_FlowColor";
    private Vector2 offset = Vector2.zero;
    private Vector2 speed = new Vector2(-1.5f, 0);
    private float LeftFloat = 0.4f;
    private float RightFloat = -1.0f;
    private float WaitTime = 2.0f;

    private enum ScrollState {
        Waitting = 0,
        Scrolling = 1
    }

    ScrollState curState = ScrollState.Waitting;

    /// <summary>
    /// Clearing the textures on the material asset means that nothing from an earlier run is shown
    /// before ShowFlow fills them in again.
    /// </summary>
    void Awake() {
        uiTexture.material = null;
        LogoScroll.SetTexture(MainTexTexName, null);
        LogoScroll.SetTexture(flashTexName, null);
    }

    public void ShowFlow()
    {
        if(LogoScroll)
        {
            uiTexture.material = LogoScroll;
            uiTexture.material.SetTexture(MainTexTexName, uiTexture.mainTexture);
            uiTexture.material.SetTexture(flashTexName, uiFlowTexture);
        }
        enabled = true;
    }

    public void Hide()
    {
        uiTexture.material = null;
        enabled = false;
    }

    void Update() {
        if(null != uiTexture.material)
        {
            switch (curState)
            {
                case ScrollState.Waitting:
                    // The first wait is 2 seconds. When it runs out, the offset jumps to LeftFloat
                    // (0.4), where the sweep starts.
                    WaitTime -= Time.deltaTime;
                    if (WaitTime <= 0)
                    {
                        offset.x = LeftFloat;
                        curState = ScrollState.Scrolling;
                    }
                    // Writes go to the draw call's dynamicMaterial, and only once NGUI has created
                    // that draw call; until then, nothing is set.
                    if (uiTexture.drawCall != null && uiTexture.drawCall.dynamicMaterial != null)
                    {
                        uiTexture.drawCall.dynamicMaterial.SetColor(FlowColorName, FlowColor);
                    }
                    break;

                case ScrollState.Scrolling:
                    if (uiTexture.drawCall != null && uiTexture.drawCall.dynamicMaterial != null)
                    {
                        // At -1.5 units per second, going from 0.4 to below -1.0 covers 1.4 units,
                        // which takes about 0.93 seconds.
                        offset += speed * RealTime.deltaTime;

                        uiTexture.drawCall.dynamicMaterial.SetColor(FlowColorName, FlowColor);
                        uiTexture.drawCall.dynamicMaterial.SetTextureOffset(flashTexName, offset);

                        if (offset.x < RightFloat)
                        {
                            // After each sweep, the wait between sweeps is 3 seconds.
                            curState = ScrollState.Waitting;
                            WaitTime = 3.0f;
                        }
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// This sets the state back to waiting with a 2-second timer, and it puts the offset at the
    /// start position at once when the draw call exists.
    /// </summary>
    public void ResetScrolling()
    {
        curState = ScrollState.Waitting;
        WaitTime = 2.0f;
        offset.x = LeftFloat;
        if (uiTexture.drawCall != null && uiTexture.drawCall.dynamicMaterial != null)
        {
            uiTexture.drawCall.dynamicMaterial.SetTextureOffset(flashTexName, offset);
        }
    }
}
