/*
 * Statically batches this object's child meshes as soon as it wakes, reducing draw calls for
 * geometry that does not move.
 */
using UnityEngine;

public class StaticCombine : MonoBehaviour {

	void Awake ()
    {
		StaticBatchingUtility.Combine(gameObject);
    }
}
