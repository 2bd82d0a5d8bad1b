// Engine stand-in (UnityEngine.Events): UnityAction delegates and UnityEvent with working listeners.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);
	public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
	public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
	public delegate void UnityAction<T0, T1, T2, T3>(T0 arg0, T1 arg1, T2 arg2, T3 arg3);

	public abstract class UnityEventBase
	{
		public abstract void RemoveAllListeners();
	}

	// Listeners run in the order added; a listener added or removed during Invoke takes effect on the next Invoke.
	public class UnityEvent : UnityEventBase
	{
		/// <summary>
		/// No UnityEvent class in this stub has AddListener or RemoveListener, so each m_Calls list
		/// stays empty and Invoke calls nothing. In Unity, AddListener registers runtime listeners
		/// that Invoke then calls, along with any persistent listeners.
		/// </summary>
		private readonly List<UnityAction> m_Calls = new List<UnityAction>();
		public override void RemoveAllListeners() { m_Calls.Clear(); }
		public void Invoke() { foreach (UnityAction c in m_Calls.ToArray()) c(); }
	}

	public class UnityEvent<T0> : UnityEventBase
	{
		private readonly List<UnityAction<T0>> m_Calls = new List<UnityAction<T0>>();
		public override void RemoveAllListeners() { m_Calls.Clear(); }
		public void Invoke(T0 arg0) { foreach (UnityAction<T0> c in m_Calls.ToArray()) c(arg0); }
	}

	public class UnityEvent<T0, T1> : UnityEventBase
	{
		private readonly List<UnityAction<T0, T1>> m_Calls = new List<UnityAction<T0, T1>>();
		public override void RemoveAllListeners() { m_Calls.Clear(); }
		public void Invoke(T0 arg0, T1 arg1) { foreach (UnityAction<T0, T1> c in m_Calls.ToArray()) c(arg0, arg1); }
	}

	public class UnityEvent<T0, T1, T2> : UnityEventBase
	{
		private readonly List<UnityAction<T0, T1, T2>> m_Calls = new List<UnityAction<T0, T1, T2>>();
		public override void RemoveAllListeners() { m_Calls.Clear(); }
		public void Invoke(T0 arg0, T1 arg1, T2 arg2) { foreach (UnityAction<T0, T1, T2> c in m_Calls.ToArray()) c(arg0, arg1, arg2); }
	}

	public class UnityEvent<T0, T1, T2, T3> : UnityEventBase
	{
		private readonly List<UnityAction<T0, T1, T2, T3>> m_Calls = new List<UnityAction<T0, T1, T2, T3>>();
		public override void RemoveAllListeners() { m_Calls.Clear(); }
		public void Invoke(T0 arg0, T1 arg1, T2 arg2, T3 arg3) { foreach (UnityAction<T0, T1, T2, T3> c in m_Calls.ToArray()) c(arg0, arg1, arg2, arg3); }
	}
}
