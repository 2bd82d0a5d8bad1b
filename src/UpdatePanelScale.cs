/*
 * On Start, makes the panel's world scale uniform, taking the lossy scale along the scroll axis as
 * the target. It then divides the clip region and clip offset by the new local scale, and
 * counter-scales the direct children. It expects a UIScrollView and a UIPanel on the same object.
 */
using UnityEngine;

public class UpdatePanelScale : MonoBehaviour {
    
	void Start () 
	{
        UIScrollView scroll = transform.GetComponent<UIScrollView>();
        float wheel;
        if( scroll.movement == UIScrollView.Movement.Vertical )
        {
            wheel = transform.lossyScale.y;
        }
        else if( scroll.movement == UIScrollView.Movement.Horizontal )
        {
            wheel = transform.lossyScale.x;
        }
        else
        {
            Debug.LogError("Unsupported UIScrollView Movement");
            return;
        }

        // With local scale 1 and a parent giving lossy (2,1,1) on a vertical scroll, wheel is 1,
        // so local becomes (0.5,1,1) and the lossy scale becomes (1,1,1).
        transform.localScale = new Vector3(wheel / transform.lossyScale.x, wheel / transform.lossyScale.y, wheel / transform.lossyScale.z);
        UIPanel panel = transform.GetComponent<UIPanel>();
        panel.baseClipRegion = new Vector4(panel.baseClipRegion.x / transform.localScale.x, panel.baseClipRegion.y / transform.localScale.y, panel.baseClipRegion.z / transform.localScale.x, panel.baseClipRegion.w / transform.localScale.y);
        panel.clipOffset = new Vector2(panel.clipOffset.x / transform.localScale.x, panel.clipOffset.y / transform.localScale.y);
        for (int i = 0; i < transform.childCount; i++)
        {
            // Each direct child gets the inverse of the new local scale, e.g. 2 in x for the
            // example above.
            transform.GetChild(i).localScale = new Vector3(1.0f / transform.localScale.x, 1.0f / transform.localScale.y, 1.0f / transform.localScale.z);
        }
	}
}
