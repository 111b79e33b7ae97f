// Stand-in for the engine's rendering, audio, GUI elements, settings and web request (UnityEngine).
// Plain: these hold their values; the camera projects for real so the mouse can pick; a screenshot is a blank
// image; an audio source set to play on awake plays its clip when its object starts, and a clip placeholder
// has a length so "is playing" ends; WWW does a real GET.
using System;
using System.Collections;
using System.Linq;

namespace UnityEngine
{
    public class Texture : Object { public int width = 64, height = 64; public FilterMode filterMode; public TextureWrapMode wrapMode; }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureWrapMode { Repeat, Clamp }
    public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }
    public class Texture2D : Texture
    {
        // A 1x1 blank PNG: what a screenshot writes here.
        public static readonly byte[] BlankPng = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==");
        public Texture2D(int w, int h) { width = w; height = h; }
        public Texture2D(int w, int h, TextureFormat f, bool mipmap) : this(w, h) { }
        public void ReadPixels(Rect r, int x, int y) { }
        public void Apply() { }
        public void SetPixel(int x, int y, Color c) { }
        public Color GetPixel(int x, int y) => Color.white;
        public byte[] EncodeToPNG() => BlankPng;
    }
    public class RenderTexture : Texture
    {
        public static RenderTexture active;
        public RenderTexture(int w, int h, int depth) { width = w; height = h; }
        public void Release() { }
    }
    public class MovieTexture : Texture
    {
        float end = -1;
        public float duration = 1;
        public bool loop;
        public AudioClip audioClip;
        public bool isPlaying => Time.time < end;
        public void Play() => end = Time.time + duration;
        public void Stop() => end = -1;
        public void Pause() => end = -1;
    }
    public class Font : Object { public Material material; }
    public class TextAsset : Object { public string text = ""; public byte[] bytes = new byte[0]; }
    public class Shader : Object { public static Shader Find(string n) => new Shader { name = n }; }
    public class Material : Object
    {
        public Color color = Color.white;
        public Shader shader;
        public Texture mainTexture;
        public Vector2 mainTextureOffset, mainTextureScale = new Vector2(1, 1);
        public Material() { }
        public Material(Material m) { color = m.color; shader = m.shader; mainTexture = m.mainTexture; name = m.name; }
        public Material(Shader s) { shader = s; }
        public void SetColor(string n, Color c) { if (n == "_Color") color = c; }
        public Color GetColor(string n) => color;
        public void SetFloat(string n, float v) { }
        public void SetTexture(string n, Texture t) { }
    }
    public class Mesh : Object { public Vector3[] vertices = new Vector3[0]; public int[] triangles = new int[0]; public Vector2[] uv; public Vector3[] normals; public Bounds bounds; public void RecalculateNormals() { } public void RecalculateBounds() { } public void Clear() { } }
    public class MeshFilter : Component { public Mesh mesh = new Mesh(), sharedMesh; }

    public class Renderer : Component
    {
        public bool enabled = true, castShadows = true, receiveShadows = true;
        public int lightmapIndex = -1;
        Material[] mats = { new Material() };
        public Material material { get => mats[0]; set => mats[0] = value; }
        public Material sharedMaterial { get => mats[0]; set => mats[0] = value; }
        public Material[] materials { get => mats; set => mats = value.Length > 0 ? value : new[] { new Material() }; }
        public Material[] sharedMaterials { get => mats; set => materials = value; }
        public Bounds bounds => new Bounds(transform.position, transform.lossyScale);
        public bool isVisible => enabled;
        internal override Component CloneFor(GameObject owner) { var r = (Renderer)base.CloneFor(owner); r.mats = mats.Select(m => m == null ? null : new Material(m)).ToArray(); return r; }
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class LineRenderer : Renderer
    {
        public Vector3[] points = new Vector3[2];
        public bool useWorldSpace = true;
        public void SetVertexCount(int n) => Array.Resize(ref points, n);
        public void SetPosition(int i, Vector3 p) { if (i >= points.Length) Array.Resize(ref points, i + 1); points[i] = p; }
        public void SetWidth(float a, float b) { }
        public void SetColors(Color a, Color b) { }
    }
    public class TrailRenderer : Renderer { public float time; }
    public class ParticleRenderer : Renderer { }
    public class ParticleEmitter : Component
    {
        public bool emit = true, enabled = true, useWorldSpace;
        public float minSize, maxSize, minEnergy, maxEnergy, minEmission, maxEmission;
        public Vector3 worldVelocity, localVelocity, rndVelocity;
        public void Emit() { }
        public void Emit(int n) { }
        public void ClearParticles() { }
    }
    public class ParticleAnimator : Component { public bool autodestruct; public Vector3 force; }
    public class Projector : Behaviour { public Material material; }
    public class Skybox : Behaviour { public Material material; }
    public class LensFlare : Behaviour { public float brightness; }
    public class Animation : Behaviour, IEnumerable
    {
        readonly System.Collections.Generic.Dictionary<string, AnimationState> states = new System.Collections.Generic.Dictionary<string, AnimationState>();
        public bool playAutomatically = true, isPlaying;
        public WrapMode wrapMode;
        public AnimationState this[string n] => states.TryGetValue(n, out var s) ? s : states[n] = new AnimationState { name = n };
        public bool Play() => isPlaying = true;
        public bool Play(string n) => isPlaying = true;
        public void CrossFade(string n) => isPlaying = true;
        public void Stop() => isPlaying = false;
        public IEnumerator GetEnumerator() => states.Values.GetEnumerator();
    }
    public class AnimationState { public string name; public float speed = 1, time, weight = 1, normalizedTime; public bool enabled; public WrapMode wrapMode; }
    public enum WrapMode { Default, Once, Loop = 2, PingPong = 4, ClampForever = 8 }

    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
    public class Camera : Behaviour
    {
        public float fieldOfView = 60, nearClipPlane = 0.3f, farClipPlane = 1000, depth, aspect = 4f / 3f, orthographicSize = 5;
        public bool orthographic;
        public int cullingMask = -1;
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public Color backgroundColor = new Color(0.19f, 0.3f, 0.47f, 0);
        public RenderTexture targetTexture;
        public Rect rect = new Rect(0, 0, 1, 1);
        public Rect pixelRect { get => new Rect(0, 0, Screen.width, Screen.height); set { } }
        public float pixelWidth => Screen.width;
        public float pixelHeight => Screen.height;
        public static Camera main { get { var g = GameObject.FindGameObjectWithTag("MainCamera"); return g ? g.camera : null; } }
        public static Camera[] allCameras => Object.FindObjectsOfType(typeof(Camera)).Cast<Camera>().Where(c => c.enabled).ToArray();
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
        public Vector3 ScreenToWorldPoint(Vector3 p) => ScreenPointToRay(p).GetPoint(p.z);
        public Vector3 WorldToViewportPoint(Vector3 w) { var s = WorldToScreenPoint(w); return new Vector3(s.x / Screen.width, s.y / Screen.height, s.z); }
        public void Render() { }
    }
    public class GUILayer : Behaviour { }
    public class FlareLayer : Behaviour { }
    public class AudioListener : Behaviour { public static float volume = 1; public static bool pause; }
    public enum LightType { Spot, Directional, Point }
    public enum LightShadows { None, Hard, Soft }
    public class Light : Behaviour { public Color color = Color.white; public float intensity = 1, range = 10, spotAngle = 30, shadowStrength = 1; public LightType type; public LightShadows shadows; }

    public class GUIElement : Behaviour { }
    public class GUITexture : GUIElement { public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f); public Texture texture; public Rect pixelInset; }
    public class GUIText : GUIElement { public string text = ""; public Material material; public Font font; public int fontSize; public Vector2 pixelOffset; public TextAnchor anchor; }

    public class AudioClip : Object { public float length = 1; public int frequency = 44100, samples = 44100; public bool isReadyToPlay = true; }
    public enum AudioRolloffMode { Logarithmic, Linear, Custom }
    public enum AudioVelocityUpdateMode { Auto, Fixed, Dynamic }
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1, pitch = 1, minDistance = 1, maxDistance = 500, dopplerLevel = 1, panLevel = 1, pan, spread, priority = 128, time;
        public bool loop, playOnAwake = true, mute, ignoreListenerVolume, ignoreListenerPause, bypassEffects;
        public AudioRolloffMode rolloffMode;
        public AudioVelocityUpdateMode velocityUpdateMode;
        float started = float.NaN;
        bool woke;
        // When its object starts: a source that plays on awake plays its clip.
        internal void Wake() { if (!woke && playOnAwake && clip != null) Play(); woke = true; }
        public bool isPlaying => !float.IsNaN(started) && (loop || clip != null && Time.time - started < clip.length / Math.Max(Math.Abs(pitch), 0.01f));
        public void Play() => started = Time.time;
        public void Play(ulong delay) => Play();
        public void Stop() => started = float.NaN;
        public void Pause() => started = float.NaN;
        public void PlayOneShot(AudioClip c) { }
        public void PlayOneShot(AudioClip c, float v) { }
        public static void PlayClipAtPoint(AudioClip c, Vector3 p) { }
        public static void PlayClipAtPoint(AudioClip c, Vector3 p, float v) { }
    }

    public enum FogMode { Linear = 1, Exponential, ExponentialSquared }
    public static class RenderSettings
    {
        public static bool fog;
        public static FogMode fogMode = FogMode.ExponentialSquared;
        public static Color fogColor = Color.gray, ambientLight = new Color(0.2f, 0.2f, 0.2f, 1);
        public static float fogDensity = 0.01f, fogStartDistance, fogEndDistance = 300, haloStrength, flareStrength;
        public static Material skybox;
    }
    public enum QualityLevel { Fastest, Fast, Simple, Good, Beautiful, Fantastic }
    public static class QualitySettings
    {
        public static QualityLevel currentLevel = QualityLevel.Good;
        public static float shadowDistance = 150;
        public static int pixelLightCount = 2, antiAliasing, masterTextureLimit;
        public static void SetQualityLevel(int i) => currentLevel = (QualityLevel)i;
        public static int GetQualityLevel() => (int)currentLevel;
    }
    public enum LightmapsMode { Single, Dual, Directional }
    public class LightmapData { public Texture2D lightmapFar, lightmapNear; }
    public static class LightmapSettings { public static LightmapData[] lightmaps = new LightmapData[0]; public static LightmapsMode lightmapsMode; }

    // A real GET; yielded from a coroutine, it resumes when the answer (or the failure) is in.
    public class WWW : IDisposable
    {
        readonly System.Threading.Tasks.Task<byte[]> task;
        static readonly System.Net.Http.HttpClient http = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        public string url;
        public WWW(string url) { this.url = url; task = http.GetByteArrayAsync(url); }
        // The frame that asks waits for the GET (fixed-step frames: a reply never depends on how fast frames run).
        public bool isDone => ((IAsyncResult)task).AsyncWaitHandle.WaitOne();
        public float progress => isDone ? 1 : 0;
        public string error { get { if (!isDone) return null; return task.IsFaulted ? task.Exception.InnerException.Message : task.IsCanceled ? "timeout" : null; } }
        public byte[] bytes => isDone && task.Status == System.Threading.Tasks.TaskStatus.RanToCompletion ? task.Result : new byte[0];
        public string text => System.Text.Encoding.UTF8.GetString(bytes);
        public static string EscapeURL(string s) => Uri.EscapeDataString(s);
        public static string EscapeURL(string s, System.Text.Encoding e) => Uri.EscapeDataString(s);
        public void Dispose() { }
    }
}
