/*
 * Each time a camera is about to render this tile, passes the tile's transform and the current
 * camera to the planar reflection and the water base, skipping whichever is absent. Start fills
 * any unassigned reference from the parent object, or from this object when there is no parent.
 */
using UnityEngine;

[ExecuteInEditMode]
public class WaterTile : MonoBehaviour {
	public PlanarReflection reflection;
    public WaterBase waterBase;
	
	
	public void Start () {
		AcquireComponents();
	}
	
	
	private void AcquireComponents() {
		if (!reflection) {
			if (transform.parent) {
				reflection = transform.parent.GetComponent<PlanarReflection>();
			}
			else {
				reflection = transform.GetComponent<PlanarReflection>();
			}
		}
		
		if (!waterBase) {
			if (transform.parent) {
				waterBase = transform.parent.GetComponent<WaterBase>();
			}
			else {
				waterBase = transform.GetComponent<WaterBase>();
			}
		}
	}
	
	
	public void OnWillRenderObject () {
		if (reflection) {
			reflection.WaterTileBeingRendered(transform, Camera.current);
		}
        
        if (waterBase) {
            waterBase.WaterTileBeingRendered(transform, Camera.current);
        }
	}
}
