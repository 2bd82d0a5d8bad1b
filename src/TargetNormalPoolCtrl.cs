/*
 * Reuses hit-effect instances. GenerateTargetNormalEffect takes the oldest pooled instance, or
 * creates one when the pool is empty, and plays it. When the effect finishes, its callback
 * RecoveryNormalEffect moves it back under the pool, deactivates it and queues it for reuse.
 */
using UnityEngine;
using System.Collections.Generic;

public class TargetNormalPoolCtrl : MonoBehaviour {

	List<TargetNormalEffectCtrl> TargetNormalPoolList = new List<TargetNormalEffectCtrl> ();

	public void GenerateTargetNormalEffect(Transform parent,Vector3 pos,Quaternion rot){
		TargetNormalEffectCtrl teCtrl = null;

		if (TargetNormalPoolList.Count <= 0) {
			GameObject go = LoadTargetCtrl.InstantiateNormalEffect ();
			teCtrl = go.GetComponent<TargetNormalEffectCtrl> ();
		} else {
			teCtrl = TargetNormalPoolList [0];
			TargetNormalPoolList.RemoveAt (0);
		}

		teCtrl.transform.parent = parent;
		teCtrl.transform.position = pos;
		// Keeps the x and z of the hit rotation but fixes y at -180.
		teCtrl.transform.localEulerAngles = new Vector3(rot.eulerAngles.x,-180,rot.eulerAngles.z);
		teCtrl.PlayEffect (2, RecoveryNormalEffect);

	}

	public void RecoveryNormalEffect(TargetNormalEffectCtrl TargetNormalAniCtrl){
		TargetNormalAniCtrl.transform.parent = this.transform;
		GameCtrl.SetActiveRecursively (TargetNormalAniCtrl.transform,false);
		TargetNormalPoolList.Add (TargetNormalAniCtrl);
	}

}
