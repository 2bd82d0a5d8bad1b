// Engine stand-in (UnityEngine): rigidbodies, colliders, joints and physics queries.
// No simulation runs; bodies and colliders keep their state. Raycasts test the enabled colliders' world boxes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }
	public enum RigidbodyInterpolation { None, Interpolate, Extrapolate }
	public enum CollisionDetectionMode { Discrete, Continuous, ContinuousDynamic }
	public enum QueryTriggerInteraction { UseGlobal, Ignore, Collide }

	[Flags]
	public enum RigidbodyConstraints
	{
		None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64,
		FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126
	}

	public class Rigidbody : Component
	{
		[NonSerialized] private bool m_Sleeping;
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
		public float mass { get; set; } = 1f;
		public float drag { get; set; }
		public float angularDrag { get; set; } = 0.05f;
		public bool useGravity { get; set; } = true;
		public bool isKinematic { get; set; }
		public bool freezeRotation { get; set; }
		public bool detectCollisions { get; set; } = true;
		public float maxAngularVelocity { get; set; } = 7f;
		public RigidbodyConstraints constraints { get; set; }
		public RigidbodyInterpolation interpolation { get; set; }
		public CollisionDetectionMode collisionDetectionMode { get; set; }
		public Vector3 centerOfMass { get; set; }
		public Vector3 worldCenterOfMass => position + rotation * centerOfMass;

		public Vector3 position
		{
			get => transform != null ? transform.position : Vector3.zero;
			set { if (transform != null) transform.position = value; }
		}

		public Quaternion rotation
		{
			get => transform != null ? transform.rotation : Quaternion.identity;
			set { if (transform != null) transform.rotation = value; }
		}

		/// <summary>
		/// Moves the transform at once here, while Unity applies a MovePosition during the next
		/// physics step.
		/// </summary>
		public void MovePosition(Vector3 position) { this.position = position; }
		public void MoveRotation(Quaternion rot) { rotation = rot; }

		// Applies the force to the velocity as one fixed step of the engine would.
		public void AddForce(Vector3 force, ForceMode mode)
		{
			if (isKinematic) return;
			// The velocity changes at this call here, while Unity gathers added forces and applies
			// them in the next simulation step. For example, a Force of 10 on a 2 kg body with a
			// fixed step of 0.02 adds 0.1 to the velocity at once.
			velocity += VelocityDelta(force, mode);
			m_Sleeping = false;
		}

		public void AddForce(Vector3 force) => AddForce(force, ForceMode.Force);
		public void AddForce(float x, float y, float z) => AddForce(new Vector3(x, y, z), ForceMode.Force);
		public void AddForce(float x, float y, float z, ForceMode mode) => AddForce(new Vector3(x, y, z), mode);

		private Vector3 VelocityDelta(Vector3 f, ForceMode mode)
		{
			float dt = Time.fixedDeltaTime;
			float m = mass > 0f ? mass : 1f;
			switch (mode)
			{
				case ForceMode.Force: return f * (dt / m);
				case ForceMode.Acceleration: return f * dt;
				case ForceMode.Impulse: return f / m;
				default: return f;
			}
		}

		public void Sleep() { m_Sleeping = true; velocity = Vector3.zero; angularVelocity = Vector3.zero; }
	}

	public class PhysicMaterial : Object
	{
		public float dynamicFriction { get; set; } = 0.6f;
		public float staticFriction { get; set; } = 0.6f;
		public float bounciness { get; set; }
	}

	public class Collider : Component
	{
		internal static readonly List<Collider> s_All = new List<Collider>();

		public Collider() { s_All.Add(this); }

		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		public PhysicMaterial material { get; set; }
		public PhysicMaterial sharedMaterial { get; set; }
		public float contactOffset { get; set; } = 0.01f;

		public Rigidbody attachedRigidbody
		{
			get
			{
				Transform t = transform;
				while (t != null)
				{
					Rigidbody r = t.GetComponent<Rigidbody>();
					if (r != null) return r;
					t = t.parent;
				}
				return null;
			}
		}

		// World-space box enclosing the collider's shape.
		public Bounds bounds
		{
			get
			{
				Vector3 c, half;
				LocalBox(out c, out half);
				if (transform == null) return new Bounds(c, half * 2f);
				Vector3 s = transform.lossyScale;
				Quaternion r = transform.rotation;
				Vector3 worldCenter = transform.position + r * Vector3.Scale(c, s);
				// Each local half-size is scaled by its own scale axis. So a SphereCollider under
				// a (2,1,1) scale gives a box twice as wide as it is tall here, whereas Unity
				// keeps a sphere round by scaling its radius by the largest scale component.
				Vector3 h = new Vector3(Math.Abs(half.x * s.x), Math.Abs(half.y * s.y), Math.Abs(half.z * s.z));
				Vector3 ax = r * new Vector3(h.x, 0f, 0f), ay = r * new Vector3(0f, h.y, 0f), az = r * new Vector3(0f, 0f, h.z);
				Vector3 ext = new Vector3(Math.Abs(ax.x) + Math.Abs(ay.x) + Math.Abs(az.x), Math.Abs(ax.y) + Math.Abs(ay.y) + Math.Abs(az.y), Math.Abs(ax.z) + Math.Abs(ay.z) + Math.Abs(az.z));
				return new Bounds(worldCenter, ext * 2f);
			}
		}

		internal virtual void LocalBox(out Vector3 center, out Vector3 halfSize) { center = Vector3.zero; halfSize = Vector3.zero; }

		internal bool Live => this != null && enabled && gameObject != null && gameObject.activeInHierarchy;

		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			if (!Live) return false;
			float d;
			// The ray is tested against the axis-aligned world box, not the shape itself, so a
			// sphere or a rotated box is hit at its enclosing box. Unity tests the collider's true
			// surface.
			if (!bounds.IntersectRay(ray, out d) || d > maxDistance) return false;
			hitInfo = MakeHit(ray, d);
			return true;
		}

		internal RaycastHit MakeHit(Ray ray, float distance)
		{
			Vector3 p = ray.GetPoint(distance);
			Bounds b = bounds;
			Vector3 n = -ray.direction;
			Vector3 rel = p - b.center;
			float best = float.MaxValue;
			for (int i = 0; i < 3; i++)
			{
				if (b.extents[i] <= 0f) continue;
				float gap = Math.Abs(Math.Abs(rel[i]) - b.extents[i]);
				if (gap < best) { best = gap; n = Vector3.zero; n[i] = Math.Sign(rel[i]) == 0 ? 1f : Math.Sign(rel[i]); }
			}
			return new RaycastHit { point = p, normal = n, distance = distance, collider = this };
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
		internal override void LocalBox(out Vector3 c, out Vector3 half) { c = center; half = size * 0.5f; }
	}

	public class SphereCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		internal override void LocalBox(out Vector3 c, out Vector3 half) { c = center; half = new Vector3(radius, radius, radius); }
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public int direction { get; set; } = 1;
		internal override void LocalBox(out Vector3 c, out Vector3 half)
		{
			c = center;
			half = new Vector3(radius, radius, radius);
			half[direction] = Math.Max(radius, height * 0.5f);
		}
	}

	public class MeshCollider : Collider
	{
		public Mesh sharedMesh { get; set; }
		public bool convex { get; set; }
		internal override void LocalBox(out Vector3 c, out Vector3 half)
		{
			if (sharedMesh == null) { c = Vector3.zero; half = Vector3.zero; return; }
			c = sharedMesh.bounds.center; half = sharedMesh.bounds.extents;
		}
	}

	public class Joint : Component
	{
		public Rigidbody connectedBody { get; set; }
		public Vector3 anchor { get; set; }
		public Vector3 connectedAnchor { get; set; }
		public bool autoConfigureConnectedAnchor { get; set; } = true;
		public Vector3 axis { get; set; } = Vector3.right;
		public float breakForce { get; set; } = float.PositiveInfinity;
		public float breakTorque { get; set; } = float.PositiveInfinity;
		public bool enableCollision { get; set; }
	}

	public class HingeJoint : Joint
	{
		public bool useSpring { get; set; }
		public bool useMotor { get; set; }
		public bool useLimits { get; set; }
		/// <summary>
		/// Both angle and velocity are fixed at zero here, while Unity reports the hinge's current
		/// angle and angular velocity.
		/// </summary>
		public float angle => 0f;
		public float velocity => 0f;
	}

	public class SpringJoint : Joint
	{
		public float spring { get; set; } = 2f;
		public float damper { get; set; } = 0.2f;
		public float minDistance { get; set; }
		public float maxDistance { get; set; }
		public float tolerance { get; set; } = 0.025f;
	}

	public class FixedJoint : Joint { }
	public class CharacterJoint : Joint { }
	public class ConfigurableJoint : Joint { }

	public struct RaycastHit
	{
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		public Vector3 barycentricCoordinate { get; set; }
		public Vector2 textureCoord { get; set; }
		public Vector2 textureCoord2 { get; set; }
		public int triangleIndex { get; set; }
		public Collider collider { get; internal set; }
		public Rigidbody rigidbody => collider != null ? collider.attachedRigidbody : null;
		public Transform transform
		{
			get
			{
				Rigidbody r = rigidbody;
				if (r != null) return r.transform;
				return collider != null ? collider.transform : null;
			}
		}
	}

	public class Collision
	{
		public Rigidbody rigidbody { get; internal set; }
		public Collider collider { get; internal set; }
		public Transform transform => rigidbody != null ? rigidbody.transform : collider != null ? collider.transform : null;
		public GameObject gameObject => rigidbody != null ? rigidbody.gameObject : collider != null ? collider.gameObject : null;
		public Vector3 relativeVelocity { get; internal set; }
		public ContactPoint[] contacts { get; internal set; } = new ContactPoint[0];
	}

	public struct ContactPoint
	{
		public Vector3 point { get; internal set; }
		public Vector3 normal { get; internal set; }
		public Collider thisCollider { get; internal set; }
		public Collider otherCollider { get; internal set; }
	}

	// Queries run against the enabled colliders on active objects, using their world boxes.
	public static class Physics
	{
		public const int IgnoreRaycastLayer = 4;
		public const int DefaultRaycastLayers = -5;
		public const int AllLayers = -1;

		public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);
		public static bool queriesHitTriggers { get; set; } = true;

		public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
		{
			List<RaycastHit> hits = new List<RaycastHit>();
			Collider.s_All.RemoveAll(c => c == null);
			foreach (Collider c in Collider.s_All.ToArray())
			{
				if (!c.Live) continue;
				if (((1 << c.gameObject.layer) & layerMask) == 0) continue;
				bool hitTriggers = q == QueryTriggerInteraction.Collide || (q == QueryTriggerInteraction.UseGlobal && queriesHitTriggers);
				if (c.isTrigger && !hitTriggers) continue;
				RaycastHit h;
				if (c.Raycast(ray, out h, maxDistance)) hits.Add(h);
			}
			return hits.ToArray();
		}

		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
			=> RaycastAll(new Ray(origin, direction), maxDistance, layerMask);

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
		{
			hitInfo = new RaycastHit();
			RaycastHit[] hits = RaycastAll(ray, maxDistance, layerMask, q);
			if (hits.Length == 0) return false;
			hitInfo = hits[0];
			for (int i = 1; i < hits.Length; i++) if (hits[i].distance < hitInfo.distance) hitInfo = hits[i];
			return true;
		}

		public static bool Raycast(Ray ray, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
			=> Raycast(ray, out _, maxDistance, layerMask);

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
			=> Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask);

		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
			=> Raycast(new Ray(origin, direction), out _, maxDistance, layerMask);
	}

	// Layer names: the engine's built-in layers, then user layers handed out (from 8) to each new name asked for.
	public struct LayerMask
	{
		private static readonly string[] s_Names = new string[32];
		private int m_Mask;

		static LayerMask()
		{
			s_Names[0] = "Default"; s_Names[1] = "TransparentFX"; s_Names[2] = "Ignore Raycast"; s_Names[4] = "Water"; s_Names[5] = "UI";
		}

		public int value { get => m_Mask; set => m_Mask = value; }

		public static implicit operator int(LayerMask mask) => mask.m_Mask;
		public static implicit operator LayerMask(int intVal) => new LayerMask { m_Mask = intVal };

		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName)) return -1;
			for (int i = 0; i < 32; i++) if (s_Names[i] == layerName) return i;
			// An unknown name takes the first free user layer here, so the method gives -1 only
			// once all 24 of those layers are used. Unity returns -1 for any name not defined in
			// the project's layer settings.
			for (int i = 8; i < 32; i++)
				if (s_Names[i] == null) { s_Names[i] = layerName; return i; }
			return -1;
		}
	}
}
