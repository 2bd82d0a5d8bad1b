// Engine stand-in: coroutine handles and the yield instructions EngineLoop understands (null, WaitForSeconds,
// WaitForEndOfFrame, WaitForFixedUpdate, nested IEnumerator, Coroutine, AsyncOperation, CustomYieldInstruction).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction { }

	/// <summary>A running coroutine: a stack of enumerators owned by a MonoBehaviour.</summary>
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator root;
		internal string methodName;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal bool done;
		// what the coroutine waits for (set by EngineLoop.StepCoroutine)
		internal int resumeFrame;
		internal float resumeTime = -1f;
		internal bool endOfFrame;
		internal Coroutine waitCoroutine;
		internal AsyncOperation waitOperation;
		internal Coroutine() { }
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }
	public sealed class WaitForFixedUpdate : YieldInstruction { }

	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current { get { return null; } }
		public bool MoveNext() { return keepWaiting; }
		public virtual void Reset() { }
	}

	/// <summary>An operation finished by EngineLoop (scene loads, LoadAsync); a coroutine yielding it waits for isDone.</summary>
	public class AsyncOperation : YieldInstruction
	{
		internal bool done;
		internal float progressValue;
		public bool isDone { get { return done; } }
		public float progress { get { return done ? 1f : progressValue; } }
		internal void Complete()
		{
			if (done) return;
			done = true;
			progressValue = 1f;
		}
	}
}
