/*
 * Every frame, copies the assigned light's forward direction into the water's shared material as
 * _WorldLightDir. If the WaterBase reference is missing, it is fetched again first, and the copy
 * is skipped while the light or the material is absent.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent (typeof(WaterBase))]
public class SpecularLighting : MonoBehaviour {
    public Transform specularLight;
    private WaterBase waterBase;
    
    public void Start () {
        waterBase = (WaterBase) gameObject.GetComponent(typeof(WaterBase));
    }
    
    public void Update () {
        if (!waterBase) {
            waterBase = (WaterBase) gameObject.GetComponent(typeof(WaterBase));
        }
        if (specularLight && waterBase.sharedMaterial) {
            waterBase.sharedMaterial.SetVector("_WorldLightDir", specularLight.transform.forward);
        }
    }
}
