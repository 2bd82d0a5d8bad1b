/*
 * Sets the mip bias of the texture on this renderer's shared material to 0, which affects every
 * user of that texture.
 */
using UnityEngine;

public class TestTexture : MonoBehaviour {

	// Use this for initialization
	void Awake () {
        MeshRenderer renderer = this.gameObject.GetComponent<MeshRenderer>();
        renderer.sharedMaterial.mainTexture.mipMapBias = 0;
    }
}
