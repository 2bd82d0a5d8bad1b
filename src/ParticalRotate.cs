/*
 * Spins the object about its local axes at RotateSpeed degrees per second on each axis, with calls
 * to stop, resume, or snap back to the rotation captured in Awake and resume.
 */
using UnityEngine;

public class ParticalRotate : MonoBehaviour {
    public Vector3 RotateSpeed = new Vector3(0, 100, 0);

    public bool enableRotate = true;

    Quaternion initRot = Quaternion.identity;

    void Awake()
    {
        initRot = this.transform.localRotation;
    }
    void Update()
    {
        if (!enableRotate)
        {
            return;
        }
        // For example, 100 on y over a 0.02 s frame adds 2 degrees.
        this.transform.localRotation = transform.localRotation * Quaternion.Euler(this.RotateSpeed * Time.deltaTime);
    }

    public void ResetMove()
    {
        this.transform.localRotation = initRot;
        enableRotate = true;
    }

    public void ContinueMove()
    {
        enableRotate = true;
    }

    public void StopMove()
    {
        enableRotate = false;
    }
}
