/*
 * Shows a lock model rendered to a texture and spins it when dragged. AddForce converts horizontal
 * drag pixels to centimeters, scales the result by 90 and clamps it to ±120. The next FixedUpdate
 * applies that value once as leftward acceleration, and every physics step caps speed at 10.
 */
using UnityEngine;

public class UI_LockModel2 : MonoBehaviour 
{
	public RenderToTexture renderToTexture;
	public Camera cam;
	
	public Rigidbody lockRigidbody;
	
	private bool isAddForce;
	private float addLockVelocity;
	
	public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
	
	
	public void Show()
	{
		isAddForce = false;
		
		NGUITools.SetActive(gameObject,true);
		NGUITools.SetActive(cam.gameObject,true);
	}
	
	public void Hide()
	{
		DestroyAllTexture();
		
		NGUITools.SetActive(cam.gameObject,false);
	}
	
	public RenderTexture GetModelTexture()
	{
		return renderToTexture.GetRenderTexture();
	}
	
	public void DestroyAllTexture()
	{
		renderToTexture.DestroyTexture();
	}
	
	public void AddForce(Vector2 delta)
	{
		isAddForce = true;
		float force = MathfVec.Convert(delta.x,DistanceUnit.Pixels,DistanceUnit.Centimeters);
		
		// For example, a 0.5 cm drag gives 45, and a 2 cm drag gives 180, which is clamped to 120.
		addLockVelocity = Mathf.Clamp(force*90.0f,-120f,120f);
	}
	
	void FixedUpdate ()
	{
		if(isAddForce)
		{
			isAddForce = false;
			lockRigidbody.AddForce(addLockVelocity *Vector3.left,ForceMode.Acceleration);
		}
		
		//锁心模型速度限制
		if(lockRigidbody.velocity.magnitude >= 10f)
		{
			lockRigidbody.velocity = lockRigidbody.velocity.normalized * 10f;
		}
		
	}
}
