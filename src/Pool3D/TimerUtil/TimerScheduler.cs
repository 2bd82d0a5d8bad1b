using System.Collections.Generic;
using UnityEngine;
using Pool3D.VALVIVIO.Util;

namespace Pool3D.TimerUtil
{
    /// <summary>
    /// A countdown started by TimerScheduler.StartTimer; Stop cancels it.
    /// </summary>
    public class Timer
    {
        public float duration;
        public float elapsed;
        public MonoUpdaterEvent callback;
        public bool ignoreTimeScale;
        public bool repeat;
        public bool stopped;

        public void Stop()
        {
            stopped = true;
        }
    }

    /// <summary>
    /// Runs timers from one hidden object that lives across scenes: each frame every running timer
    /// advances (by real time when ignoreTimeScale), and when it reaches its duration its callback
    /// runs; a repeating timer then starts over, any other one ends.
    /// </summary>
    public class TimerScheduler : MonoBehaviour
    {
        static TimerScheduler instance;

        readonly List<Timer> timers = new List<Timer>();

        public static TimerScheduler Instance
        {
            get
            {
                if (instance == null)
                {
                    GameObject go = new GameObject("TimerScheduler");
                    DontDestroyOnLoad(go);
                    instance = go.AddComponent<TimerScheduler>();
                }
                return instance;
            }
        }

        public Timer StartTimer(float duration, MonoUpdaterEvent callback, bool ignoreTimeScale, bool repeat)
        {
            Timer timer = new Timer();
            timer.duration = duration;
            timer.callback = callback;
            timer.ignoreTimeScale = ignoreTimeScale;
            timer.repeat = repeat;
            timers.Add(timer);
            return timer;
        }

        void Update()
        {
            // Walk a copy, so a callback may start or stop timers.
            Timer[] running = timers.ToArray();
            for (int i = 0; i < running.Length; i++)
            {
                Timer timer = running[i];
                if (timer.stopped)
                {
                    timers.Remove(timer);
                    continue;
                }
                timer.elapsed += timer.ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
                if (timer.elapsed < timer.duration)
                {
                    continue;
                }
                if (timer.repeat)
                {
                    timer.elapsed = 0f;
                }
                else
                {
                    timer.stopped = true;
                    timers.Remove(timer);
                }
                if (timer.callback != null)
                {
                    timer.callback();
                }
            }
        }
    }
}
