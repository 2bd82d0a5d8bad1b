using UnityEngine;

public class MonoInstance<T> : MonoBehaviour where T : MonoInstance<T>
{
	public static T instance;

	public void Awake()
	{
		// A second instance only logs a warning, and the first one stays registered.
		if (MonoInstance<T>.instance != null && MonoInstance<T>.instance != this)
		{
			Debug.LogWarning(MonoInstance<T>.instance.name + " instance should be singleton!");
			return;
		}
		MonoInstance<T>.instance = (T)this;
	}

	public void OnDestroy()
	{
		// Any destroyed instance clears the static instance, including a duplicate that never
		// registered.
		MonoInstance<T>.instance = null;
	}
}
