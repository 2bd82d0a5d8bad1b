/*
 * Swaps a label between its original material and a flash material, which starts or stops its
 * flashing effect.
 */
using UnityEngine;


public class LabelFlashScroll : MonoBehaviour {

    public Material mFlashMaterial;
    Material mOldMaterial;
    public UILabel labelText;
    public Color ShowColor = new Color(251f/255f, 1f, 0);
	// Use this for initialization
	void Start () {
        // Captures the label's material once so that SetFlash(false) can restore it. labelText
        // must be assigned before Start runs.
        if (null == mOldMaterial)
        {
            mOldMaterial = labelText.material;
        }
	}
    public void SetLabelColor(Color newColor)
    {
        // Colour changes are ignored while no flash material is assigned.
        if (null == mFlashMaterial)
        {
             return;
        }
        labelText.color = newColor;
    }

    public void SetFlash(bool isStart)
    {
        if (null == labelText)
        {
            return;
        }
        if (null == mFlashMaterial)
        {
            return;
        }
        if (isStart)
        {
            labelText.material = null;
            labelText.material = mFlashMaterial;
            labelText.material.SetColor("_FlashColor", ShowColor);
            labelText.material.SetFloat("_IsOpenFlowLight", 1.1f);
            labelText.enabled = true;
        }
        else
        {
            labelText.material = null;
            // This is null if SetFlash(false) runs before Start has captured the material.
            labelText.material = mOldMaterial;
        }
        // Disabling, re-enabling and SetDirty make NGUI rebuild the label with the newly assigned
        // material.
        labelText.enabled = false;
        labelText.enabled = true;
        labelText.SetDirty();
    }
}
