using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Makes the particles of the reward effect (GoldParticleSc) fly to a target transform: keeps
/// the emission settings, the target and the per-particle arrival callbacks. Particles are only
/// drawn, so each callback is run once the flight time (start life time) has passed after a play.
/// </summary>
public class ParticleFlyToTarget : MonoBehaviour
{
    int maxCount = -1;
    float startLifeTime;
    float bTime;
    float alphaTime;
    Transform target;
    List<Action> finishCallBacks = new List<Action>();
    ParticleSystem particle;
    bool wasPlaying;
    float playTime;

    public void SetParticleInfo(int goldMaxCnt, float _startLifeTime, float _bTime, float _alphaTime)
    {
        maxCount = goldMaxCnt;
        SetParticleInfo(_startLifeTime, _bTime, _alphaTime);
    }

    public void SetParticleInfo(float _startLifeTime, float _bTime, float _alphaTime)
    {
        startLifeTime = _startLifeTime;
        bTime = _bTime;
        alphaTime = _alphaTime;
        particle = GetComponent<ParticleSystem>();
        if (particle != null)
        {
            particle.startLifetime = startLifeTime;
            if (maxCount >= 0)
            {
                particle.maxParticles = maxCount;
            }
        }
    }

    public void SetSingleParticleFinishFlyCallBack(List<Action> flyToTargetCallBack)
    {
        finishCallBacks = flyToTargetCallBack ?? new List<Action>();
    }

    public void UpdateTargetTransform(Transform targetTransform)
    {
        target = targetTransform;
    }

    void Update()
    {
        if (particle == null)
        {
            particle = GetComponent<ParticleSystem>();
            if (particle == null) return;
        }
        bool playing = particle.isPlaying;
        if (playing && !wasPlaying)
        {
            playTime = 0f;
        }
        wasPlaying = playing;
        if (!playing || finishCallBacks.Count == 0) return;
        playTime += Time.deltaTime;
        if (playTime >= startLifeTime)
        {
            // Each particle arrives at the target when its life ends: one callback per particle.
            List<Action> callBacks = finishCallBacks;
            finishCallBacks = new List<Action>();
            for (int i = 0; i < callBacks.Count; i++)
            {
                if (callBacks[i] != null) callBacks[i]();
            }
        }
    }
}
