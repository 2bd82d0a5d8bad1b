/*
 * Loads a prefab from Resources by name and instantiates it under the given transform with zero
 * local position, identity rotation and unit scale, then returns it inactive. It returns null if
 * loading fails. The instance is remembered so destroyUI can destroy it, then unload unused assets
 * and force a garbage collection.
 */
using UnityEngine;

public class UICreator
{
	private bool destroy = false;
	public bool willDestroy{
		get{return destroy;}
		set { destroy = value;}
	}

	private GameObject ojUI;

	public GameObject createUI(Transform transform,string UIPrefabName){
		
		UnityEngine.Object po = Resources.Load(UIPrefabName );
		if(po == null){
			Debug.LogWarning("forget make a "+UIPrefabName+" prefab in Resources folder");
		}
		this.ojUI = po != null ? Object.Instantiate(po) as GameObject : null;
		if(ojUI != null){
			ojUI.name = po.name;
			ojUI.transform.parent = transform;
			ojUI.transform.localPosition = Vector3.zero;
			ojUI.transform.localRotation = Quaternion.identity;
			ojUI.transform.localScale = Vector3.one;
			NGUITools.SetActive(ojUI,false);
		}else{
			Debug.LogWarning("create "+transform.name+" UI failed");
		}
		return ojUI;
	}

	public void destroyUI(){
		Object.Destroy(ojUI);
		ojUI = null;
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
	}
}
