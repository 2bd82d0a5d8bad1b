// NGUI stand-in: UICamera. The player (the host) delivers touches through UICamera.Notify, which
// keeps the current touch (press, drag delta, screen position: the engine's finger when it is down, as NGUI reads
// Input's touches) and sends the event to the object by SendMessage, as NGUI's event camera does, then the touched
// position (OnTouchPos) after a press or drag. Raycast at the finger's place, in its frame, hits the touched object's
// collider, or nothing when it has none (the screen has no layout: what is under the finger is what it touches);
// elsewhere it asks the engine's physics through each UI camera. Each finger event is raycast, as NGUI raycasts each
// touch, so lastHit follows the finger.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	/// <summary>One touch (or the mouse) with what it is pressing and how far it has been dragged.</summary>
	public class MouseOrTouch
	{
		public Vector2 pos;
		public Vector2 delta;
		public Vector2 totalDelta;
		public GameObject pressed;
	}

	static readonly List<UICamera> list = new List<UICamera>();

	public static Camera currentCamera;
	public static MouseOrTouch currentTouch = new MouseOrTouch();
	/// <summary>-1 is the left mouse button; touches count from 0.</summary>
	public static int currentTouchID = -1;
	public static GameObject hoveredObject;
	public static RaycastHit lastHit;
	static GameObject selectedObject;
	/// <summary>The object that the finger touches (the last press, drag or release).</summary>
	static GameObject touchedObject;

	public LayerMask eventReceiverMask = -1;

	[System.NonSerialized] Camera mCam;
	public Camera cachedCamera
	{
		get
		{
			if (mCam == null) mCam = GetComponent<Camera>();
			return mCam;
		}
	}

	void Awake()
	{
		list.Add(this);
		if (currentCamera == null) currentCamera = cachedCamera;
	}

	void OnDestroy()
	{
		list.Remove(this);
		if (currentCamera == mCam) currentCamera = list.Count > 0 ? list[0].cachedCamera : null;
	}

	/// <summary>Whether the object is held down by the current touch.</summary>
	public static bool IsPressed(GameObject go)
	{
		return go != null && currentTouch != null && currentTouch.pressed == go;
	}

	/// <summary>Casts a ray from the screen position through each enabled UI camera; the first hit wins.</summary>
	public static bool Raycast(Vector3 inPos, out RaycastHit hit)
	{
		if (Input.touchCount > 0 && Input.GetTouch(0).position == (Vector2)inPos && touchedObject != null)
		{
			// the ray from the camera through the finger's place meets the touched object's collider, if it has one
			Collider c = touchedObject.GetComponent<Collider>();
			Vector3 from = currentCamera != null ? currentCamera.transform.position : Vector3.zero;
			hit = new RaycastHit();
			if (c == null || !c.Raycast(new Ray(from, c.bounds.center - from), out hit, float.PositiveInfinity)) return false;
			hoveredObject = touchedObject;
			lastHit = hit;
			return true;
		}
		for (int i = 0; i < list.Count; ++i)
		{
			UICamera cam = list[i];
			if (cam == null || !cam.enabled || !cam.gameObject.activeInHierarchy) continue;
			Camera c = cam.cachedCamera;
			if (c == null) continue;
			Ray ray = c.ScreenPointToRay(inPos);
			if (Physics.Raycast(ray, out hit, c.farClipPlane - c.nearClipPlane, c.cullingMask & (int)cam.eventReceiverMask))
			{
				hoveredObject = hit.collider != null ? hit.collider.gameObject : null;
				lastHit = hit;
				return true;
			}
		}
		hit = new RaycastHit();
		return false;
	}

	/// <summary>
	/// Sends an event to the object as the event camera does. OnPress(true) starts a touch on it
	/// (and selects it), OnDrag moves the touch by the delta, OnPress(false) ends it.
	/// </summary>
	public static void Notify(GameObject go, string funcName, object obj)
	{
		if (go == null) return;
		if (currentCamera == null && list.Count > 0) currentCamera = list[0].cachedCamera;
		MouseOrTouch touch = currentTouch;
		hoveredObject = go;
		if (funcName == "OnPress" && obj is bool)
		{
			if ((bool)obj)
			{
				// Pressing an object selects it: the old selection hears OnSelect(false), the new one OnSelect(true).
				if (selectedObject != go)
				{
					GameObject old = selectedObject;
					selectedObject = go;
					if (old != null) old.SendMessage("OnSelect", false, SendMessageOptions.DontRequireReceiver);
					go.SendMessage("OnSelect", true, SendMessageOptions.DontRequireReceiver);
				}
				touch.pressed = go;
				touch.pos = Input.touchCount > 0 ? Input.GetTouch(0).position : new Vector2(Screen.width * 0.5f, Screen.height * 0.5f);
				touch.delta = Vector2.zero;
				touch.totalDelta = Vector2.zero;
			}
		}
		else if (funcName == "OnDrag" && obj is Vector2)
		{
			Vector2 d = (Vector2)obj;
			touch.pos += d;
			touch.delta = d;
			touch.totalDelta += d;
		}
		if (Input.touchCount > 0 && (funcName == "OnPress" || funcName == "OnDrag"))
		{
			touchedObject = go;
			Raycast(Input.GetTouch(0).position, out lastHit);
		}
		go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
		// the touched screen position follows each press (at the screen centre) and drag: OnTouchPos(Vector2)
		if ((funcName == "OnPress" && obj is bool && (bool)obj) || (funcName == "OnDrag" && obj is Vector2))
			go.SendMessage("OnTouchPos", touch.pos, SendMessageOptions.DontRequireReceiver);
		if (funcName == "OnPress" && obj is bool && !(bool)obj)
		{
			touch.pressed = null;
		}
	}
}
