/*
 * When a collider carrying ArrowFly enters this trigger, tells the TargetCtrl found on this object
 * in Start to play its disappear animation.
 */
using UnityEngine;

public class Test_Self_TargetBroKen : MonoBehaviour {
    private TargetCtrl targetCtrl;
	// Use this for initialization
	void Start () {
        targetCtrl = this.transform.GetComponent<TargetCtrl>();
	}

    void OnTriggerEnter(Collider collider)
    {
        if (null != collider.gameObject.GetComponent<ArrowFly>())
        {
            this.targetCtrl.PlayDisappearAni();
        }
    
    }
}
