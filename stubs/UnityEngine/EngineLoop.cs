// Engine stand-in: EngineLoop is the stand-in's frame driver (what Unity's native player loop does). It holds the live
// objects (the current scene's roots and everything under them), calls the MonoBehaviour messages by reflection,
// runs coroutines, Invoke, the destroy queue and scene changes, and advances Time by a fixed step per frame.
//
// Use (player and tests):
//   EngineLoop.SceneLoader = name => { ...create the scene's roots with EngineLoop.SpawnRoot...; return true; };
//   EngineLoop.LoadScene("FirstLoading");   // unloads the current scene (but DontDestroyOnLoad roots), builds the new one
//   EngineLoop.RunFrames(30);                // or RunFrame(): Start pending, FixedUpdate, Update, coroutines, Invoke,
//                                            // LateUpdate, end-of-frame coroutines, destroy queue, scene loads, Time step
// Application.LoadLevel/LoadLevelAsync queue a scene change that happens at the end of the current frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineLoop
	{
		// ---------------- configuration ----------------
		/// <summary>Seconds of game time per frame (unscaled). Default 1/30 s.</summary>
		public static float FrameStep = 1f / 30f;
		/// <summary>When true, RunFrame sleeps so that game time does not run ahead of wall-clock time.</summary>
		public static bool Pacing;
		/// <summary>Builds a scene by name (creates its root objects); returns false for an unknown scene. Set by the player.</summary>
		public static Func<string, bool> SceneLoader;
		/// <summary>The prefab table (set by the player): what a prefab's inspector holds beyond the placeholder rule, asked with
		/// (behaviour type name, field name) when a placeholder is filled ("gameObject": the behaviour's own object; "field[i]",
		/// "field[i].x", "field.x": an entry and a field of its behaviour). A row, or an object[] of rows: an int, the count of
		/// blank entries of that list or array field; a string, a component type that the field's object also carries; a
		/// (string[] names, string component), children of the field's object; a PrefabValue, an inspector value; null: nothing.</summary>
		public static Func<string, string, object> PrefabRow;
		/// <summary>The prefab table's resources rows (set by the player): the behaviours that the placeholder of a resource path
		/// also carries, beside the one named after its last part; null: none.</summary>
		public static Func<string, string[]> PrefabResource;

		static string resourcesRoot;
		/// <summary>Folder that Resources.Load reads; default: the first "src/Resources" found upward from the current directory.</summary>
		public static string ResourcesRoot
		{
			get { return resourcesRoot ?? (resourcesRoot = FindUpward(Path.Combine("src", "Resources"))); }
			set { resourcesRoot = value; Resources.ClearCache(); }
		}

		static string dataFolder;
		/// <summary>Folder for PlayerPrefs and Application.persistentDataPath; default "PlayerData" in the current directory.</summary>
		public static string DataFolder
		{
			get { return dataFolder ?? (dataFolder = Path.Combine(Directory.GetCurrentDirectory(), "PlayerData")); }
			set { dataFolder = value; PlayerPrefs.Reload(); }
		}

		// ---------------- state ----------------
		/// <summary>Name of the scene loaded last (Application.loadedLevelName).</summary>
		public static string CurrentScene { get; private set; } = "";
		internal static int sceneLoadCount = -1;
		/// <summary>Set by Application.Quit; the player stops after the frame.</summary>
		public static bool QuitRequested { get; internal set; }
		/// <summary>Exceptions thrown by game callbacks (they are also printed, as Unity logs them and goes on).</summary>
		public static readonly List<Exception> CallbackExceptions = new List<Exception>();

		static readonly List<GameObject> live = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
		static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
		static readonly List<SceneRequest> sceneQueue = new List<SceneRequest>();
		static readonly Stopwatch clock = Stopwatch.StartNew();
		static bool inFrame;

		class InvokeEntry { public MonoBehaviour owner; public string method; public float time; public float repeat; public bool cancelled; }
		class SceneRequest { public string name; public bool additive; public AsyncOperation op; }

		/// <summary>The root objects of the loaded scenes (DontDestroyOnLoad ones included), in creation order.</summary>
		public static IReadOnlyList<GameObject> RootObjects
		{
			get { return live.Where(g => !g.destroyed && (object)g.tr.parentTransform == null).ToList(); }
		}

		// ---------------- frames ----------------
		public static void RunFrames(int count)
		{
			for (int i = 0; i < count && !QuitRequested; i++) RunFrame();
		}

		public static void RunFrame()
		{
			inFrame = true;
			try
			{
				Time.unscaledDeltaTime = FrameStep;
				Time.deltaTime = FrameStep * Time.timeScale;
				Time.fixedDeltaTime = FrameStep;

				foreach (var mb in behaviours.ToArray())
				{
					if (mb.destroyed || mb.started || !mb.onEnableCalled) continue;
					mb.started = true;
					var r = Call(mb, "Start");
					if (r is IEnumerator e && !mb.destroyed) mb.StartCoroutine(e);
				}
				CallAll("FixedUpdate");
				CallAll("Update");
				RunCoroutines(false);
				RunInvokes();
				CallAll("LateUpdate");
				RunCoroutines(true);
				RunDestroyQueue();
				RunSceneQueue();

				live.RemoveAll(g => g.destroyed);
				behaviours.RemoveAll(b => b.destroyed);
				coroutines.RemoveAll(c => c.done);
				invokes.RemoveAll(i => i.cancelled);

				Time.time += Time.deltaTime;
				Time.unscaledTime += FrameStep;
				Time.frameCount++;
			}
			finally { inFrame = false; }
			if (Pacing)
			{
				double ahead = Time.unscaledTime - clock.Elapsed.TotalSeconds;
				if (ahead > 0) System.Threading.Thread.Sleep(TimeSpan.FromSeconds(ahead));
			}
		}

		static void CallAll(string message)
		{
			foreach (var mb in behaviours.ToArray())
				if (!mb.destroyed && mb.started && mb.onEnableCalled) Call(mb, message);
		}

		// ---------------- scenes ----------------
		/// <summary>Changes scene now: destroys every root not marked DontDestroyOnLoad, then asks SceneLoader to build the scene.</summary>
		public static void LoadScene(string name) { LoadSceneNow(name, false); }

		internal static AsyncOperation RequestScene(string name, bool additive)
		{
			var op = new AsyncOperation();
			op.progressValue = 0f;
			if (inFrame) sceneQueue.Add(new SceneRequest { name = name, additive = additive, op = op });
			else { LoadSceneNow(name, additive); op.Complete(); }
			return op;
		}

		static void RunSceneQueue()
		{
			while (sceneQueue.Count > 0)
			{
				var r = sceneQueue[0];
				sceneQueue.RemoveAt(0);
				LoadSceneNow(r.name, r.additive);
				r.op.Complete();
			}
		}

		static void LoadSceneNow(string name, bool additive)
		{
			if (SceneLoader == null) { Debug.LogError("Level '" + name + "' couldn't be loaded: no scene loader is registered"); return; }
			if (!additive)
			{
				foreach (var root in RootObjects)
					if (!root.dontDestroyOnLoad) DestroyNow(root);
				live.RemoveAll(g => g.destroyed);
				behaviours.RemoveAll(b => b.destroyed);
				CurrentScene = name;
				sceneLoadCount++;
			}
			bool ok;
			try { ok = SceneLoader(name); }
			catch (Exception e) { ReportException(e); ok = true; }
			if (!ok) Debug.LogError("Level '" + name + "' (-1) couldn't be loaded because it is not known to the player");
		}

		/// <summary>
		/// Creates a live root object named <paramref name="name"/> carrying the given components, built like a
		/// placeholder prefab and instantiated (so its serialized fields are filled, then Awake/OnEnable run).
		/// </summary>
		public static GameObject SpawnRoot(string name, params Type[] componentTypes)
		{
			var asset = new GameObject(name, true) { isPlaceholder = true };
			foreach (var t in componentTypes)
				if (t != null && !t.IsAbstract && typeof(Component).IsAssignableFrom(t) && t != typeof(Transform))
					Attach(asset, (Component)Activator.CreateInstance(t, true));
			var go = (GameObject)Cloner.Instantiate(asset, null, false, default(Vector3), default(Quaternion), false, name);
			return go;
		}

		/// <summary>Calls OnApplicationQuit on every live behaviour (the player does this on exit).</summary>
		public static void Shutdown()
		{
			foreach (var mb in behaviours.ToArray())
				if (!mb.destroyed) Call(mb, "OnApplicationQuit");
		}

		/// <summary>Destroys every object and clears the queues, Time and the Resources cache (for a fresh start in one process).</summary>
		public static void Reset()
		{
			foreach (var go in live.ToArray())
				if (!go.destroyed && (object)go.tr.parentTransform == null) DestroyNow(go);
			live.Clear(); behaviours.Clear(); coroutines.Clear(); invokes.Clear(); destroyQueue.Clear(); sceneQueue.Clear();
			CallbackExceptions.Clear();
			Time.ResetClock();
			Input.LiftFinger();
			clock.Restart();
			Resources.ClearCache();
			CurrentScene = "";
			sceneLoadCount = -1;
			QuitRequested = false;
		}

		// ---------------- registry ----------------
		internal static void Register(GameObject go) { live.Add(go); }
		internal static GameObject[] LiveObjectsSnapshot() { return live.ToArray(); }

		/// <summary>The object and all its descendants, pre-order.</summary>
		internal static List<GameObject> Subtree(GameObject root)
		{
			var list = new List<GameObject>();
			void Walk(GameObject g)
			{
				list.Add(g);
				foreach (var c in g.tr.children.ToArray()) if (!c.destroyed) Walk(c.attachedGameObject);
			}
			Walk(root);
			return list;
		}

		/// <summary>Brings a clone built as an asset to life: registers it and runs Awake/OnEnable where active.</summary>
		internal static void GoLive(GameObject root)
		{
			var all = Subtree(root);
			foreach (var g in all)
			{
				g.isAsset = false;
				g.notifiedActive = false;
				Register(g);
				foreach (var c in g.components) if (c is MonoBehaviour mb) behaviours.Add(mb);
			}
			SyncActive(root);
		}

		// ---------------- lifecycle ----------------
		internal static Component Attach(GameObject go, Component c)
		{
			c.attachedGameObject = go;
			go.components.Add(c);
			if (c is MonoBehaviour mb && !go.isAsset)
			{
				behaviours.Add(mb);
				if (go.notifiedActive) Awaken(mb);
			}
			return c;
		}

		static void Awaken(MonoBehaviour mb)
		{
			if (!mb.awoken)
			{
				mb.awoken = true;
				Call(mb, "Awake");
			}
			if (mb.destroyed) return;
			if (mb.enabledValue && !mb.onEnableCalled && mb.attachedGameObject.notifiedActive)
			{
				mb.onEnableCalled = true;
				Call(mb, "OnEnable");
			}
		}

		/// <summary>Compares each object's active state with what its behaviours were last told and fires the difference.</summary>
		internal static void SyncActive(GameObject go)
		{
			if (go.isAsset || go.destroyed) return;
			bool actual = go.activeInHierarchy;
			if (actual != go.notifiedActive)
			{
				if (actual) Activate(go); else Deactivate(go);
			}
			foreach (var c in go.tr.children.ToArray())
				if (!c.destroyed) SyncActive(c.attachedGameObject);
		}

		static void Activate(GameObject go)
		{
			go.notifiedActive = true;
			foreach (var c in go.components.ToArray())
			{
				if (!go.notifiedActive || go.destroyed) break;
				if (c is MonoBehaviour mb && !mb.destroyed) Awaken(mb);
			}
		}

		static void Deactivate(GameObject go)
		{
			go.notifiedActive = false;
			foreach (var c in go.components.ToArray())
			{
				if (!(c is MonoBehaviour mb) || mb.destroyed) continue;
				if (mb.onEnableCalled)
				{
					mb.onEnableCalled = false;
					Call(mb, "OnDisable");
				}
				StopCoroutines(mb, x => true);
			}
		}

		internal static void EnabledChanged(MonoBehaviour mb)
		{
			var go = mb.attachedGameObject;
			if (mb.destroyed || (object)go == null || go.isAsset) return;
			if (mb.enabledValue)
			{
				if (go.notifiedActive && mb.awoken && !mb.onEnableCalled)
				{
					mb.onEnableCalled = true;
					Call(mb, "OnEnable");
				}
			}
			else if (mb.onEnableCalled)
			{
				mb.onEnableCalled = false;
				Call(mb, "OnDisable");
			}
		}

		// ---------------- destruction ----------------
		internal static void QueueDestroy(Object obj, float delay)
		{
			destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + Math.Max(0f, delay)));
		}

		static void RunDestroyQueue()
		{
			var due = new List<Object>();
			for (int i = 0; i < destroyQueue.Count; i++)
			{
				if (destroyQueue[i].Value <= Time.time)
				{
					due.Add(destroyQueue[i].Key);
					destroyQueue.RemoveAt(i);
					i--;
				}
			}
			foreach (var o in due) DestroyNow(o);
		}

		internal static void DestroyNow(Object obj)
		{
			if ((object)obj == null || obj.destroyed) return;
			if (obj is GameObject go) { DestroyGameObject(go); return; }
			if (obj is Transform) { Debug.LogError("Destroying the Transform component is not allowed; destroy the GameObject instead"); return; }
			if (obj is Component c) { DestroyComponent(c); return; }
			obj.destroyed = true;
		}

		static void DestroyGameObject(GameObject go)
		{
			var all = Subtree(go);
			if (!go.isAsset)
			{
				foreach (var g in all) if (g.notifiedActive && !g.destroyed) Deactivate(g);
				foreach (var g in all)
					foreach (var c in g.components.ToArray())
						if (c is MonoBehaviour mb && mb.awoken && !mb.destroyed) Call(mb, "OnDestroy");
			}
			foreach (var g in all)
			{
				foreach (var c in g.components)
				{
					if (c is MonoBehaviour mb) { StopCoroutines(mb, x => true); CancelInvoke(mb, null); }
					c.destroyed = true;
				}
				g.destroyed = true;
			}
			var p = go.tr.parentTransform;
			if ((object)p != null) p.children.Remove(go.tr);
		}

		static void DestroyComponent(Component c)
		{
			if (c is MonoBehaviour mb)
			{
				if (mb.onEnableCalled) { mb.onEnableCalled = false; Call(mb, "OnDisable"); }
				if (mb.awoken) Call(mb, "OnDestroy");
				StopCoroutines(mb, x => true);
				CancelInvoke(mb, null);
			}
			c.destroyed = true;
			c.attachedGameObject?.components.Remove(c);
		}

		// ---------------- messages ----------------
		static readonly Dictionary<(Type, string), MethodInfo[]> methodCache = new Dictionary<(Type, string), MethodInfo[]>();

		/// <summary>All instance methods of that name declared on the type or its bases below MonoBehaviour, nearest first.</summary>
		static MethodInfo[] Methods(Type type, string name)
		{
			var key = (type, name);
			if (methodCache.TryGetValue(key, out var found)) return found;
			var list = new List<MethodInfo>();
			for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
				foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && !m.IsGenericMethodDefinition && !list.Any(x => x.GetBaseDefinition() == m.GetBaseDefinition()))
						list.Add(m);
			found = list.ToArray();
			methodCache[key] = found;
			return found;
		}

		/// <summary>Calls a message with no arguments; returns its result (null when missing).</summary>
		internal static object Call(MonoBehaviour mb, string name)
		{
			var key = (mb.GetType(), name);
			if (!noArgCache.TryGetValue(key, out var method))
			{
				method = Methods(mb.GetType(), name).FirstOrDefault(m => m.GetParameters().Length == 0);
				noArgCache[key] = method;
			}
			return method == null ? null : Invoke(mb, method, null);
		}
		static readonly Dictionary<(Type, string), MethodInfo> noArgCache = new Dictionary<(Type, string), MethodInfo>();

		static object Invoke(MonoBehaviour mb, MethodInfo m, object[] args)
		{
			try { return m.Invoke(mb, args); }
			catch (TargetInvocationException e) { ReportException(e.InnerException ?? e); }
			catch (Exception e) { ReportException(e); }
			return null;
		}

		internal static void ReportException(Exception e)
		{
			if (CallbackExceptions.Count < 10000) CallbackExceptions.Add(e);
			Debug.LogException(e);
		}

		/// <summary>Calls the named method with the value (or with no argument) as SendMessage does; false when the behaviour has none.</summary>
		static bool InvokeMessage(MonoBehaviour mb, string name, object value, bool hasValue)
		{
			MethodInfo none = null, one = null;
			foreach (var m in Methods(mb.GetType(), name))
			{
				var ps = m.GetParameters();
				if (ps.Length == 0 && none == null) none = m;
				else if (ps.Length == 1 && one == null)
				{
					var pt = ps[0].ParameterType;
					if (value == null ? !pt.IsValueType || Nullable.GetUnderlyingType(pt) != null : pt.IsInstanceOfType(value)) one = m;
				}
			}
			if (one != null && (value != null || none == null)) { Invoke(mb, one, new[] { value }); return true; }
			if (none != null) { Invoke(mb, none, null); return true; }
			return false;
		}

		internal static bool SendMessageTo(GameObject go, string name, object value)
		{
			bool received = false;
			foreach (var c in go.components.ToArray())
				if (c is MonoBehaviour mb && !mb.destroyed && InvokeMessage(mb, name, value, true)) received = true;
			return received;
		}

		internal static IEnumerator CallForEnumerator(MonoBehaviour mb, string name, object value)
		{
			foreach (var m in Methods(mb.GetType(), name))
			{
				if (!typeof(IEnumerator).IsAssignableFrom(m.ReturnType)) continue;
				var ps = m.GetParameters();
				if (ps.Length == 0) return (IEnumerator)Invoke(mb, m, null);
				if (ps.Length == 1) return (IEnumerator)Invoke(mb, m, new[] { value });
			}
			return null;
		}

		// ---------------- coroutines ----------------
		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine, string methodName)
		{
			var go = mb.attachedGameObject;
			if ((object)go == null || mb.destroyed || !go.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the game object '" + ((object)go == null ? "" : go.name) + "' is inactive!");
				return null;
			}
			var co = new Coroutine { owner = mb, root = routine, methodName = methodName };
			co.stack.Push(routine);
			coroutines.Add(co);
			StepCoroutine(co);
			return co;
		}

		internal static void StopCoroutines(MonoBehaviour mb, Func<Coroutine, bool> match)
		{
			foreach (var co in coroutines)
				if (!co.done && ReferenceEquals(co.owner, mb) && match(co)) co.done = true;
		}

		static void StepCoroutine(Coroutine co)
		{
			co.resumeFrame = 0; co.resumeTime = -1f; co.endOfFrame = false; co.waitCoroutine = null; co.waitOperation = null;
			while (!co.done)
			{
				if (co.stack.Count == 0) { co.done = true; return; }
				var top = co.stack.Peek();
				bool moved;
				try { moved = top.MoveNext(); }
				catch (Exception e) { ReportException(e); co.done = true; return; }
				if (co.done) return;
				if (!moved) { co.stack.Pop(); continue; }
				object y = top.Current;
				switch (y)
				{
					case null:
						co.resumeFrame = NextFrame();
						return;
					case WaitForSeconds w:
						co.resumeFrame = NextFrame();
						co.resumeTime = Time.time + w.seconds;
						return;
					case WaitForEndOfFrame _:
						co.endOfFrame = true;
						return;
					case Coroutine other:
						if (!other.done) { co.waitCoroutine = other; return; }
						continue;
					case AsyncOperation op:
						if (!op.isDone) co.waitOperation = op;
						else co.resumeFrame = NextFrame();
						return;
					case IEnumerator nested:
						co.stack.Push(nested);
						continue;
					default:
						co.resumeFrame = NextFrame();
						return;
				}
			}
		}

		/// <summary>The frame a "wait one frame" resumes in: the next one when called inside a frame, else the coming one.</summary>
		static int NextFrame() { return inFrame ? Time.frameCount + 1 : Time.frameCount; }

		static bool Ready(Coroutine co)
		{
			if (co.waitCoroutine != null) return co.waitCoroutine.done;
			if (co.waitOperation != null) return co.waitOperation.isDone;
			if (Time.frameCount < co.resumeFrame) return false;
			if (co.resumeTime >= 0f && Time.time < co.resumeTime) return false;
			return true;
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (var co in coroutines.ToArray())
			{
				if (co.done) continue;
				if (co.owner.destroyed) { co.done = true; continue; }
				if (endOfFrame ? co.endOfFrame : (!co.endOfFrame && Ready(co))) StepCoroutine(co);
			}
		}

		// ---------------- Invoke ----------------
		internal static void AddInvoke(MonoBehaviour mb, string method, float delay, float repeat)
		{
			invokes.Add(new InvokeEntry { owner = mb, method = method, time = Time.time + Math.Max(0f, delay), repeat = repeat });
		}

		internal static void CancelInvoke(MonoBehaviour mb, string method)
		{
			foreach (var e in invokes)
				if (ReferenceEquals(e.owner, mb) && (method == null || e.method == method)) e.cancelled = true;
		}

		internal static bool IsInvoking(MonoBehaviour mb, string method)
		{
			foreach (var e in invokes)
				if (!e.cancelled && ReferenceEquals(e.owner, mb) && (method == null || e.method == method)) return true;
			return false;
		}

		static void RunInvokes()
		{
			foreach (var e in invokes.ToArray())
			{
				if (e.cancelled) continue;
				if (e.owner.destroyed) { e.cancelled = true; continue; }
				if (Time.time < e.time) continue;
				if (e.repeat > 0f) e.time += e.repeat; else e.cancelled = true;
				bool found = false;
				foreach (var m in Methods(e.owner.GetType(), e.method))
					if (m.GetParameters().Length == 0) { Invoke(e.owner, m, null); found = true; break; }
				if (!found) Debug.LogError("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.method + " couldn't be called.");
			}
		}

		// ---------------- helpers ----------------
		static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type>();
		static bool gameLoaded;

		/// <summary>Finds a loaded type by simple or full name that derives from baseType; game types win over stand-in types.</summary>
		public static Type FindType(string name, Type baseType)
		{
			string key = name + "|" + baseType.FullName;
			if (typeCache.TryGetValue(key, out var cached)) return cached;
			if (!gameLoaded)
			{
				gameLoaded = true;
				try { Assembly.Load("Game"); } catch (Exception) { }
			}
			Type best = null;
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (asm.IsDynamic) continue;
				Type[] types;
				try { types = asm.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
				foreach (var t in types)
				{
					if ((t.Name != name && t.FullName != name) || !baseType.IsAssignableFrom(t) || t.IsAbstract || t.IsGenericTypeDefinition) continue;
					if (best == null || (Cloner.IsStandIn(best) && !Cloner.IsStandIn(t)) || (best.Namespace != null && t.Namespace == null && Cloner.IsStandIn(best) == Cloner.IsStandIn(t)))
						best = t;
				}
			}
			typeCache[key] = best;
			return best;
		}

		static string FindUpward(string relative)
		{
			foreach (var start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
			{
				for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
				{
					var p = Path.Combine(d.FullName, relative);
					if (Directory.Exists(p)) return p;
				}
			}
			return Path.Combine(Directory.GetCurrentDirectory(), relative);
		}
	}
}

namespace UnityEngine
{
	/// <summary>A values row of the prefab table: a plain inspector value (an enum member's name, a number, a bool), "active false"
	/// (the object starts inactive) or "=otherField" (the same object as another field of the behaviour).</summary>
	public sealed class PrefabValue
	{
		public readonly string Text;
		public PrefabValue(string text) { Text = text; }
	}
}
