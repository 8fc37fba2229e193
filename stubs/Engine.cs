// Stand-in for the Unity engine's player loop (no Unity API of its own): scenes, prefabs, the
// messages Unity sends to scripts by name, coroutines, the frame and a gravity step. The example
// program drives it; it holds no game logic.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Facebook.Unity;
using GoogleMobileAds.Api;
using UnityEngine.Purchasing;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        internal static readonly List<GameObject> pendingDestroy = new List<GameObject>();
        internal static readonly List<Coroutine> routines = new List<Coroutine>();
        static double now;
        static int frame;
        static string prefsFile;

        /// <summary>Scene builders by scene name; a name with none loads an empty scene.</summary>
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        public static string sceneName { get; private set; }
        /// <summary>Exceptions thrown by scripts' messages and coroutines, as Unity's console logs them.</summary>
        public static readonly List<Exception> errors = new List<Exception>();
        public static TextWriter log = Console.Error;

        /// <summary>The scene's live objects, in creation order.</summary>
        public static IEnumerable<GameObject> sceneObjects { get { return objects.ToArray(); } }

        /// <summary>Takes the object and its children out of the scene and serves it to Resources.Load.</summary>
        public static void AddPrefab(string name, GameObject go)
        {
            prefabs[name] = go;
            ForTree(go, o => { o.prefab = true; objects.Remove(o); });
        }

        public static void LoadScene(string name)
        {
            foreach (GameObject go in objects) go.destroyed = true;
            objects.Clear();
            prefabs.Clear();
            pendingDestroy.Clear();
            routines.Clear();
            sceneName = name;
            if (name == null) return;
            Console.WriteLine("scene loaded: " + name);
            Action build;
            if (scenes.TryGetValue(name, out build)) build();
            foreach (GameObject go in objects.ToArray())
                if (go.transform.parent == null) AwakeTree(go);
        }

        /// <summary>Reads PlayerPrefs from the file, and saves them there on every change.</summary>
        public static void UsePrefsFile(string path)
        {
            prefsFile = path;
            if (!File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.LastIndexOf('=');
                if (eq > 0) PlayerPrefs.ints[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
            }
        }

        internal static void SavePrefs()
        {
            if (prefsFile == null) return;
            List<string> lines = new List<string>();
            foreach (var p in PlayerPrefs.ints) lines.Add(p.Key + "=" + p.Value);
            File.WriteAllLines(prefsFile, lines);
        }

        /// <summary>Clears the scene and everything the engine and the other stand-ins keep.</summary>
        public static void Reset()
        {
            LoadScene(null);
            scenes.Clear();
            errors.Clear();
            PlayerPrefs.ints.Clear();
            prefsFile = null;
            Time.timeScale = 1;
            Time.deltaTime = 0;
            Physics.gravity = new Vector3(0, -9.81f, 0);
            Application.targetFrameRate = -1;
            Application.openedURLs.Clear();
            Input.mouseDown = Input.mouseUp = false;
            Input.keyDown = null;
            Input.mousePosition = Vector3.zero;
            FB.Reset();
            RewardBasedVideoAd.Reset();
            UnityPurchasing.Reset();
        }

        /// <summary>Runs one frame of the given real length.</summary>
        public static void Frame(float seconds)
        {
            frame++;
            Time.deltaTime = seconds * Time.timeScale;
            now += Time.deltaTime;
            MonoBehaviour[] live = Behaviours();
            foreach (MonoBehaviour b in live)
                if (b.awoken && !b.started && Live(b)) { b.started = true; Call(b, "Start"); }
            foreach (MonoBehaviour b in live) if (b.started && Live(b)) Call(b, "FixedUpdate");
            foreach (MonoBehaviour b in live) if (b.started && Live(b)) Call(b, "Update");
            foreach (Coroutine c in routines.ToArray())
                if (routines.Contains(c) && c.frame < frame && c.resumeAt <= now) Step(c);
            foreach (GameObject go in objects.ToArray())
            {
                Rigidbody body = go.GetComponent<Rigidbody>();
                if (body == null || body.isKinematic || !body.useGravity || !go.activeInHierarchy) continue;
                body.velocity += Physics.gravity * Time.deltaTime;
                go.transform.position += body.velocity * Time.deltaTime;
            }
            foreach (GameObject go in pendingDestroy.ToArray()) DestroyNow(go);
            pendingDestroy.Clear();
            Input.mouseDown = Input.mouseUp = false;
            Input.keyDown = null;
        }

        /// <summary>Sends a message (OnMouseDown, OnTriggerEnter, ...) to the object's scripts.</summary>
        public static void Send(GameObject target, string message, object argument = null)
        {
            foreach (Component c in target.components.ToArray())
                if (c is MonoBehaviour b && Live(b)) Call(b, message, argument);
        }

        /// <summary>Sends a message to every active script of the scene.</summary>
        public static void Broadcast(string message, object argument = null)
        {
            foreach (MonoBehaviour b in Behaviours()) if (Live(b)) Call(b, message, argument);
        }

        /// <summary>Writes a script's exception to the log and keeps it, as Unity's console does.</summary>
        public static void LogException(Exception e)
        {
            if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            errors.Add(e);
            log.WriteLine(e);
        }

        static MonoBehaviour[] Behaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in objects)
                foreach (Component c in go.components)
                    if (c is MonoBehaviour b) list.Add(b);
            return list.ToArray();
        }

        static bool Live(MonoBehaviour b)
        {
            return b.enabled && !b.gameObject.destroyed && !b.gameObject.prefab && b.gameObject.activeInHierarchy;
        }

        static void Call(MonoBehaviour b, string message, object argument = null)
        {
            MethodInfo m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) return;
            try { m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { argument }); }
            catch (Exception e) { LogException(e); }
        }

        internal static void Step(Coroutine c)
        {
            try
            {
                if (!c.routine.MoveNext()) { routines.Remove(c); return; }
                WaitForSeconds wait = c.routine.Current as WaitForSeconds;
                c.resumeAt = now + (wait != null ? wait.seconds : 0);
                c.frame = frame;
            }
            catch (Exception e)
            {
                routines.Remove(c);
                LogException(e);
            }
        }

        internal static void StopInactiveRoutines()
        {
            routines.RemoveAll(c => c.owner.gameObject.destroyed || !c.owner.gameObject.activeInHierarchy);
        }

        internal static void AwakeTree(GameObject root)
        {
            if (root.prefab || !root.activeInHierarchy) return;
            foreach (Component c in root.components.ToArray())
                if (c is MonoBehaviour b && !b.awoken && Live(b)) { b.awoken = true; Call(b, "Awake"); }
            foreach (Transform child in root.transform.children.ToArray()) AwakeTree(child.gameObject);
        }

        static void ForTree(GameObject root, Action<GameObject> action)
        {
            action(root);
            foreach (Transform child in root.transform.children.ToArray()) ForTree(child.gameObject, action);
        }

        static void DestroyNow(GameObject go)
        {
            if (go.destroyed) return;
            go.transform.parent = null;
            ForTree(go, o => { o.destroyed = true; objects.Remove(o); });
            StopInactiveRoutines();
        }

        /// <summary>
        /// Instantiate: copies the hierarchy, the components' public fields (a renderer gets its own
        /// material, references into the copied hierarchy point at the copies), then wakes the copy.
        /// </summary>
        internal static GameObject Copy(GameObject original, Vector3 position, Quaternion rotation)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            List<KeyValuePair<Component, Component>> copied = new List<KeyValuePair<Component, Component>>();
            GameObject root = CopyTree(original, null, map, copied);
            root.name = original.name + "(Clone)";
            root.transform.position = position;
            root.transform.rotation = rotation;
            foreach (var pair in copied)
            {
                Component source = pair.Key, c = pair.Value;
                for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsInitOnly) continue;
                        object value = f.GetValue(source);
                        Object mapped;
                        if (value is Material m) value = m.Copy();
                        else if (value is Object o && map.TryGetValue(o, out mapped)) value = mapped;
                        else if (!(value == null || value is string || value is Object || f.FieldType.IsValueType)) continue;
                        f.SetValue(c, value);
                    }
            }
            AwakeTree(root);
            return root;
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> copied)
        {
            GameObject go = new GameObject(source.name) { tag = source.tag, active = source.active };
            go.transform.position = source.transform.position;
            go.transform.rotation = source.transform.rotation;
            go.transform.localScale = source.transform.localScale;
            go.transform.parent = parent;
            map[source] = go;
            map[source.transform] = go.transform;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType());
                copy.gameObject = go;
                go.components.Add(copy);
                map[c] = copy;
                copied.Add(new KeyValuePair<Component, Component>(c, copy));
            }
            foreach (Transform child in source.transform.children) CopyTree(child.gameObject, go.transform, map, copied);
            return go;
        }
    }
}
