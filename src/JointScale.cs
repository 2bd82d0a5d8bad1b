/*
 * Collects every Joint on this object and its descendants when the object starts, and caches each
 * joint's anchor, connected body and connected anchor. It also offers a scale property that
 * applies one uniform local scale to the transform. The three cached arrays are parallel: index i
 * in each belongs to the joint at index i of the joint list.
 */
using System.Collections.Generic;
using UnityEngine;

public class JointScale : MonoBehaviour 
{
    private UnityEngine.Rigidbody[] _connectBodys;
    private UnityEngine.Vector3[] _anchor;
    private UnityEngine.Vector3[] _connectedAnchor;
    private List<Joint> _joint = new List<Joint>();

    public float old_scale = 1.0f;
    public float new_scale = 1.0f;

    /// <summary>
    /// Setting a value equal to old_scale leaves the transform untouched; any other value, e.g. 2,
    /// becomes old_scale and sets localScale to (2, 2, 2).
    /// </summary>
    public float mLocalScale
    {
        set
        {
            if(value != old_scale)
            {
                old_scale = value;
                transform.localScale = new Vector3(old_scale, old_scale, old_scale);
            }
        }

        get
        {
            return old_scale;
        }
    }


    // Use this for initialization
    void Start () 
    {
        // GetComponentsInChildren includes this object's own Transform, so a Joint on the root is
        // collected too.
        Transform[] trans = GetComponentsInChildren<Transform>();
        for (int i = 0; i < trans.Length; ++i)
        {
            if(trans[i].GetComponent<Joint>() != null)
            {
                _joint.Add(trans[i].GetComponent<Joint>());
            }
        }
        
        _anchor = new Vector3[_joint.Count];
        _connectBodys = new Rigidbody[_joint.Count];
        _connectedAnchor = new Vector3[_joint.Count];


        for (int i = 0; i < _joint.Count; ++i)
        {
            _anchor[i] = _joint[i].anchor;
            _connectBodys[i] = _joint[i].connectedBody;
            _connectedAnchor[i] = _joint[i].connectedAnchor;

        }
    }

}
