/*
 * Holds one scene position: the player's transform plus three camera setups (before aiming, after
 * aiming, opponent shooting), each pairing a transform with a field-of-view value. Callers read
 * position, rotation and field of view through matching getters. Only the player getters handle an
 * unassigned transform, returning the world origin and the identity rotation.
 */
using UnityEngine;

public class PlayerPos : MonoBehaviour {
	public ScenePosType posType;
	public Transform PlayerTrans;

	public Transform CamAimBeforeTrans;  //描準前的攝影機位置
	public Transform CamAimAfterTrans;   //撇準後的攝影機位置
	public Transform OppShootCamTrans;

	/// <summary>
	/// Field-of-view values editable in the Inspector; by default the after-aiming view is 50,
	/// narrower than the 60 used before aiming and for the opponent's shot.
	/// </summary>
	public float CamAimBeforeField  = 60f;
	public float CamAimAfterField   = 50f;
	public float OppShootCamField   = 60f;

	//------ Player ------
	public Vector3 GetPlayerPos() {
		if (null == PlayerTrans) return Vector3.zero;
		return PlayerTrans.position;
	}

	public Quaternion GetPlayerRot() {
		if (null == PlayerTrans) return Quaternion.identity;
		return PlayerTrans.rotation;
	}

	//---- CamAimBefore ------
	public Vector3 GetCamAimBeforePos() {
		return CamAimBeforeTrans.position;
	}
	public Quaternion GetCamAimBeforeRot() {
		return CamAimBeforeTrans.rotation;
	}
	public float GetCamAimBeforeField() {
		return CamAimBeforeField;
	}

	//------ CamAimAfter --------
	public Vector3 GetCamAimAfterPos() {
		Vector3 offset = new Vector3(-0.004589505f, -0.0177396f, 0f);
        offset = Vector3.zero;
		return CamAimAfterTrans.position + offset;
    }
	public Quaternion GetCamAimAfterRot() {
		return CamAimAfterTrans.rotation;
	}
	public float GetCamAimAfterField() {
		return CamAimAfterField;
	}

    //------ OppShootCam ------
    public Vector3 GetOppShootCamPos() {
        return OppShootCamTrans.position;
    }
    public Quaternion GetOppShootCamRot() {
        return OppShootCamTrans.rotation;
    }
    public float GetOppShootCamField() {
        return OppShootCamField;
    }
}
