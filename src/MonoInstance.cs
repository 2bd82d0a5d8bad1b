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
		// Only the registered instance clears the static instance; a duplicate that never
		// registered leaves it in place.
		if (MonoInstance<T>.instance == this)
		{
			MonoInstance<T>.instance = null;
		}
	}
}
