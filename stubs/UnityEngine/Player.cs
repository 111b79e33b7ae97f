// Stand-in for the engine player's loop (UnityEngine): the scene's objects, messages, coroutines,
// deferred destroy, level loading through the host's scene builder, Time, Input, Application, Screen, Debug.
// Plain working code: a fixed step per frame, so runs repeat.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Player
    {
        internal class Routine { public MonoBehaviour owner; public IEnumerator body; public object wait; public float until; public Coroutine handle; }

        public static List<GameObject> scene = new List<GameObject>();
        internal static List<Object> destroyQueue = new List<Object>();
        internal static List<Routine> coroutines = new List<Routine>();
        public static Action<int> sceneBuilder;
        public static Dictionary<string, int> levelNames = new Dictionary<string, int>();
        public static int pendingLevel = -1;
        public static bool quit;
        public static Action<string> log = Console.WriteLine;

        internal static void Register(GameObject g) => scene.Add(g);
        // An object outside the scene (a prefab), or a child of one: found by nothing, cloned by Instantiate.
        public static GameObject Prefab(string name) => new GameObject(name, true);
        public static GameObject Child(GameObject parent, string name)
        {
            var g = new GameObject(name, parent.prefab);
            g.transform.parent = parent.transform;
            g.transform.localPosition = Vector3.zero;
            return g;
        }

        public static void Reset()
        {
            scene.Clear(); destroyQueue.Clear(); coroutines.Clear();
            pendingLevel = -1; quit = false;
            Time.time = 0; Time.timeScale = 1; Application.loadedLevel = 0; Input.Clear();
            GUI.Reset(); Random.source = new System.Random(1);
            Screen.SetResolution(1024, 768, false);
            AudioListener.volume = 1; AudioListener.pause = false;
        }

        static Dictionary<string, Type> typeCache = new Dictionary<string, Type>();
        public static Type FindType(string name)
        {
            if (typeCache.TryGetValue(name, out var t)) return t;
            t = AppDomain.CurrentDomain.GetAssemblies().Select(asm => asm.GetType(name) ?? asm.GetType("UnityEngine." + name)).FirstOrDefault(x => x != null && typeof(Component).IsAssignableFrom(x));
            return typeCache[name] = t;
        }

        // Loads a level now (the host's first scene) or after the current frame.
        public static void LoadLevel(int level)
        {
            pendingLevel = level;
            Application.isLoadingLevel = true;
        }
        public static void LoadNow(int level)
        {
            foreach (var g in scene.ToArray()) if (!g.transform.root.gameObject.keep) DestroyNow(g);
            Application.loadedLevel = level;
            pendingLevel = -1;
            sceneBuilder?.Invoke(level);
            Application.isLoadingLevel = false;
        }

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static MethodInfo Method(Type t, string name)
        {
            if (methods.TryGetValue((t, name), out var m)) return m;
            for (var x = t; x != null && m == null; x = x.BaseType)
                m = x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(mi => mi.Name == name && mi.GetParameters().Length <= 1);
            return methods[(t, name)] = m;
        }

        // Calls a message on one behaviour; a coroutine result is started.
        public static void Send(MonoBehaviour mb, string name, object arg)
        {
            var m = Method(mb.GetType(), name);
            if (m == null || !mb) return;
            object r;
            try { r = m.Invoke(mb, m.GetParameters().Length == 1 ? new[] { arg } : null); }
            catch (TargetInvocationException e) { Debug.LogError(name + " of " + mb.GetType().Name + " on " + mb.name + ": " + e.InnerException); return; }
            if (r is IEnumerator it) StartCoroutine(mb, it);
        }

        internal static void Awake(MonoBehaviour mb)
        {
            if (mb.awoken) return;
            mb.awoken = true;
            Send(mb, "Awake", null);
        }

        static IEnumerable<MonoBehaviour> Live() => scene.ToArray().Where(g => g.activeInHierarchy && !g.prefab).SelectMany(g => g.components.OfType<MonoBehaviour>().ToArray()).Where(m => m.enabled && !m.destroyed);

        public static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            var r = new Routine { owner = owner, body = body, handle = new Coroutine() };
            Step(r);
            if (!r.handle.done) coroutines.Add(r);
            return r.handle;
        }

        static void Step(Routine r)
        {
            bool more;
            try { more = r.body.MoveNext(); }
            catch (Exception e) { Debug.LogError("coroutine of " + r.owner?.GetType().Name + ": " + e); more = false; }
            if (!more) { r.handle.done = true; return; }
            r.wait = r.body.Current;
            if (r.wait is WaitForSeconds w) r.until = Time.time + w.seconds;
        }

        // Resumes the coroutines waiting for this point of the frame.
        static void Resume(Func<object, bool> ready)
        {
            foreach (var r in coroutines.ToArray())
            {
                if (r.handle.done || !coroutines.Contains(r)) continue;
                if (!r.owner || !r.owner.gameObject.activeInHierarchy) { coroutines.Remove(r); r.handle.done = true; continue; }
                if (!ready(r.wait)) continue;
                if (r.wait is WaitForSeconds && Time.time < r.until) continue;
                Step(r);
                if (r.handle.done) coroutines.Remove(r);
            }
        }

        public static void Frame()
        {
            foreach (var a in scene.ToArray().Where(g => g.activeInHierarchy && !g.prefab).SelectMany(g => g.GetComponents<AudioSource>())) a.Wake();
            foreach (var mb in Live()) if (!mb.started) { mb.started = true; Send(mb, "Start", null); }
            // Physics runs before FixedUpdate here, unlike Unity, where FixedUpdate comes first
            // and the physics step and its messages follow it.
            Physics.Step();
            foreach (var mb in Live()) if (mb.started) Send(mb, "FixedUpdate", null);
            Resume(w => w is WaitForFixedUpdate);
            Input.MouseEvents();
            foreach (var mb in Live()) if (mb.started) Send(mb, "Update", null);
            Resume(w => w == null || w is WaitForSeconds || w is Type || w is Coroutine c && c.done || w is WWW www && www.isDone || w is int || w is float || w is bool);
            foreach (var mb in Live()) if (mb.started) Send(mb, "LateUpdate", null);
            GUI.Begin();
            foreach (var mb in Live()) if (mb.started) Send(mb, "OnGUI", null);
            GUI.End();
            Resume(w => w is WaitForEndOfFrame);
            foreach (var o in destroyQueue.ToArray()) DestroyNow(o);
            destroyQueue.Clear();
            Input.EndFrame();
            Time.deltaTime = Time.fixedDeltaTime * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.realtimeSinceStartup += Time.fixedDeltaTime;
            if (pendingLevel >= 0) LoadNow(pendingLevel);
        }

        internal static void DestroyNow(Object o)
        {
            if (!o) return;
            if (o is GameObject g)
            {
                foreach (var ch in g.transform.children.ToArray()) DestroyNow(ch.gameObject);
                foreach (var c in g.components) c.destroyed = true;
                g.destroyed = true;
                g.transform._parent?.children.Remove(g.transform);
                scene.Remove(g);
                Physics.Forget(g);
            }
            else if (o is Component c && !(c is Transform))
            {
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                if (c is Collider col) Physics.Forget(col);
            }
        }

        // Deep copy of a hierarchy: every component with its field values; references into the copied
        // hierarchy point at the copies.
        internal static GameObject Clone(GameObject src, Vector3 position, Quaternion rotation)
        {
            var map = new Dictionary<Object, Object>();
            GameObject root = CloneTree(src, null, map);
            root.name = src.name + "(Clone)";
            root.transform.position = position;
            root.transform.rotation = rotation;
            foreach (var c in map.Values.OfType<Component>().ToArray()) Remap(c, map);
            // Awake goes to every cloned behaviour, even on inactive objects, unlike Unity, which
            // waits until the object is active.
            foreach (var g in map.Values.OfType<GameObject>()) foreach (var mb in g.components.OfType<MonoBehaviour>()) Awake(mb);
            return root;
        }

        static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            var g = new GameObject(src.name, false) { layer = src.layer, tag = src.tag, activeSelf = src.activeSelf };
            g.components.Clear();
            map[src] = g;
            foreach (var c in src.components.Where(c => !c.destroyed))
            {
                var cc = c.CloneFor(g);
                cc.destroyed = false;
                if (cc is MonoBehaviour mb) { mb.started = false; mb.awoken = false; }
                g.components.Add(cc);
                map[c] = cc;
            }
            var t = g.transform;
            t.localPosition = src.transform.localPosition; t.localRotation = src.transform.localRotation; t.localScale = src.transform.localScale;
            if (parent != null) { t._parent = parent; parent.children.Add(t); }
            foreach (var ch in src.transform.children.ToArray()) CloneTree(ch.gameObject, t, map);
            return g;
        }

        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            if (c is Transform) return;
            for (var t = c.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(c);
                    if (v is Object o && map.TryGetValue(o, out var n)) f.SetValue(c, n);
                    else if (v is System.Array arr && !(v is string))
                    {
                        var copy = (System.Array)arr.Clone();
                        if (typeof(Object).IsAssignableFrom(arr.GetType().GetElementType()))
                            for (int i = 0; i < copy.Length; i++) if (copy.GetValue(i) is Object e && map.TryGetValue(e, out var ne)) copy.SetValue(ne, i);
                        f.SetValue(c, copy);
                    }
                }
        }
    }

    public static class Time
    {
        public static float deltaTime = 0.02f, fixedDeltaTime = 0.02f, time, timeScale = 1, realtimeSinceStartup;
    }

    public static class Debug
    {
        public static void Log(object m) => Player.log("" + m);
        public static void LogError(object m) => Player.log("ERROR: " + m);
        public static void LogWarning(object m) => Player.log("WARNING: " + m);
        /// <summary>
        /// Does nothing, while Unity pauses the editor.
        /// </summary>
        public static void Break() { }
    }

    public enum RuntimePlatform { OSXPlayer, LinuxPlayer = 13 }

    public static class Application
    {
        public static int loadedLevel;
        public static bool isLoadingLevel;
        /// <summary>
        /// Fixed values, not the running platform and data folder that Unity reports.
        /// </summary>
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
        public static string dataPath = ".";
        public static void LoadLevel(int level) => Player.LoadLevel(level);
        public static void LoadLevel(string name) => Player.LoadLevel(Player.levelNames[name]);
        /// <summary>
        /// Only sets Player.quit; nothing in this class stops the frames.
        /// </summary>
        public static void Quit() => Player.quit = true;
        /// <summary>
        /// Writes the same blank PNG at once, unlike Unity, which saves the rendered frame at the
        /// end of the frame.
        /// </summary>
        public static void CaptureScreenshot(string file) => System.IO.File.WriteAllBytes(file, Texture2D.BlankPng);
        // Levels stream in over the first second of the run.
        public static bool CanStreamedLevelBeLoaded(int level) => GetStreamProgressForLevel(level) >= 1;
        public static float GetStreamProgressForLevel(int level) => Mathf.Clamp01(Time.time);
    }

    public struct Resolution { public int width, height; }

    public static class Screen
    {
        public static int width = 1024, height = 768;
        public static bool fullScreen, showCursor = true;
        /// <summary>
        /// A fixed list, not the display's modes that Unity returns.
        /// </summary>
        public static Resolution[] resolutions = { new Resolution { width = 800, height = 600 }, new Resolution { width = 1024, height = 768 }, new Resolution { width = 1280, height = 720 } };
        /// <summary>
        /// Takes effect at once here; Unity applies a resolution change after the current frame.
        /// </summary>
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
    }
}
