/*
 * Renders the game-mode lock to a texture and, while isPlayerUnLockAnim is set, shakes it in
 * FixedUpdate. Every xBacktimes seconds the X force flips sign and the Y force is redrawn, while a
 * backward Z push grows by 30 per second up to MaxZForce. PlayerUnLockAnim restarts that timing
 * and resets Yforce to 40.
 */
using UnityEngine;

public class UI_Lock_GameMode : MonoBehaviour {

	#region SerializeField;
	public RenderToTexture GameModerenderToTexture;
	public Camera cam;
	
	public Rigidbody lockRigidbody;
	#endregion

	#region field
	public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
	public float AnimShowtime = 5.0f;
	public float xBacktimes = 0.02f;
	public float Xforce = 240.0f;
	public float Yforce = 40.0f;
	public float MaxZForce = 90.0f;
	public bool isPlayerUnLockAnim;
	#endregion

	#region field
	private float time;
	private float BackForce;
	#endregion

	public void Show()
	{
		NGUITools.SetActive(gameObject,true);
		NGUITools.SetActive(cam.gameObject,true);
	}
	
	public void Hide()
	{
		DestroyAllTexture();
		NGUITools.SetActive(cam.gameObject,false);
	}
	
	public RenderTexture GetGameModeLockTexture()
	{
		return GameModerenderToTexture.GetRenderTexture();
	}
	
	public void DestroyAllTexture()
	{
		GameModerenderToTexture.DestroyTexture();
	}
	
	public void PlayerUnLockAnim(bool isPlay)
	{
		time = 0;
		isPlayerUnLockAnim = isPlay;
		Yforce = 40.0f;
	}

	void FixedUpdate () {
		if(isPlayerUnLockAnim){				
			time += Time.deltaTime;
			BackForce += Time.deltaTime;
			if(BackForce > xBacktimes)
			{
				BackForce = 0;
				Xforce = Xforce*-1.0f;			
				// Each draw lies between minus and plus the previous value, so the Y shake's size
				// never grows and tends to shrink until PlayerUnLockAnim resets it.
				Yforce = Random.Range(Yforce*-1.0f,Yforce);
			}
			
			// For example, at time 1.5 the push is 45, and from 3 s on it stays at the 90 cap.
			float ZForce = Mathf.Clamp(time * 30.0f,0f,MaxZForce);
			lockRigidbody.AddForce(new Vector3(Xforce,Yforce,(-1f*ZForce)), ForceMode.Acceleration);
		}
	}
}
