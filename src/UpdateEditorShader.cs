/*
 * Rebinds every material on this object's mesh and skinned-mesh renderers to whichever shader is
 * currently loaded under that material's shader name.
 */
using UnityEngine;

public class UpdateEditorShader : MonoBehaviour
{
	// Use this for initialization
	void Start () {

	}

	void UpdateAllShader()
	{
		MeshRenderer[]  mrs = gameObject.GetComponentsInChildren<MeshRenderer>();
		SkinnedMeshRenderer[] smrs = gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();

		for(int i=0;i<mrs.Length; i++)
		{
			for(int j=0 ;j <mrs[i].sharedMaterials.Length;j++)
			{
				// The materials are shared, so every other renderer that uses them picks up the
				// rebound shader too.
				mrs[i].sharedMaterials[j].shader = Shader.Find(mrs[i].sharedMaterials[j].shader.name);
			}
		}

		for(int i=0;i<smrs.Length; i++)
		{
			for(int j=0 ;j <smrs[i].sharedMaterials.Length;j++)
			{
				smrs[i].sharedMaterials[j].shader = Shader.Find(smrs[i].sharedMaterials[j].shader.name);
			}
		}

	}

}
