// Stand-in for the Unity engine (not Unity itself): the player loop that runs the game's components,
// and the driver that the start program (host/) and the tests use to load scenes, play frames, give
// input, report contacts and fire animation events. There is no physics engine and no renderer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal sealed class Invocation { public MonoBehaviour target; public string method; public float time, repeat; }
		internal sealed class InputFrame { public Touch[] touches = new Touch[0]; public KeyCode[] keys = new KeyCode[0]; }

		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static List<Rigidbody> bodies = new List<Rigidbody>();
		internal static List<Invocation> invokes = new List<Invocation>();
		internal static List<Coroutine> coroutines = new List<Coroutine>();
		static List<Object> destroyQueue = new List<Object>();
		static List<AsyncOperation> sceneLoads = new List<AsyncOperation>();
		static Queue<InputFrame> inputQueue = new Queue<InputFrame>();
		internal static InputFrame input = new InputFrame();
		static Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static bool loading;
		internal static bool inFixedStep;
		internal static float time, fixedTime;
		internal static int frame;

		/// <summary>Every line the engine and the plug-in stand-ins printed, for the host and the tests.</summary>
		public static readonly List<string> Output = new List<string>();
		/// <summary>Exceptions thrown by the game's code; the engine logs them and goes on, as Unity does.</summary>
		public static readonly List<Exception> Errors = new List<Exception>();
		public static bool Echo = true;
		public static string SceneName { get; private set; }
		public static bool QuitRequested { get; internal set; }
		public static IEnumerable<GameObject> Objects { get { return objects.ToArray(); } }

		public static void Print(string line)
		{
			Output.Add(line);
			if (Echo) Console.WriteLine(line);
		}

		static readonly HashSet<string> reported = new HashSet<string>();

		/// <summary>Each distinct exception is printed once, as a collapsed console would show it.</summary>
		static void LogException(Exception e)
		{
			Errors.Add(e);
			string line = e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n')[0].Trim();
			if (reported.Add(line)) Print("Exception: " + line);
		}

		/// <summary>A prefab: an object kept outside the scene, which only its copies (Instantiate) bring in.</summary>
		public static GameObject Prefab(string name) { return new GameObject(name) { isAsset = true }; }

		public static bool IsPrefab(GameObject go) { return go.transform.root.gameObject.isAsset; }

		/// <summary>Registers the code that builds a scene; scenes are built from it when loaded.</summary>
		public static void RegisterScene(string name, Action build) { builders[name] = build; }

		/// <summary>Starts the player afresh (clock, input, output) and loads the first scene.</summary>
		public static void Start(string firstScene)
		{
			time = fixedTime = 0; frame = 0;
			invokes.Clear(); coroutines.Clear(); destroyQueue.Clear(); sceneLoads.Clear(); inputQueue.Clear();
			input = new InputFrame();
			Output.Clear(); Errors.Clear(); QuitRequested = false;
			SwapScene(firstScene);
		}

		/// <summary>Plays frames of game time.</summary>
		public static void Play(float seconds)
		{
			float end = time + seconds - 1e-4f;
			while (time < end) Frame();
		}

		/// <summary>Queues the touches and keys of coming frames, one entry a frame.</summary>
		public static void QueueFrame(Touch[] touches, params KeyCode[] keys)
		{
			inputQueue.Enqueue(new InputFrame { touches = touches ?? new Touch[0], keys = keys });
		}

		/// <summary>A contact the physics engine would report: OnTriggerEnter on both sides.</summary>
		public static void Contact(Collider a, Collider b)
		{
			if (!a.enabled || !b.enabled || !a.gameObject.activeInHierarchy || !b.gameObject.activeInHierarchy) return;
			// Only OnTriggerEnter is sent, and only when the driver calls Contact. The engine's
			// physics finds contacts by itself and also sends OnTriggerStay, OnTriggerExit and the
			// OnCollision messages.
			SendToAll(a.gameObject, "OnTriggerEnter", b);
			SendToAll(b.gameObject, "OnTriggerEnter", a);
		}

		/// <summary>An Animation Event: calls the named method on the object's behaviours.</summary>
		public static void AnimationEvent(GameObject go, string method) { SendToAll(go, method, null); }

		static void SendToAll(GameObject go, string method, object arg)
		{
			foreach (Component c in go.components.ToArray())
				if (c is MonoBehaviour b && !b.destroyed) Send(b, method, arg);
		}

		/// <summary>One frame of the player loop.</summary>
		public static void Frame()
		{
			frame++;
			// Every frame lasts exactly 1 / targetFrameRate s, or 1/60 s (about 0.0167 s) when
			// that is not positive. The engine times each frame by its real duration instead.
			float dt = 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60);
			Time.deltaTime = dt;
			time += dt;
			input = inputQueue.Count > 0 ? inputQueue.Dequeue() : new InputFrame();

			RunStarts();
			inFixedStep = true;
			while (fixedTime + Time.fixedDeltaTime <= time + 1e-5f)
			{
				fixedTime += Time.fixedDeltaTime;
				foreach (MonoBehaviour b in behaviours.ToArray())
					if (b.started && b.isActiveAndEnabled) Send(b, "FixedUpdate");
				// Bodies only move by velocity times the step once the FixedUpdates have run. Here
				// angularVelocity never turns them and there is no gravity or collision, unlike
				// the engine's physics step.
				foreach (Rigidbody rb in bodies.ToArray())
					if (!rb.destroyed && !rb.isKinematic && rb.gameObject.activeInHierarchy)
						rb.transform.position += rb.velocity * Time.fixedDeltaTime;
			}
			inFixedStep = false;

			RunStarts();
			// Only Update is sent here. The engine also sends LateUpdate to active, enabled
			// behaviours later in each frame.
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (b.started && b.isActiveAndEnabled) Send(b, "Update");

			foreach (Invocation i in invokes.ToArray())
			{
				if (i.time > time || !invokes.Contains(i)) continue;
				if (i.repeat >= 0) i.time += i.repeat; else invokes.Remove(i);
				if (i.target.destroyed) { invokes.Remove(i); continue; }
				Call(i.target, i.method, null);
			}

			ResumeCoroutines(false);
			ResumeCoroutines(true);
			EndOfFrame();
		}

		static void RunStarts()
		{
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (!b.started && !b.destroyed && b.isActiveAndEnabled) { b.started = true; Send(b, "Start"); }
		}

		static void EndOfFrame()
		{
			while (destroyQueue.Count > 0)
			{
				Object[] queue = destroyQueue.ToArray();
				destroyQueue.Clear();
				foreach (Object o in queue) DestroyNow(o);
			}
			objects.RemoveAll(o => o.destroyed);
			behaviours.RemoveAll(b => b.destroyed);
			bodies.RemoveAll(b => b.destroyed);
			coroutines.RemoveAll(c => c.done);

			foreach (AsyncOperation op in sceneLoads.ToArray())
				if (op.allowSceneActivation) { sceneLoads.Clear(); SwapScene(op.sceneName); op.isDone = true; break; }
		}

		internal static void LoadScene(string name)
		{
			sceneLoads.Clear();
			sceneLoads.Add(new AsyncOperation { sceneName = name });
		}

		internal static AsyncOperation LoadSceneAsync(string name)
		{
			var op = new AsyncOperation { sceneName = name };
			sceneLoads.Add(op);
			return op;
		}

		static void SwapScene(string name)
		{
			if (!builders.ContainsKey(name)) throw new ArgumentException("No scene named " + name);
			// Every root object is destroyed, as nothing here marks objects to survive a load. The
			// engine keeps the objects passed to DontDestroyOnLoad.
			foreach (GameObject go in objects.ToArray())
				if (go.trans.parentT == null && !go.destroyed) DestroyNow(go);
			objects.Clear(); behaviours.Clear(); bodies.Clear(); invokes.Clear(); coroutines.Clear(); destroyQueue.Clear();
			SceneName = name;
			loading = true;
			try { builders[name](); }
			finally { loading = false; }
			foreach (GameObject go in objects.ToArray())
				if (go.trans.parentT == null && go.activeInHierarchy) ActiveChanged(go, true);
		}

		/// <summary>Awake, OnEnable on an object that became active in the hierarchy; OnDisable on one that stopped being.</summary>
		internal static void ActiveChanged(GameObject go, bool nowActive)
		{
			if (loading) return;
			foreach (Component c in go.components.ToArray())
			{
				if (!(c is MonoBehaviour b) || b.destroyed) continue;
				if (nowActive)
				{
					if (!b.awoken) { b.awoken = true; Send(b, "Awake"); }
					if (b.enabled && !b.destroyed) Send(b, "OnEnable");
				}
				else
				{
					if (b.enabled) Send(b, "OnDisable");
					StopCoroutines(b);
				}
			}
			foreach (Transform child in go.trans.children.ToArray())
				if (child.owner.activeSelf) ActiveChanged(child.owner, nowActive);
		}

		internal static void Added(Component c)
		{
			if (c is Rigidbody rb) bodies.Add(rb);
			if (!(c is MonoBehaviour b)) return;
			behaviours.Add(b);
			if (!loading && c.gameObject.activeInHierarchy)
			{
				b.awoken = true;
				Send(b, "Awake");
				if (b.enabled && !b.destroyed) Send(b, "OnEnable");
			}
		}

		internal static void Destroy(Object o)
		{
			// Destroying a prefab is ignored here without any message, whereas the engine refuses
			// it with an error.
			if (o == null || o is GameObject g && g.isAsset) return;
			destroyQueue.Add(o);
		}

		static void DestroyNow(Object o)
		{
			if (o.destroyed) return;
			if (o is GameObject go)
			{
				if (go.activeInHierarchy) ActiveChanged(go, false);
				MarkDestroyed(go);
				go.trans.parentT?.children.Remove(go.trans);
				return;
			}
			if (o is not Component c)
			{
				o.destroyed = true;
				return;
			}
			if (c is MonoBehaviour b)
			{
				if (b.isActiveAndEnabled) Send(b, "OnDisable");
				if (b.awoken) Send(b, "OnDestroy");
				StopCoroutines(b);
			}
			c.destroyed = true;
			c.owner.components.Remove(c);
		}

		static void MarkDestroyed(GameObject go)
		{
			foreach (Transform child in go.trans.children.ToArray()) MarkDestroyed(child.owner);
			foreach (Component c in go.components)
			{
				if (c is MonoBehaviour b && b.awoken) Send(b, "OnDestroy");
				c.destroyed = true;
			}
			go.destroyed = true;
			invokes.RemoveAll(i => i.target.owner == go);
		}

		// ---- messages, Invoke and coroutines ----

		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

		/// <summary>Finds a method by name on the class or its bases, private ones too.</summary>
		internal static MethodInfo FindMethod(Type type, string name, int parameters)
		{
			var key = (type, name, parameters);
			if (methods.TryGetValue(key, out MethodInfo found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length == parameters) { found = m; break; }
			methods[key] = found;
			return found;
		}

		internal static void Send(MonoBehaviour b, string message, object arg = null)
		{
			MethodInfo m = FindMethod(b.GetType(), message, arg == null ? 0 : 1);
			if (m == null && arg != null) m = FindMethod(b.GetType(), message, 0);
			if (m != null) Invoke(b, m, m.GetParameters().Length == 0 ? null : new[] { arg });
		}

		static void Call(MonoBehaviour b, string method, object arg)
		{
			MethodInfo m = FindMethod(b.GetType(), method, 0);
			if (m == null) Print("Trying to Invoke method: " + b.GetType().Name + "." + method + " couldn't be called.");
			else Invoke(b, m, null);
		}

		static void Invoke(MonoBehaviour b, MethodInfo m, object[] args)
		{
			try
			{
				object result = m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, args, null);
				if (result is IEnumerator routine) StartCoroutine(b, routine, m.Name);
			}
			catch (Exception e) { LogException(e); }
		}

		internal static void AddInvoke(MonoBehaviour target, string method, float delay, float repeat)
		{
			invokes.Add(new Invocation { target = target, method = method, time = time + delay, repeat = repeat });
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
		{
			if (!owner.gameObject.activeInHierarchy)
			{
				Print("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			var c = new Coroutine { owner = owner, methodName = name };
			c.stack.Push(routine);
			coroutines.Add(c);
			Step(c);
			return c;
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (Coroutine c in coroutines) if (c.owner == owner) c.done = true;
		}

		static void Step(Coroutine c)
		{
			c.steppedFrame = frame;
			c.waitingOn = null;
			while (!c.done)
			{
				IEnumerator top = c.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { LogException(e); c.done = true; return; }
				if (c.done) return;
				if (!more)
				{
					c.stack.Pop();
					if (c.stack.Count == 0) c.done = true;
					continue;
				}
				if (top.Current is IEnumerator nested) { c.stack.Push(nested); continue; }
				c.waitingOn = top.Current;
				if (c.waitingOn is WaitForSeconds w) c.resumeAt = time + w.seconds;
				return;
			}
		}

		static void ResumeCoroutines(bool endOfFrame)
		{
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (c.done || c.owner.destroyed) { c.done = true; continue; }
				object w = c.waitingOn;
				bool ready;
				if (endOfFrame) ready = w is WaitForEndOfFrame;
				else ready = c.steppedFrame < frame && (!(w is YieldInstruction) || w is WaitForSeconds && time >= c.resumeAt
					|| w is AsyncOperation op && op.isDone || w is Coroutine other && other.done);
				if (ready) Step(c);
			}
		}

		// ---- Instantiate ----

		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			var pairs = new List<KeyValuePair<Component, Component>>();
			bool wasLoading = loading;
			loading = true;
			GameObject copy;
			try
			{
				copy = CopyTree(source, map, pairs);
				foreach (var pair in pairs) CopyFields(pair.Key, pair.Value, map);
				copy.name = source.name + "(Clone)";
				copy.trans.position = position ?? source.trans.position;
				copy.trans.rotation = rotation ?? source.trans.rotation;
			}
			finally { loading = wasLoading; }
			if (!loading && copy.activeInHierarchy) ActiveChanged(copy, true);
			return map[original];
		}

		static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			var copy = new GameObject(source.name, source.trans is RectTransform);
			copy.tag = source.tag;
			copy.layer = source.layer;
			copy.SetActive(source.activeSelf);
			map[source] = copy;
			map[source.trans] = copy.trans;
			pairs.Add(new KeyValuePair<Component, Component>(source.trans, copy.trans));
			foreach (Component c in source.components)
			{
				if (c is Transform || c.destroyed) continue;
				Component d = copy.Attach(c.GetType());
				map[c] = d;
				pairs.Add(new KeyValuePair<Component, Component>(c, d));
			}
			foreach (Transform child in source.trans.children)
				CopyTree(child.owner, map, pairs).trans.SetParent(copy.trans, false);
			return copy;
		}

		static void CopyFields(object source, object copy, Dictionary<Object, Object> map)
		{
			for (Type t = source.GetType(); t != typeof(Object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsDefined(typeof(NonSerializedAttribute)) && !f.IsInitOnly) f.SetValue(copy, MapValue(f.GetValue(source), map));
		}

		static object MapValue(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o) return map.TryGetValue(o, out Object c) ? c : o;
			if (value is Array a && !a.GetType().GetElementType().IsValueType)
			{
				var copy = (Array)a.Clone();
				for (int i = 0; i < a.Length; i++) copy.SetValue(MapValue(a.GetValue(i), map), i);
				return copy;
			}
			return value;
		}
	}
}
