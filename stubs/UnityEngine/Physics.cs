// Stand-in for the engine's physics (UnityEngine), plain: colliders by their bounds (box, sphere, capsule,
// terrain heights); ray, sphere and overlap queries with layer masks; trigger and collision messages from
// overlaps in the fixed step; a rigidbody moves by velocity, forces and gravity unless it is kinematic or
// held by a joint (then it keeps its place against the connected body, which stays put); wheels on the
// ground carry and drive their body; a joint breaks only when the code breaks it. No solver.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class PhysicMaterial : Object { }

    public class Collider : Component
    {
        public bool isTrigger, enabled = true;
        public PhysicMaterial material;
        public Rigidbody attachedRigidbody { get { for (var t = transform; t != null; t = t.parent) if (t.gameObject.rigidbody) return t.gameObject.rigidbody; return null; } }
        // Local box (centre, half size) of this collider; the terrain answers rays by its heights instead.
        internal virtual (Vector3 c, Vector3 half) LocalBox => (Vector3.zero, new Vector3(0.5f, 0.5f, 0.5f));
        public Bounds bounds
        {
            get
            {
                var (c, h) = LocalBox;
                Vector3 min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue), max = -min;
                for (int i = 0; i < 8; i++)
                {
                    var p = transform.TransformPoint(c + new Vector3((i & 1) == 0 ? -h.x : h.x, (i & 2) == 0 ? -h.y : h.y, (i & 4) == 0 ? -h.z : h.z));
                    min = Vector3.Min(min, p); max = Vector3.Max(max, p);
                }
                return new Bounds((min + max) / 2, max - min);
            }
        }
        internal virtual bool Ray(Ray ray, float maxDist, out float dist)
        {
            var (c, h) = LocalBox;
            Vector3 o = transform.InverseTransformPoint(ray.origin) - c;
            Vector3 e = transform.InverseTransformPoint(ray.origin + ray.direction) - transform.InverseTransformPoint(ray.origin);
            float tmin = 0, tmax = float.MaxValue;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(e[i]) < 1e-9f) { if (o[i] < -h[i] || o[i] > h[i]) { dist = 0; return false; } continue; }
                float t1 = (-h[i] - o[i]) / e[i], t2 = (h[i] - o[i]) / e[i];
                if (t1 > t2) (t1, t2) = (t2, t1);
                tmin = Math.Max(tmin, t1); tmax = Math.Min(tmax, t2);
                if (tmin > tmax) { dist = 0; return false; }
            }
            dist = tmin;
            // A ray that starts inside a collider does not hit it.
            return dist > 0 && dist <= maxDist;
        }
        internal virtual float HeightAt(Vector3 p) => float.NaN;
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one, center;
        internal override (Vector3, Vector3) LocalBox => (center, size / 2);
    }
    public class SphereCollider : Collider
    {
        public float radius = 0.5f;
        public Vector3 center;
        internal override (Vector3, Vector3) LocalBox => (center, new Vector3(radius, radius, radius));
    }
    public class CapsuleCollider : Collider
    {
        public float radius = 0.5f, height = 2;
        public int direction = 1;
        public Vector3 center;
        internal override (Vector3, Vector3) LocalBox { get { var h = new Vector3(radius, radius, radius); h[direction] = Math.Max(radius, height / 2); return (center, h); } }
    }
    public class WheelCollider : Collider
    {
        public float radius = 0.5f, suspensionDistance, motorTorque, brakeTorque, steerAngle;
        public Vector3 center;
        // The wheel turns at its body's forward speed; it stands on what a ray down through it meets
        // within radius + suspensionDistance below its centre (solid colliders of other bodies).
        public float rpm { get { var b = attachedRigidbody; return b ? Vector3.Dot(b.velocity, b.transform.forward) / (2 * Mathf.PI * radius) * 60 : 0; } }
        internal bool Ground(out float dist)
        {
            var body = attachedRigidbody;
            var hit = Physics.RaycastAll(transform.TransformPoint(center) + Vector3.up * radius, Vector3.down, 2 * radius + suspensionDistance).FirstOrDefault(h => !h.collider.isTrigger && h.collider.attachedRigidbody != body);
            dist = hit.distance - radius;
            return hit.collider != null;
        }
        internal override (Vector3, Vector3) LocalBox => (center, new Vector3(radius, radius, radius));
        internal override bool Ray(Ray ray, float maxDist, out float dist) { dist = 0; return false; }
    }
    public class CharacterController : Collider
    {
        public float radius = 0.5f, height = 2;
        /// <summary>
        /// Moves by the whole motion at once and always returns None, unlike Unity, which stops and
        /// slides the controller against colliders and reports the sides it touched.
        /// </summary>
        public CollisionFlags Move(Vector3 motion) { transform.position += motion; return CollisionFlags.None; }
        internal override (Vector3, Vector3) LocalBox => (Vector3.zero, new Vector3(radius, height / 2, radius));
    }
    public enum CollisionFlags { None = 0 }

    public struct Bounds
    {
        public Vector3 center, size;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
        public Vector3 extents => size / 2;
        public Vector3 min => center - extents;
        public Vector3 max => center + extents;
        public bool Intersects(Bounds b) => min.x <= b.max.x && max.x >= b.min.x && min.y <= b.max.y && max.y >= b.min.y && min.z <= b.max.z && max.z >= b.min.z;
        public bool Contains(Vector3 p) => p.x >= min.x && p.x <= max.x && p.y >= min.y && p.y <= max.y && p.z >= min.z && p.z <= max.z;
    }

    public struct RaycastHit
    {
        public Collider collider;
        public Vector3 point, normal;
        public float distance;
        /// <summary>
        /// Always the collider's transform in this stub; Unity gives the attached rigidbody's
        /// transform when the collider has one.
        /// </summary>
        public Transform transform => collider ? collider.transform : null;
    }

    public class Collision
    {
        public Collider collider;
        /// <summary>
        /// The collider's own object here; Unity gives the object of the rigidbody that was hit
        /// when there is one.
        /// </summary>
        public GameObject gameObject => collider.gameObject;
    }

    public enum RigidbodyConstraints { None = 0, FreezePositionX = 2, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64 }

    public class Rigidbody : Component
    {
        /// <summary>
        /// angularVelocity and angularDrag are stored, but the step never turns a body, unlike
        /// Unity.
        /// </summary>
        public Vector3 velocity, angularVelocity;
        public float mass = 1, drag, angularDrag = 0.05f;
        public bool isKinematic, useGravity = true;
        /// <summary>
        /// Never read by the step, so frozen axes still move, unlike Unity.
        /// </summary>
        public RigidbodyConstraints constraints;
        internal Vector3 force;
        public Vector3 position { get => transform.position; set => transform.position = value; }
        public void AddForce(Vector3 f) => force += f;
        public void AddRelativeForce(Vector3 f) => force += transform.TransformDirection(f);
        public void AddRelativeForce(float x, float y, float z) => AddRelativeForce(new Vector3(x, y, z));
        /// <summary>
        /// Moves the transform at once, unlike Unity, which moves the body during the next physics
        /// step.
        /// </summary>
        public void MovePosition(Vector3 p) => transform.position = p;
        /// <summary>
        /// Only zeroes velocity, so gravity and forces move the body again at the next step; in
        /// Unity a sleeping body stays still until it is woken.
        /// </summary>
        public void Sleep() => velocity = Vector3.zero;
        public bool SweepTest(Vector3 direction, out RaycastHit hit, float distance) => Physics.Sweep(this, direction, distance, out hit);
        public RaycastHit[] SweepTestAll(Vector3 direction, float distance) => Physics.SweepAll(this, direction, distance);
        // Its joints to another body or the world (a body its own transform carries holds nothing).
        internal Joint[] Holds => GetComponents<Joint>().Where(j => !j.destroyed && (!j.connectedBody || j.connectedBody.transform.root != transform.root)).ToArray();
    }

    public class Joint : Component
    {
        public Rigidbody connectedBody;
        public Vector3 anchor, axis = Vector3.right;
        public float breakForce = Mathf.Infinity, breakTorque = Mathf.Infinity;
        internal Rigidbody from;
        internal Vector3 offset;
        // Keeps its body where it was against the connected body (or in place).
        internal void Hold()
        {
            var b = connectedBody;
            if (!b) return;
            if (from != b) { from = b; offset = transform.position - b.transform.position; }
            transform.position = b.transform.position + offset;
        }
    }
    public struct JointLimits { public float min, max, minBounce, maxBounce; }
    public struct JointSpring { public float spring, damper, targetPosition; }
    public class HingeJoint : Joint
    {
        public JointLimits limits;
        public JointSpring spring;
        public bool useLimits, useSpring;
        /// <summary>
        /// Both are always 0 in this stub, while Unity reports the hinge's real speed and angle.
        /// </summary>
        public float velocity => 0;
        public float angle => 0;
    }
    public enum ConfigurableJointMotion { Locked, Limited }
    public enum JointDriveMode { Velocity }
    public struct JointDrive { public JointDriveMode mode; public float positionSpring, maximumForce; }
    public struct SoftJointLimit { public float limit; }
    /// <summary>
    /// Its motions, limit and drive are stored but never applied, unlike Unity; the joint only
    /// keeps its offset, as a plain Joint does.
    /// </summary>
    public class ConfigurableJoint : Joint
    {
        public ConfigurableJointMotion xMotion, yMotion, zMotion, angularXMotion, angularYMotion, angularZMotion;
        public SoftJointLimit linearLimit;
        public JointDrive zDrive;
        public Vector3 targetPosition, targetVelocity;
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);
        public const int kDefaultRaycastLayers = ~(1 << 2);
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        static IEnumerable<Collider> All(int mask) => Player.scene.ToArray().Where(g => g.activeInHierarchy && (mask & (1 << g.layer)) != 0)
            .SelectMany(g => g.components.OfType<Collider>()).Where(c => c.enabled && !c.destroyed);

        public static RaycastHit[] RaycastAll(Ray ray, float distance = Mathf.Infinity, int mask = kDefaultRaycastLayers)
        {
            var hits = new List<RaycastHit>();
            // The normal is the reversed ray direction, not the surface normal that Unity gives.
            foreach (var c in All(mask)) if (c.Ray(ray, distance, out float d)) hits.Add(new RaycastHit { collider = c, point = ray.GetPoint(d), distance = d, normal = -ray.direction });
            return hits.OrderBy(h => h.distance).ToArray();
        }
        public static RaycastHit[] RaycastAll(Vector3 o, Vector3 dir, float distance = Mathf.Infinity, int mask = kDefaultRaycastLayers) => RaycastAll(new Ray(o, dir), distance, mask);
        public static bool Raycast(Ray ray, out RaycastHit hit, float distance = Mathf.Infinity, int mask = kDefaultRaycastLayers)
        {
            var all = RaycastAll(ray, distance, mask);
            hit = all.FirstOrDefault();
            return all.Length > 0;
        }
        public static bool Raycast(Vector3 o, Vector3 dir, out RaycastHit hit, float distance = Mathf.Infinity, int mask = kDefaultRaycastLayers) => Raycast(new Ray(o, dir), out hit, distance, mask);
        public static bool Linecast(Vector3 a, Vector3 b, out RaycastHit hit, int mask = kDefaultRaycastLayers) => Raycast(a, b - a, out hit, (b - a).magnitude, mask);
        /// <summary>
        /// A sphere that already overlaps a collider at its start hits it at distance 0 here, while
        /// Unity's sphere casts skip such colliders; the normal is left zero.
        /// </summary>
        public static bool SphereCast(Vector3 o, float radius, Vector3 dir, out RaycastHit hit, float distance = Mathf.Infinity, int mask = kDefaultRaycastLayers)
        {
            hit = default;
            float best = float.MaxValue;
            foreach (var c in All(mask))
            {
                var b = c.bounds;
                var grown = new Bounds(b.center, b.size + Vector3.one * radius * 2);
                if (c.HeightAt(o) is float hgt && !float.IsNaN(hgt)) { if (c.Ray(new Ray(o, dir), distance, out float td) && td < best) { best = td; hit = new RaycastHit { collider = c, point = o + dir.normalized * td, distance = td }; } continue; }
                if (RayBox(new Ray(o, dir), grown, out float d) && d <= distance && d < best) { best = d; hit = new RaycastHit { collider = c, point = o + dir.normalized * d, distance = d }; }
            }
            return best < float.MaxValue;
        }
        public static Collider[] OverlapSphere(Vector3 p, float radius, int mask = kDefaultRaycastLayers)
            => All(mask).Where(c => { var b = c.bounds; var q = Vector3.Max(b.min, Vector3.Min(b.max, p)); return (q - p).magnitude <= radius; }).ToArray();

        static bool RayBox(Ray ray, Bounds b, out float dist)
        {
            float tmin = 0, tmax = float.MaxValue;
            dist = 0;
            for (int i = 0; i < 3; i++)
            {
                float o = ray.origin[i], d = ray.direction[i];
                if (Math.Abs(d) < 1e-9f) { if (o < b.min[i] || o > b.max[i]) return false; continue; }
                float t1 = (b.min[i] - o) / d, t2 = (b.max[i] - o) / d;
                if (t1 > t2) (t1, t2) = (t2, t1);
                tmin = Math.Max(tmin, t1); tmax = Math.Min(tmax, t2);
                if (tmin > tmax) return false;
            }
            dist = tmin;
            return true;
        }

        internal static bool Sweep(Rigidbody body, Vector3 dir, float distance, out RaycastHit hit)
        {
            var all = SweepAll(body, dir, distance);
            hit = all.FirstOrDefault();
            return all.Length > 0;
        }
        internal static RaycastHit[] SweepAll(Rigidbody body, Vector3 dir, float distance)
        {
            var own = body.gameObject.GetComponentsInChildren<Collider>();
            var hits = new List<RaycastHit>();
            foreach (var mine in own)
            {
                var b = mine.bounds;
                foreach (var c in All(kDefaultRaycastLayers))
                {
                    if (own.Contains(c) || c.isTrigger) continue;
                    var ob = c.bounds;
                    var grown = new Bounds(ob.center, ob.size + b.size);
                    if (RayBox(new Ray(b.center, dir), grown, out float d) && d <= distance) hits.Add(new RaycastHit { collider = c, point = b.center + dir.normalized * d, distance = d });
                }
            }
            return hits.OrderBy(h => h.distance).ToArray();
        }

        // Overlap test of two colliders: their world boxes, then the separating axes of the two boxes.
        internal static bool Overlap(Collider a, Collider b)
        {
            if (!a.bounds.Intersects(b.bounds)) return false;
            float ha = a.HeightAt(b.transform.position), hb = b.HeightAt(a.transform.position);
            if (!float.IsNaN(ha)) return b.bounds.min.y <= ha;
            if (!float.IsNaN(hb)) return a.bounds.min.y <= hb;
            var (ca, ea) = a.LocalBox; var (cb, eb) = b.LocalBox;
            Vector3 sa = a.transform.lossyScale, sb = b.transform.lossyScale;
            ea = Vector3.Scale(ea, Abs(sa)); eb = Vector3.Scale(eb, Abs(sb));
            Vector3 pa = a.transform.TransformPoint(ca), pb = b.transform.TransformPoint(cb);
            Quaternion ra = a.transform.rotation, rb = b.transform.rotation;
            Vector3[] ax = { ra * Vector3.right, ra * Vector3.up, ra * Vector3.forward }, bx = { rb * Vector3.right, rb * Vector3.up, rb * Vector3.forward };
            var axes = ax.Concat(bx).ToList();
            foreach (var u in ax) foreach (var v in bx) { var c = Vector3.Cross(u, v); if (c.sqrMagnitude > 1e-6f) axes.Add(c.normalized); }
            Vector3 t = pb - pa;
            foreach (var L in axes)
            {
                float r1 = ea.x * Math.Abs(Vector3.Dot(ax[0], L)) + ea.y * Math.Abs(Vector3.Dot(ax[1], L)) + ea.z * Math.Abs(Vector3.Dot(ax[2], L));
                float r2 = eb.x * Math.Abs(Vector3.Dot(bx[0], L)) + eb.y * Math.Abs(Vector3.Dot(bx[1], L)) + eb.z * Math.Abs(Vector3.Dot(bx[2], L));
                if (Math.Abs(Vector3.Dot(t, L)) > r1 + r2) return false;
            }
            return true;
        }
        static Vector3 Abs(Vector3 v) => new Vector3(Math.Abs(v.x), Math.Abs(v.y), Math.Abs(v.z));

        internal static void Forget(Object o) => touching.RemoveWhere(p => p.Item1 == o || p.Item2 == o || p.Item1.gameObject == o || p.Item2.gameObject == o);

        // The fixed step: bodies move, then overlaps raise trigger and collision messages.
        internal static void Step()
        {
            float dt = Time.fixedDeltaTime * Time.timeScale;
            if (dt <= 0) return;
            // A body held by its joints follows what they connect it to; the connected bodies stay put.
            var bodies = Player.scene.ToArray().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Rigidbody>()).ToArray();
            var holds = bodies.ToDictionary(rb => rb, rb => rb.Holds);
            var pinned = new HashSet<Rigidbody>(holds.Values.SelectMany(js => js).Select(j => j.connectedBody).Where(b => b));
            foreach (var rb in bodies)
            {
                if (rb.isKinematic || holds[rb].Length > 0 || pinned.Contains(rb)) { foreach (var j in rb.isKinematic ? new Joint[0] : holds[rb]) j.Hold(); rb.force = Vector3.zero; continue; }
                Vector3 acc = rb.force / Math.Max(rb.mass, 1e-4f) + (rb.useGravity ? gravity : Vector3.zero);
                rb.velocity += acc * dt;
                rb.velocity *= Math.Max(0, 1 - rb.drag * dt);
                rb.force = Vector3.zero;
                Roll(rb, dt);
                rb.transform.position += rb.velocity * dt;
            }
            var cols = All(~0).Where(c => !(c is WheelCollider)).ToArray();
            var now = new HashSet<(Collider, Collider)>();
            var boxes = cols.Select(c => c.bounds).ToArray();
            for (int i = 0; i < cols.Length; i++)
                for (int j = i + 1; j < cols.Length; j++)
                {
                    Collider a = cols[i], b = cols[j];
                    if (a.gameObject == b.gameObject || !boxes[i].Intersects(boxes[j])) continue;
                    Rigidbody ra = a.attachedRigidbody, rbb = b.attachedRigidbody;
                    // A character controller meets triggers as a kinematic body does.
                    bool cc = a is CharacterController || b is CharacterController;
                    if (cc ? !a.isTrigger && !b.isTrigger : !ra && !rbb || ra == rbb) continue;
                    if (!a.isTrigger && !b.isTrigger && (!ra || ra.isKinematic) && (!rbb || rbb.isKinematic)) continue;
                    if (Overlap(a, b)) now.Add((a, b));
                }
            foreach (var p in now) { if (!touching.Contains(p)) Raise(p, "Enter"); Raise(p, "Stay"); }
            foreach (var p in touching.ToArray()) if (!now.Contains(p) && p.Item1 && p.Item2) Raise(p, "Exit");
            touching = now;
        }

        // Wheels on the ground carry their body (no falling, lifted onto what they stand on) and push
        // it along its forward axis by motorTorque / radius, slowed by brakeTorque / radius.
        static void Roll(Rigidbody rb, float dt)
        {
            bool grounded = false;
            float lift = 0, m = Math.Max(rb.mass, 1e-4f);
            Vector3 fwd = rb.transform.forward;
            foreach (var w in rb.gameObject.GetComponentsInChildren<WheelCollider>())
            {
                if (!w.enabled || !w.Ground(out float d)) continue;
                grounded = true;
                lift = Math.Max(lift, w.radius - d);
                rb.velocity += fwd * (w.motorTorque / w.radius / m * dt);
                float v = Vector3.Dot(rb.velocity, fwd), brake = w.brakeTorque / w.radius / m * dt;
                rb.velocity -= fwd * (Math.Sign(v) * Math.Min(Math.Abs(v), brake));
            }
            if (!grounded) return;
            if (rb.velocity.y < 0) rb.velocity.y = 0;
            rb.transform.position += Vector3.up * lift;
        }

        static void Raise((Collider a, Collider b) p, string phase)
        {
            bool trigger = p.a.isTrigger || p.b.isTrigger;
            Notify(p.a, p.b, trigger, phase);
            Notify(p.b, p.a, trigger, phase);
        }
        static void Notify(Collider me, Collider other, bool trigger, string phase)
        {
            if (!me || !other) return;
            object arg = trigger ? other : new Collision { collider = other };
            string msg = (trigger ? "OnTrigger" : "OnCollision") + phase;
            // Only enabled behaviours get the message, unlike Unity, which also sends trigger and
            // collision messages to disabled behaviours.
            foreach (var mb in me.gameObject.GetComponents<MonoBehaviour>()) if (mb.enabled) Player.Send(mb, msg, arg);
            var body = me.attachedRigidbody;
            if (body && body.gameObject != me.gameObject) foreach (var mb in body.gameObject.GetComponents<MonoBehaviour>()) if (mb.enabled) Player.Send(mb, msg, arg);
        }
    }
}
