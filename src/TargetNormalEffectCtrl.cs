/*
 * Plays a group of child particle systems in one of two ways. A timed run reports back to a
 * listener when it finishes; a manual play and stop pair does not. The timed run arms a
 * FlexibleTimeRegulator that Update polls each frame. The manual pair does nothing when
 * GamePerformanceCtrl.IsBadPhone returns true.
 */
using UnityEngine;
using System;

public class TargetNormalEffectCtrl : MonoBehaviour {

	Action<TargetNormalEffectCtrl> FinishedListener;
	ParticleSystem[] particles = new ParticleSystem[0];
	FlexibleTimeRegulator m_tRegulator = new FlexibleTimeRegulator();

	public void PlayEffect(float continueTime,Action<TargetNormalEffectCtrl> _FinishedListener){
		this.FinishedListener = _FinishedListener;
		GameCtrl.SetActiveRecursively (this.gameObject.transform,true);
		Play ();
		m_tRegulator.ResetPeriodTime (continueTime);
	}

	void Update(){
		if (m_tRegulator.IsTimeEnd ()) {
			// Disabling first means that a listener which restarts the effect resets the regulator
			// after this call, not before it.
			m_tRegulator.DisableRegulator ();
			if (FinishedListener != null) {
				FinishedListener (this);
			}
		}
	}

	void Play(){
		
		if (this.particles == null || this.particles.Length == 0) {
			GetParticleSystem ();
		}
		for (int i = 0; i < this.particles.Length; i++) {
			this.particles [i].Play ();
		}
	}

	public void Stop(){
		for (int i = 0; i < this.particles.Length; i++) {
			this.particles [i].Stop ();
		}
	}

	void GetParticleSystem(){

		this.particles = this.gameObject.GetComponentsInChildren<ParticleSystem> ();
		for (int i = 0; i < this.particles.Length; i++) {
			// The particles then play only when Play is called, not when the object is activated.
			this.particles [i].playOnAwake = false;
		}

	}

	void Awake(){
		GetParticleSystem ();
	}

	public void PlayEffect(){
		if (GamePerformanceCtrl.IsBadPhone ()) {
			return ;
		}

		GameCtrl.SetActiveRecursively (this.gameObject.transform,true);
		Play ();
	}

	public void StopEffect(){
		if (GamePerformanceCtrl.IsBadPhone ()) {
			return ;
		}

		Stop ();
		GameCtrl.SetActiveRecursively (this.gameObject.transform,false);
	}
}
