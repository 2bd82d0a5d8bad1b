/*
 * Toggles the global water vertex displacement shader keywords with the component's enabled state,
 * enabling one keyword and disabling its opposite; Awake applies whichever pair matches the
 * current flag.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent (typeof(WaterBase))]
public class Displace : MonoBehaviour {
	public void Awake(){
		if(enabled){
			OnEnable();
		}else{
			OnDisable();
		}
	}
	
	public void OnEnable() {
		Shader.EnableKeyword("WATER_VERTEX_DISPLACEMENT_ON");
		Shader.DisableKeyword("WATER_VERTEX_DISPLACEMENT_OFF");
	}

	public void OnDisable() {
		Shader.EnableKeyword("WATER_VERTEX_DISPLACEMENT_OFF");
		Shader.DisableKeyword("WATER_VERTEX_DISPLACEMENT_ON");
	}
}
