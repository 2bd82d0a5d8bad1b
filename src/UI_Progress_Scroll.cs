/*
 * Draws a progress bar on a UITexture. The _MainTex offset slides by 1 - progress, and a _FlashTex
 * shine loops over it every half second.
 */
using UnityEngine;

public class UI_Progress_Scroll : MonoBehaviour {

    public UITexture uiTex;
    private float progress = 0;
    void Update()
    {
        // The phase goes up by 2 per second and wraps to 0 when it reaches 1.
        flashSpeed += (2 * Time.deltaTime);
        if (flashSpeed >= 1.0f)
        {
            flashSpeed = 0;
        }
        if (uiTex.drawCall != null && uiTex.drawCall.dynamicMaterial != null)
        {
            float flashTexSize = uiTex.drawCall.dynamicMaterial.GetTextureScale(flashTexName).x;
            uiTex.drawCall.dynamicMaterial.SetTextureOffset(mainTexName, new Vector2(1 - progress, 0));
            // With a flash scale x of 0.5, the offset goes from 1 at phase 0 toward 1 - 1.5 = -0.5
            // as the phase nears 1.
            uiTex.drawCall.dynamicMaterial.SetTextureOffset(flashTexName, new Vector2(1 + (-flashTexSize - 1) * flashSpeed, 0));
        }
    }

    public void SetCurProgress(float curProgress)
    {
        // Values outside 0 to 1 are clamped.
        progress = Mathf.Clamp01(curProgress);
    }

    public float GetCurProgress()
    {
        return progress;
    }

    private string mainTexName = "_MainTex";
    private string progressName = "_Progress";
    private string flashTexName = "_FlashTex";

    private float flashSpeed = 0;

}
