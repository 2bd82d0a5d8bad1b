/*
 * Drives a coin particle burst and its child star burst that fly toward a target. Setup finds the
 * two particle systems and their ParticleFlyToTarget components, adding any missing ones, switches
 * both systems to world space and gives every child system one sorting order. Callers pass timing
 * through SetParticleInfo, which runs that setup first. They may set a target before Play, and
 * Hide stops and empties every child system.
 */
using UnityEngine;
using System.Collections.Generic;

public class GoldParticleSc : MonoBehaviour
{
	public ParticleSystem goldParticleSys;
	public ParticleFlyToTarget goldFlyToTarget;

	public ParticleSystem starParticleSys;
	public ParticleFlyToTarget starFlyToTarget;

	private Transform targetTransform;

	/// <summary>
	/// Requires a direct child named "effect_star"; if there is none, Find returns null and reading
	/// .gameObject throws.
	/// </summary>
	public void GetObject()
	{
		goldParticleSys = GetComponent<ParticleSystem> ();
		goldFlyToTarget = GetComponent<ParticleFlyToTarget> ();
		if (goldFlyToTarget == null) {
			goldFlyToTarget = this.gameObject.AddComponent<ParticleFlyToTarget> ();
		}

		GameObject child = this.transform.Find ("effect_star").gameObject;
		starParticleSys = child.GetComponent<ParticleSystem> ();
		starFlyToTarget = child.GetComponent<ParticleFlyToTarget> ();
		if (starFlyToTarget == null) {
			starFlyToTarget = child.AddComponent<ParticleFlyToTarget> ();
		}
	}

	public void setParticleValue(){
		// Setup runs only when one of the four references is missing, so references assigned in
		// the inspector are kept.
		if (null == goldParticleSys || null == starParticleSys || null == goldFlyToTarget || null == starFlyToTarget) {
			GetObject ();
		}
		// In world space, particles already emitted stay where they were spawned instead of
		// following this object's transform.
		goldParticleSys.simulationSpace = ParticleSystemSimulationSpace.World;
		starParticleSys.simulationSpace = ParticleSystemSimulationSpace.World;

		ParticleSystem[] allParticle = GetComponentsInChildren<ParticleSystem> ();

		for (int i = 0; i < allParticle.Length; ++i) {
			// Order 3 is applied to every particle system under this object, not only the coin and
			// star systems.
			allParticle [i].renderer.sortingOrder = 3;
		}
	}

	public void SetParticleInfo(int goldMaxCnt, float startLifeTime, float bTime, float alphaTime)
    {
		setParticleValue ();
		goldFlyToTarget.SetParticleInfo (goldMaxCnt, startLifeTime, bTime, alphaTime);
		// The star component's overload takes no count, so only the coin burst is limited by
		// goldMaxCnt.
		starFlyToTarget.SetParticleInfo (startLifeTime, bTime, alphaTime);
    }

    public void SetTargetTransform(Transform targetTransform)
    {
        this.targetTransform = targetTransform;
    }

    public void SetSingleParticleFinishFlyCallBack(List<System.Action> flyToTargetCallBack)
    {
        // Uses goldFlyToTarget directly, so it must already be set, either in the inspector or by
        // an earlier setup call.
        goldFlyToTarget.SetSingleParticleFinishFlyCallBack(flyToTargetCallBack);
    }

    public void Play()
    {
		UpdateScaleAndTargetInfo ();

		goldParticleSys.Play ();
		starParticleSys.Play ();
	}

	void UpdateScaleAndTargetInfo()
	{
		// With no target set, both fly components are left untouched and keep whatever target they
		// had before.
		if (targetTransform != null) {
			goldFlyToTarget.UpdateTargetTransform (targetTransform);
			starFlyToTarget.UpdateTargetTransform (targetTransform);
		}
	}

    public void Hide()
    {
		ParticleSystem[] particles = GetComponentsInChildren<ParticleSystem>();
		for(int i=0; i<particles.Length; ++i) {
			if (particles[i].isPlaying) {
				particles[i].Stop();
			}
			// Clearing after Stop removes particles that are still alive, so the burst vanishes at
			// once instead of fading out.
			if (particles[i].IsAlive()) {
				particles[i].Clear();
			}
		}
    }
}
