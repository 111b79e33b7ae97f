// Stand-in for the engine's object model (UnityEngine): Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform, coroutine markers. Plain working code written from the callers in src/.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        string _name = "";
        internal bool destroyed;
        public virtual string name { get => _name; set => _name = value; }
        public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && !o.destroyed;
        public static bool operator ==(Object a, Object b)
        {
            bool an = !a, bn = !b;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => o == null ? !this : ReferenceEquals(this, o);
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name + " (" + GetType().Name + ")";

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if (!original) throw new ArgumentException("The thing you want to instantiate is null.");
            GameObject src = original is Component c ? c.gameObject : (GameObject)original;
            GameObject clone = Player.Clone(src, position, rotation);
            return original is Component oc ? clone.GetComponent(oc.GetType()) : clone;
        }
        public static void Destroy(Object o) { if (o) Player.destroyQueue.Add(o); }
        public static void DontDestroyOnLoad(Object o) { var g = o is Component c ? c.gameObject : o as GameObject; if (g) g.transform.root.gameObject.keep = true; }
        public static Object FindObjectOfType(Type t) => Player.scene.Where(g => g.activeInHierarchy).SelectMany(g => g.components).FirstOrDefault(c => t.IsInstanceOfType(c) && !c.destroyed);
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal bool activeSelf = true, keep, prefab;
        public int layer;
        string _tag = "Untagged";
        public string tag { get => _tag; set => _tag = value; }
        public GameObject(string name) { this.name = name; Player.Register(this); AddComponent<Transform>(); }
        internal GameObject(string name, bool prefab) { this.name = name; this.prefab = prefab; if (!prefab) Player.Register(this); AddComponent<Transform>(); }
        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;
        public bool active { get => activeSelf; set => activeSelf = value; }
        public bool activeInHierarchy => activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public void SetActiveRecursively(bool v) { activeSelf = v; foreach (var c in transform.children) c.gameObject.SetActiveRecursively(v); }

        public static GameObject Find(string path)
        {
            var parts = path.Split('/');
            foreach (var g in Player.scene.ToArray())
            {
                if (g.name != parts[0] || !g.activeInHierarchy || g.transform.parent != null && parts.Length > 1) continue;
                Transform t = g.transform;
                for (int i = 1; i < parts.Length && t != null; i++) t = t.children.FirstOrDefault(ch => ch.name == parts[i] && ch.gameObject.activeSelf);
                if (t != null) return t.gameObject;
            }
            return null;
        }
        public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
        /// <summary>
        /// An undefined tag gives an empty array here, and so null from FindGameObjectWithTag,
        /// unlike Unity, which throws for a tag not defined in its tag list.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) => Player.scene.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            var g = new GameObject(type.ToString());
            g.AddComponent<MeshFilter>();
            g.AddComponent<MeshRenderer>();
            if (type == PrimitiveType.Sphere) g.AddComponent<SphereCollider>();
            else if (type == PrimitiveType.Capsule) g.AddComponent<CapsuleCollider>();
            else g.AddComponent<BoxCollider>();
            return g;
        }

        public Component GetComponent(Type t) => components.FirstOrDefault(c => t.IsInstanceOfType(c) && !c.destroyed);
        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
        public Component GetComponent(string name) { var t = Player.FindType(name); return t == null ? null : GetComponent(t); }
        public T[] GetComponents<T>() where T : Component => components.OfType<T>().Where(c => !c.destroyed).ToArray();
        public Component[] GetComponents(Type t) => components.Where(c => t.IsInstanceOfType(c) && !c.destroyed).ToArray();
        public Component GetComponentInChildren(Type t)
        {
            if (activeInHierarchy && GetComponent(t) is Component c) return c;
            foreach (var ch in transform.children) if (ch.gameObject.GetComponentInChildren(t) is Component cc) return cc;
            return null;
        }
        public T GetComponentInChildren<T>() where T : Component => (T)GetComponentInChildren(typeof(T));
        public T[] GetComponentsInChildren<T>() where T : Component => GetComponentsInChildren(typeof(T)).Cast<T>().ToArray();
        /// <summary>
        /// Components on inactive children are included here, unlike Unity's
        /// GetComponentsInChildren, which skips inactive GameObjects by default.
        /// </summary>
        public Component[] GetComponentsInChildren(Type t) => GetComponents(t).Concat(transform.children.SelectMany(ch => ch.gameObject.GetComponentsInChildren(t))).ToArray();
        public Component AddComponent(Type t)
        {
            var c = (Component)Activator.CreateInstance(t);
            c.go = this;
            components.Add(c);
            if (!prefab && c is MonoBehaviour mb) Player.Awake(mb);
            return c;
        }
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(string name) { var t = Player.FindType(name); return t == null ? null : AddComponent(t); }

        public void SendMessage(string method)
        {
            foreach (var mb in components.OfType<MonoBehaviour>().ToArray()) Player.Send(mb, method, null);
        }

        public Rigidbody rigidbody => GetComponent<Rigidbody>();
        public Renderer renderer => GetComponent<Renderer>();
        public Collider collider => GetComponent<Collider>();
        public AudioSource audio => GetComponent<AudioSource>();
        public Camera camera => GetComponent<Camera>();
        public Light light => GetComponent<Light>();
        public GUITexture guiTexture => GetComponent<GUITexture>();
        public GUIText guiText => GetComponent<GUIText>();
        public HingeJoint hingeJoint => GetComponent<HingeJoint>();
        public ParticleEmitter particleEmitter => GetComponent<ParticleEmitter>();
        public Animation animation => GetComponent<Animation>();
    }

    public enum PrimitiveType { Sphere, Capsule, Cube }
    public enum Space { World, Self }

    public class Component : Object
    {
        internal GameObject go;
        public GameObject gameObject => go;
        public Transform transform => go?.transform;
        public override string name { get => go != null ? go.name : base.name; set { if (go != null) go.name = value; else base.name = value; } }
        public string tag { get => go.tag; set => go.tag = value; }
        public T GetComponent<T>() where T : Component => go.GetComponent<T>();
        public Component GetComponent(string n) => go.GetComponent(n);
        public T[] GetComponents<T>() where T : Component => go.GetComponents<T>();
        public void SendMessage(string method) => go.SendMessage(method);
        public Rigidbody rigidbody => go.rigidbody;
        public Renderer renderer => go.renderer;
        public Collider collider => go.collider;
        public AudioSource audio => go.audio;
        public Camera camera => go.camera;
        public GUITexture guiTexture => go.guiTexture;
        public ParticleEmitter particleEmitter => go.particleEmitter;
        public Animation animation => go.animation;
        internal virtual Component CloneFor(GameObject owner) { var c = (Component)MemberwiseClone(); c.go = owner; return c; }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// This is a plain field here, so setting it calls no OnEnable or OnDisable, which Unity
        /// runs when a behaviour's enabled state changes.
        /// </summary>
        public bool enabled = true;
    }

    public class YieldInstruction { }
    public sealed class Coroutine : YieldInstruction { internal bool done; }
    public sealed class WaitForSeconds : YieldInstruction { internal float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public class MonoBehaviour : Behaviour
    {
        internal bool started, awoken;
        public Coroutine StartCoroutine(IEnumerator routine) => Player.StartCoroutine(this, routine);
        public Coroutine StartCoroutine_Auto(IEnumerator routine) => Player.StartCoroutine(this, routine);
        public static void print(object message) => Debug.Log(message);
    }

    public class Transform : Component, IEnumerable
    {
        internal Transform _parent;
        internal List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent
        {
            get => _parent;
            // World position and rotation are kept, but localScale is left as it was, so under a
            // scaled parent the world scale changes. Unity's parent setter also adjusts the local
            // scale to keep it.
            set
            {
                Vector3 p = position; Quaternion r = rotation;
                _parent?.children.Remove(this);
                _parent = value;
                value?.children.Add(this);
                position = p; rotation = r;
            }
        }
        public Transform root => _parent == null ? this : _parent.root;
        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();

        Vector3 LossyScale => _parent == null ? localScale : Vector3.Scale(_parent.LossyScale, localScale);
        public Vector3 lossyScale => LossyScale;
        public Vector3 position
        {
            get => _parent == null ? localPosition : _parent.TransformPoint(localPosition);
            set => localPosition = _parent == null ? value : _parent.InverseTransformPoint(value);
        }
        public Quaternion rotation
        {
            get => _parent == null ? localRotation : _parent.rotation * localRotation;
            set => localRotation = _parent == null ? value : Quaternion.Inverse(_parent.rotation) * value;
        }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
        public Vector3 forward { get => rotation * Vector3.forward; set => rotation = Quaternion.LookRotation(value); }

        public Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(LossyScale, p);
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 l = Quaternion.Inverse(rotation) * (p - position), s = LossyScale;
            return new Vector3(s.x == 0 ? 0 : l.x / s.x, s.y == 0 ? 0 : l.y / s.y, s.z == 0 ? 0 : l.z / s.z);
        }
        public Vector3 TransformDirection(Vector3 d) => rotation * d;
        public void LookAt(Vector3 p) { if ((p - position).sqrMagnitude > 1e-12f) rotation = Quaternion.LookRotation(p - position); }
        public void Rotate(Vector3 e) => Rotate(e, Space.Self);
        public void Rotate(Vector3 e, Space space)
        {
            if (space == Space.Self) localRotation = localRotation * Quaternion.Euler(e);
            else rotation = Quaternion.Euler(e) * rotation;
        }
        public void Translate(Vector3 d) => Translate(d, Space.Self);
        public void Translate(Vector3 d, Space space) => position += space == Space.Self ? TransformDirection(d) : d;
        internal override Component CloneFor(GameObject owner)
        {
            var t = (Transform)base.CloneFor(owner);
            t.children = new List<Transform>();
            t._parent = null;
            return t;
        }
    }
}
