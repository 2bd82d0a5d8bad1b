// Engine stand-in (UnityEngine.Behaviour): a component that can be enabled; toggling fires OnEnable/OnDisable
// on MonoBehaviours of an active object (EngineLoop.EnabledChanged).
namespace UnityEngine
{
	public class Behaviour : Component
	{
		internal bool enabledValue = true;

		public bool enabled
		{
			get { return enabledValue; }
			set
			{
				if (enabledValue == value) return;
				enabledValue = value;
				if (this is MonoBehaviour mb) EngineLoop.EnabledChanged(mb);
			}
		}
		public bool isActiveAndEnabled { get { return enabledValue && (object)attachedGameObject != null && attachedGameObject.activeInHierarchy; } }
	}
}
