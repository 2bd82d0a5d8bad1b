/*
 * Biases mip selection for this renderer's shared texture by −0.5 toward sharper levels, for every
 * user of that texture.
 */
using UnityEngine;

public class TestTexture05 : MonoBehaviour {

	// Use this for initialization
	void Awake () {
        MeshRenderer renderer = this.gameObject.GetComponent<MeshRenderer>();
        renderer.sharedMaterial.mainTexture.mipMapBias = -0.5f;
	}
}
