// Engine stand-in (UnityEngine.Component): a part attached to a GameObject; the look-ups and messages forward to it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		[NonSerialized] internal GameObject attachedGameObject;

		public GameObject gameObject { get { return attachedGameObject; } }
		public Transform transform { get { return (object)attachedGameObject == null ? null : attachedGameObject.tr; } }
		public string tag { get { return attachedGameObject.tag; } set { attachedGameObject.tag = value; } }

		// legacy shortcut properties (GetComponent of that type)
		public Collider collider { get { return GetComponent<Collider>(); } }
		/// <summary>
		/// Unity has deprecated these shortcuts and throws when they are read. In this stub they
		/// still return the component, or null when there is none.
		/// </summary>
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		public Component GetComponent(Type type) { return attachedGameObject.GetComponent(type); }
		public T GetComponent<T>() { return attachedGameObject.GetComponent<T>(); }
		public Component GetComponent(string type) { return attachedGameObject.GetComponent(type); }
		public Component[] GetComponents(Type type) { return attachedGameObject.GetComponents(type); }
		public T[] GetComponents<T>() { return attachedGameObject.GetComponents<T>(); }
		public void GetComponents<T>(List<T> results) { attachedGameObject.GetComponents(results); }
		public Component GetComponentInChildren(Type t) { return attachedGameObject.GetComponentInChildren(t); }
		public Component GetComponentInChildren(Type t, bool includeInactive) { return attachedGameObject.GetComponentInChildren(t, includeInactive); }
		public T GetComponentInChildren<T>() { return attachedGameObject.GetComponentInChildren<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive) { return attachedGameObject.GetComponentInChildren<T>(includeInactive); }
		public Component[] GetComponentsInChildren(Type t) { return attachedGameObject.GetComponentsInChildren(t); }
		public Component[] GetComponentsInChildren(Type t, bool includeInactive) { return attachedGameObject.GetComponentsInChildren(t, includeInactive); }
		public T[] GetComponentsInChildren<T>() { return attachedGameObject.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return attachedGameObject.GetComponentsInChildren<T>(includeInactive); }
		public void GetComponentsInChildren<T>(bool includeInactive, List<T> result) { attachedGameObject.GetComponentsInChildren(includeInactive, result); }
		public void GetComponentsInChildren<T>(List<T> results) { attachedGameObject.GetComponentsInChildren(results); }
		public Component GetComponentInParent(Type t) { return attachedGameObject.GetComponentInParent(t); }
		public T GetComponentInParent<T>() { return attachedGameObject.GetComponentInParent<T>(); }
		public T[] GetComponentsInParent<T>() { return attachedGameObject.GetComponentsInParent<T>(); }
		public T[] GetComponentsInParent<T>(bool includeInactive) { return attachedGameObject.GetComponentsInParent<T>(includeInactive); }

		public void SendMessage(string methodName) { attachedGameObject.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { attachedGameObject.SendMessage(methodName, value); }
		public void SendMessage(string methodName, SendMessageOptions options) { attachedGameObject.SendMessage(methodName, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { attachedGameObject.SendMessage(methodName, value, options); }
	}
}
