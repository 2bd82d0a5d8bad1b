/*
 * Shows or hides an effect object together with its particles. PlayEffect activates the hierarchy,
 * then plays every cached ParticleSystem. StopEffect stops them, then deactivates the hierarchy.
 */
using UnityEngine;
public class ParticlePlayCtrl : MonoBehaviour {

    //此脚本用于控制预制体的activiy－－－》相应的粒子特效就会播放，反之亦然;
    //==========方法1.此脚本挂在一个空对象下，控制该空对象的childe下的所有带particle的子对象activity，其父类不能使用此脚本;

    ParticleSystem[] particles = new ParticleSystem[0];

    void Awake()
    {
        // Caches the child systems once and turns off playOnAwake, so they start only through
        // Play.
        GetParticleSystem();
    }

    public void PlayEffect()
    {
        GameCtrl.SetActiveRecursively(gameObject.transform, true);
        Play();
    }

    public void StopEffect()
    {
        Stop();
        GameCtrl.SetActiveRecursively(gameObject.transform, false);
    }

   private void Play()
   {
       // Retries the lookup if the cache is empty. GetComponentsInChildren without true skips
       // inactive children, which is why PlayEffect activates the hierarchy before calling Play.
       if (particles == null || particles.Length == 0)
       {
           GetParticleSystem();
       }

       for (int i = 0; i < particles.Length; ++i)
       {
           particles[i].Play();
       }
   }

   private void Stop()
   {
       // Uses the cached array; systems added after the lookup are not stopped.
       for (int i = 0; i < particles.Length; ++i)
       {
           particles[i].Stop();
       }
   }

   private void GetParticleSystem()
   {
       particles = gameObject.GetComponentsInChildren<ParticleSystem>();
       for (int i = 0; i < particles.Length; ++i)
       {
           particles[i].playOnAwake = false;
       }
   }
}
