// Stand-in for the engine's rendering, audio, GUI elements, settings and web request (UnityEngine).
// Plain: these hold their values; the camera projects for real so the mouse can pick; a screenshot is a blank
// image; an audio source set to play on awake plays its clip when its object starts, and a clip placeholder
// has a length so "is playing" ends; WWW does a real GET.
using System;
using System.Collections;
using System.Linq;

namespace UnityEngine
{
    public class Texture : Object { public int width = 64, height = 64; }
    public enum TextureFormat { RGB24 = 3 }
    public class Texture2D : Texture
    {
        // A 1x1 blank PNG: what a screenshot writes here.
        public static readonly byte[] BlankPng = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==");
        public Texture2D(int w, int h) { width = w; height = h; }
        public Texture2D(int w, int h, TextureFormat f, bool mipmap) : this(w, h) { }
        /// <summary>
        /// Copies nothing in this stub; Unity's ReadPixels reads the active render target into the
        /// texture.
        /// </summary>
        public void ReadPixels(Rect r, int x, int y) { }
        /// <summary>
        /// Returns the same fixed blank image whatever the texture holds, where Unity encodes the
        /// texture's own pixels.
        /// </summary>
        public byte[] EncodeToPNG() => BlankPng;
    }
    public class RenderTexture : Texture
    {
        public static RenderTexture active;
        public RenderTexture(int w, int h, int depth) { width = w; height = h; }
    }
    public class MovieTexture : Texture
    {
        float end = -1;
        public float duration = 1;
        public bool isPlaying => Time.time < end;
        public void Play() => end = Time.time + duration;
    }
    public class Font : Object { }
    public class TextAsset : Object { public string text = ""; }
    /// <summary>
    /// Always gives a new shader with the asked name here, where Unity returns null for a shader it
    /// cannot find.
    /// </summary>
    public class Shader : Object { public static Shader Find(string n) => new Shader { name = n }; }
    public class Material : Object
    {
        public Color color = Color.white;
        public Shader shader;
        public Material() { }
        public Material(Material m) { color = m.color; shader = m.shader; name = m.name; }
    }
    public class MeshFilter : Component { }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material[] mats = { new Material() };
        public Material material { get => mats[0]; set => mats[0] = value; }
        public Material[] materials { get => mats; set => mats = value.Length > 0 ? value : new[] { new Material() }; }
        internal override Component CloneFor(GameObject owner) { var r = (Renderer)base.CloneFor(owner); r.mats = mats.Select(m => m == null ? null : new Material(m)).ToArray(); return r; }
    }
    public class MeshRenderer : Renderer { }
    public class LineRenderer : Renderer
    {
        public Vector3[] points = new Vector3[2];
        public void SetPosition(int i, Vector3 p) { if (i >= points.Length) Array.Resize(ref points, i + 1); points[i] = p; }
    }
    public class ParticleEmitter : Component
    {
        public bool emit = true;
        public Vector3 worldVelocity;
    }
    public class Animation : Behaviour, IEnumerable
    {
        readonly System.Collections.Generic.Dictionary<string, AnimationState> states = new System.Collections.Generic.Dictionary<string, AnimationState>();
        public AnimationState this[string n] => states.TryGetValue(n, out var s) ? s : states[n] = new AnimationState { name = n };
        public IEnumerator GetEnumerator() => states.Values.GetEnumerator();
    }
    public class AnimationState { public string name; public float speed = 1; }

    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }
    public class Camera : Behaviour
    {
        public float fieldOfView = 60, farClipPlane = 1000, depth;
        public int cullingMask = -1;
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public Color backgroundColor = new Color(0.19f, 0.3f, 0.47f, 0);
        public RenderTexture targetTexture;
        /// <summary>
        /// The setter ignores its value here, unlike Unity, where setting pixelRect changes the
        /// part of the screen the camera draws to.
        /// </summary>
        public Rect pixelRect { get => new Rect(0, 0, Screen.width, Screen.height); set { } }
        public static Camera main { get { var g = GameObject.FindGameObjectWithTag("MainCamera"); return g ? g.camera : null; } }
        float Scale => (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
        public Ray ScreenPointToRay(Vector3 p)
        {
            float nx = (p.x / Screen.width) * 2 - 1, ny = (p.y / Screen.height) * 2 - 1, aspectNow = (float)Screen.width / Screen.height;
            var dir = new Vector3(nx * Scale * aspectNow, ny * Scale, 1);
            return new Ray(transform.position, transform.TransformDirection(dir));
        }
        public Vector3 WorldToScreenPoint(Vector3 w)
        {
            Vector3 l = Quaternion.Inverse(transform.rotation) * (w - transform.position);
            float aspectNow = (float)Screen.width / Screen.height;
            if (Math.Abs(l.z) < 1e-6f) l.z = 1e-6f;
            return new Vector3((l.x / (l.z * Scale * aspectNow) + 1) / 2 * Screen.width, (l.y / (l.z * Scale) + 1) / 2 * Screen.height, l.z);
        }
        /// <summary>
        /// Draws nothing here, where Unity renders the camera's view.
        /// </summary>
        public void Render() { }
    }
    public class AudioListener : Behaviour { public static float volume = 1; public static bool pause; }
    public enum LightType { Directional }
    public class Light : Behaviour { public Color color = Color.white; public LightType type; }

    public class GUIElement : Behaviour { }
    public class GUITexture : GUIElement { public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f); public Texture texture; public Rect pixelInset; }
    public class GUIText : GUIElement { public string text = ""; }

    public class AudioClip : Object { public float length = 1; }
    public enum AudioRolloffMode { Logarithmic, Linear }
    public enum AudioVelocityUpdateMode { Dynamic }
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1, pitch = 1, minDistance = 1, maxDistance = 500, dopplerLevel = 1;
        public bool loop, playOnAwake = true;
        public AudioRolloffMode rolloffMode;
        public AudioVelocityUpdateMode velocityUpdateMode;
        float started = float.NaN;
        bool woke;
        // When its object starts: a source that plays on awake plays its clip.
        internal void Wake() { if (!woke && playOnAwake && clip != null) Play(); woke = true; }
        public bool isPlaying => !float.IsNaN(started) && (loop || clip != null && Time.time - started < clip.length / Math.Max(Math.Abs(pitch), 0.01f));
        public void Play() => started = Time.time;
        public void Stop() => started = float.NaN;
        public void Pause() => started = float.NaN;
    }

    public enum FogMode { Linear = 1, ExponentialSquared }
    public static class RenderSettings
    {
        public static bool fog;
        public static FogMode fogMode = FogMode.ExponentialSquared;
        public static Color fogColor = Color.gray, ambientLight = new Color(0.2f, 0.2f, 0.2f, 1);
        public static float fogStartDistance, fogEndDistance = 300;
        public static Material skybox;
    }
    public enum QualityLevel { Fastest, Good, Fantastic }
    public static class QualitySettings
    {
        public static QualityLevel currentLevel = QualityLevel.Good;
        public static float shadowDistance = 150;
    }
    public class LightmapData { public Texture2D lightmapFar, lightmapNear; }
    public static class LightmapSettings { public static LightmapData[] lightmaps = new LightmapData[0]; }

    // A real GET; yielded from a coroutine, it resumes when the answer (or the failure) is in.
    public class WWW : IDisposable
    {
        readonly System.Threading.Tasks.Task<byte[]> task;
        static readonly System.Net.Http.HttpClient http = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        public string url;
        public WWW(string url) { this.url = url; task = http.GetByteArrayAsync(url); }
        // The frame that asks waits for the GET (fixed-step frames: a reply never depends on how fast frames run).
        public bool isDone => ((IAsyncResult)task).AsyncWaitHandle.WaitOne();
        public string error { get { if (!isDone) return null; return task.IsFaulted ? task.Exception.InnerException.Message : task.IsCanceled ? "timeout" : null; } }
        public byte[] bytes => isDone && task.Status == System.Threading.Tasks.TaskStatus.RanToCompletion ? task.Result : new byte[0];
        /// <summary>
        /// The encoding argument is ignored here, while Unity's EscapeURL uses it.
        /// </summary>
        public static string EscapeURL(string s, System.Text.Encoding e) => Uri.EscapeDataString(s);
        public void Dispose() { }
    }
}
