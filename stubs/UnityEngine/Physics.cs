// Stand-in for Unity's physics (UnityEngine.Collider, BoxCollider, CharacterController, Rigidbody, Physics,
// Ray, RaycastHit, LayerMask, Collision, ControllerColliderHit): plain behaviour for running the game's
// scripts without the engine. Shapes are axis-aligned boxes; written from the scripts' calls and Unity's
// documented behaviour.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    [Flags]
    public enum CollisionFlags
    {
        None = 0,
        Sides = 1,
        Above = 2,
        Below = 4
    }

    public enum ForceMode
    {
        Force = 0,
        Impulse = 1,
        VelocityChange = 2,
        Acceleration = 5
    }

    /// <summary>A collider's shape. The base class reads as a unit box on the transform (scaled and turned).</summary>
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }

        /// <summary>The collider's world bounds, axis-aligned.</summary>
        internal virtual Aabb WorldBounds() => Aabb.FromBox(transform, Vector3.zero, new Vector3(1, 1, 1));

        /// <summary>The Rigidbody this collider belongs to: on its own object or the nearest parent, as in Unity.</summary>
        internal Rigidbody attachedRigidbody
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent)
                {
                    Rigidbody rb = t.gameObject.GetComponent<Rigidbody>();
                    if (rb != null) return rb;
                }
                return null;
            }
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; } = Vector3.zero;
        public Vector3 size { get; set; } = new Vector3(1, 1, 1);

        internal override Aabb WorldBounds() => Aabb.FromBox(transform, center, size);
    }

    /// <summary>
    /// Unity's capsule controller, kept upright and read here as a box of 2·radius × height × 2·radius around
    /// transform.position + center. Move slides per axis (y, then x, then z) and stops at solid colliders.
    /// </summary>
    public class CharacterController : Collider
    {
        internal float height = 2f;
        internal float radius = 0.5f;
        internal Vector3 center = Vector3.zero;
        internal float stepOffset = 0.3f;
        internal bool isGrounded;
        internal CollisionFlags collisionFlags;

        internal override Aabb WorldBounds()
        {
            Vector3 s = transform.lossyScale;
            float sx = Math.Abs(s.x), sy = Math.Abs(s.y), sz = Math.Abs(s.z);
            float r = radius * Math.Max(sx, sz);
            float h = Math.Max(height * sy, 2 * r);
            Vector3 c = transform.position + Vector3.Scale(s, center);
            return new Aabb(c.x - r, c.y - h / 2, c.z - r, c.x + r, c.y + h / 2, c.z + r);
        }

        public CollisionFlags Move(Vector3 motion)
        {
            if (!enabled || gameObject == null || !gameObject.activeInHierarchy)
            {
                Engine.Log("CharacterController.Move called on inactive controller");
                return CollisionFlags.None;
            }
            List<PhysicsWorld.Entry> solids = PhysicsWorld.SolidsAround(transform, null);
            Aabb box = WorldBounds();
            var hits = new List<Collider>();
            CollisionFlags flags = CollisionFlags.None;
            float[] want = { motion.x, motion.y, motion.z };
            float[] done = new float[3];
            foreach (int axis in PhysicsWorld.AxisOrder)
            {
                done[axis] = PhysicsWorld.Sweep(box, axis, want[axis], solids, stepOffset, stepOffset, hits);
                if (done[axis] != want[axis])
                {
                    if (axis != 1) flags |= CollisionFlags.Sides;
                    else flags |= want[1] < 0 ? CollisionFlags.Below : CollisionFlags.Above;
                }
                box = box.Shifted(axis, done[axis]);
            }
            transform.position = transform.position + new Vector3(done[0], done[1], done[2]);
            collisionFlags = flags;
            isGrounded = (flags & CollisionFlags.Below) != 0;
            var moveDirection = PhysicsWorld.Normalized(motion);
            foreach (Collider hit in hits)
                Engine.SendMessage(gameObject, "OnControllerColliderHit",
                    new ControllerColliderHit(this, hit, moveDirection, motion.magnitude));
            return flags;
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; } = Vector3.zero;
        public bool isKinematic { get; set; }
        public bool detectCollisions { get; set; } = true;
        internal bool useGravity = true;
        internal float mass = 1f;

        /// <summary>Force and Acceleration given since the last physics step, as an acceleration.</summary>
        internal Vector3 pendingAcceleration = Vector3.zero;

        /// <summary>True after a step that ended resting on a solid collider.</summary>
        internal bool isGrounded;

        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (isKinematic) return;
            float m = mass > 0 ? mass : 1f;
            switch (mode)
            {
                case ForceMode.Force:
                    pendingAcceleration = pendingAcceleration + force * (1f / m);
                    break;
                case ForceMode.Acceleration:
                    pendingAcceleration = pendingAcceleration + force;
                    break;
                case ForceMode.Impulse:
                    velocity = velocity + force * (1f / m);
                    break;
                case ForceMode.VelocityChange:
                    velocity = velocity + force;
                    break;
            }
        }
    }

    public class Collision
    {
        internal Collision(Collider other)
        {
            collider = other;
            Rigidbody body = other.attachedRigidbody;
            gameObject = body != null ? body.gameObject : other.gameObject;
        }

        /// <summary>The other collider.</summary>
        public Collider collider { get; }

        /// <summary>The other side's object: its Rigidbody's object if it has one, else the collider's.</summary>
        public GameObject gameObject { get; }
    }

    public class ControllerColliderHit
    {
        internal ControllerColliderHit(CharacterController controller, Collider hit, Vector3 moveDirection, float moveLength)
        {
            this.controller = controller;
            collider = hit;
            this.moveDirection = moveDirection;
            this.moveLength = moveLength;
        }

        public Collider collider { get; }
        internal readonly CharacterController controller;
        internal readonly Vector3 moveDirection;
        internal readonly float moveLength;
    }

    public struct Ray
    {
        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = PhysicsWorld.Normalized(direction);
        }

        internal Vector3 origin { get; }
        internal Vector3 direction { get; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Vector3 point { get; internal set; }
        internal float distance { get; set; }
    }

    /// <summary>Layer masks and the project's layers: Unity's built-in ones, then the ones the scripts name.</summary>
    public struct LayerMask
    {
        private int mask;

        internal int value
        {
            get { return mask; }
            set { mask = value; }
        }

        public static implicit operator int(LayerMask layerMask) => layerMask.mask;

        /// <summary>What Unity's implicit conversion from int does; the host uses it to set LayerMask fields.</summary>
        internal static LayerMask FromInt(int value) => new LayerMask { mask = value };

        /// <summary>The project's layer names by number (empty: unnamed). The host may name more layers.</summary>
        internal static readonly string[] layerNames = CreateLayerNames();

        private static string[] CreateLayerNames()
        {
            var names = new string[32];
            for (int i = 0; i < names.Length; i++) names[i] = "";
            names[0] = "Default";
            names[1] = "TransparentFX";
            names[2] = "Ignore Raycast";
            names[4] = "Water";
            names[5] = "UI";
            names[6] = "Wall";
            names[7] = "Player";
            names[8] = "Smoke Particles";
            names[9] = "HandItem";
            return names;
        }

        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName)) return -1;
            return Array.IndexOf(layerNames, layerName);
        }

        /// <summary>The mask of the named layers; unknown names are left out.</summary>
        public static int GetMask(params string[] layerNames)
        {
            if (layerNames == null) throw new ArgumentNullException(nameof(layerNames));
            int result = 0;
            foreach (string n in layerNames)
            {
                int layer = NameToLayer(n);
                if (layer >= 0) result |= 1 << layer;
            }
            return result;
        }
    }

    public static class Physics
    {
        /// <summary>
        /// The nearest collider that the ray enters within maxDistance, on a layer in layerMask. Triggers are hit
        /// (queriesHitTriggers); a collider whose box holds the ray's origin is not.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default;
            Vector3 d = ray.direction;
            if (d.x == 0 && d.y == 0 && d.z == 0) return false;
            float best = float.PositiveInfinity;
            Collider bestCollider = null;
            foreach (PhysicsWorld.Entry e in PhysicsWorld.Gather())
            {
                if (!PhysicsWorld.InMask(e.gameObject.layer, layerMask)) continue;
                if (e.box.Contains(ray.origin)) continue;
                if (!e.box.RayEntry(ray.origin, d, out float t)) continue;
                if (t <= maxDistance && t < best)
                {
                    best = t;
                    bestCollider = e.collider;
                }
            }
            if (bestCollider == null) return false;
            hitInfo.collider = bestCollider;
            hitInfo.point = ray.origin + d * best;
            hitInfo.distance = best;
            return true;
        }

        /// <summary>Whether any collider on a layer in layerMask is within radius of position (triggers too).</summary>
        public static bool CheckSphere(Vector3 position, float radius, int layerMask)
        {
            foreach (PhysicsWorld.Entry e in PhysicsWorld.Gather())
                if (PhysicsWorld.InMask(e.gameObject.layer, layerMask) && e.box.DistanceTo(position) <= radius)
                    return true;
            return false;
        }
    }

    /// <summary>An axis-aligned box by its corners; axis 0 = x, 1 = y, 2 = z.</summary>
    internal struct Aabb
    {
        internal readonly float minX, minY, minZ, maxX, maxY, maxZ;

        internal Aabb(float minX, float minY, float minZ, float maxX, float maxY, float maxZ)
        {
            this.minX = minX;
            this.minY = minY;
            this.minZ = minZ;
            this.maxX = maxX;
            this.maxY = maxY;
            this.maxZ = maxZ;
        }

        /// <summary>
        /// The world box around a local box (center, size) of a transform: the center placed by TransformPoint,
        /// the size scaled by lossyScale; a turned transform gives the box that encloses the turned one.
        /// </summary>
        internal static Aabb FromBox(Transform t, Vector3 center, Vector3 size)
        {
            Vector3 c = t.TransformPoint(center);
            Vector3 s = t.lossyScale;
            float hx = Math.Abs(size.x * s.x) / 2, hy = Math.Abs(size.y * s.y) / 2, hz = Math.Abs(size.z * s.z) / 2;
            Vector3 r = t.right, u = t.up, f = t.forward;
            float ex = Math.Abs(r.x) * hx + Math.Abs(u.x) * hy + Math.Abs(f.x) * hz;
            float ey = Math.Abs(r.y) * hx + Math.Abs(u.y) * hy + Math.Abs(f.y) * hz;
            float ez = Math.Abs(r.z) * hx + Math.Abs(u.z) * hy + Math.Abs(f.z) * hz;
            return new Aabb(c.x - ex, c.y - ey, c.z - ez, c.x + ex, c.y + ey, c.z + ez);
        }

        internal float Min(int axis) => axis == 0 ? minX : axis == 1 ? minY : minZ;
        internal float Max(int axis) => axis == 0 ? maxX : axis == 1 ? maxY : maxZ;
        internal float Center(int axis) => (Min(axis) + Max(axis)) / 2;

        internal Aabb Shifted(int axis, float d) =>
            new Aabb(minX + (axis == 0 ? d : 0), minY + (axis == 1 ? d : 0), minZ + (axis == 2 ? d : 0),
                maxX + (axis == 0 ? d : 0), maxY + (axis == 1 ? d : 0), maxZ + (axis == 2 ? d : 0));

        internal Aabb Union(Aabb o) =>
            new Aabb(Math.Min(minX, o.minX), Math.Min(minY, o.minY), Math.Min(minZ, o.minZ),
                Math.Max(maxX, o.maxX), Math.Max(maxY, o.maxY), Math.Max(maxZ, o.maxZ));

        /// <summary>How far the boxes overlap along an axis (negative: the gap between them).</summary>
        internal float Overlap(Aabb o, int axis) => Math.Min(Max(axis), o.Max(axis)) - Math.Max(Min(axis), o.Min(axis));

        /// <summary>Whether the boxes overlap by more than margin on every axis (a negative margin allows a gap).</summary>
        internal bool Overlaps(Aabb o, float margin) =>
            Overlap(o, 0) > margin && Overlap(o, 1) > margin && Overlap(o, 2) > margin;

        internal bool Contains(Vector3 p) =>
            p.x > minX && p.x < maxX && p.y > minY && p.y < maxY && p.z > minZ && p.z < maxZ;

        internal float DistanceTo(Vector3 p)
        {
            float dx = Math.Max(Math.Max(minX - p.x, 0), p.x - maxX);
            float dy = Math.Max(Math.Max(minY - p.y, 0), p.y - maxY);
            float dz = Math.Max(Math.Max(minZ - p.z, 0), p.z - maxZ);
            return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        /// <summary>Where a ray from outside enters the box, as a distance along the (unit) direction.</summary>
        internal bool RayEntry(Vector3 origin, Vector3 dir, out float entry)
        {
            float[] o = { origin.x, origin.y, origin.z };
            float[] d = { dir.x, dir.y, dir.z };
            float near = 0f, far = float.PositiveInfinity;
            entry = 0f;
            for (int axis = 0; axis < 3; axis++)
            {
                float lo = Min(axis), hi = Max(axis);
                if (d[axis] == 0)
                {
                    if (o[axis] < lo || o[axis] > hi) return false;
                    continue;
                }
                float t1 = (lo - o[axis]) / d[axis], t2 = (hi - o[axis]) / d[axis];
                if (t1 > t2)
                {
                    float swap = t1;
                    t1 = t2;
                    t2 = swap;
                }
                near = Math.Max(near, t1);
                far = Math.Min(far, t2);
                if (near > far) return false;
            }
            entry = near;
            return true;
        }
    }

    /// <summary>
    /// The physics step, once a frame before the scripts' Update: Rigidbodies move and land, then contacts are
    /// compared with the last step's to send OnTrigger/OnCollision Enter, Stay and Exit.
    /// Trigger messages go to any overlapping pair where one side is a trigger. As in Unity, a pair
    /// whose collider is disabled, deactivated or destroyed while they touch is dropped without an Exit.
    /// </summary>
    internal static class PhysicsWorld
    {
        internal const float Epsilon = 1e-4f;
        internal const float ContactOffset = 0.01f;
        internal const float GroundFriction = 6f;
        internal static readonly Vector3 Gravity = new Vector3(0, -9.81f, 0);
        internal static readonly int[] AxisOrder = { 1, 0, 2 };

        /// <summary>The pairs touching after the last step, and whether each touched as a trigger pair.</summary>
        private static readonly Dictionary<Pair, bool> contacts = new Dictionary<Pair, bool>();

        internal sealed class Entry
        {
            internal Collider collider;
            internal GameObject gameObject;
            internal Aabb box;
            internal Rigidbody body;

            /// <summary>Takes part in contacts and blocks movement (its Rigidbody, if any, detects collisions).</summary>
            internal bool collides;

            internal bool solid => !collider.isTrigger || collider is CharacterController;
            internal bool dynamic => body != null && !body.isKinematic;
        }

        private readonly struct Pair : IEquatable<Pair>
        {
            internal readonly Collider a, b;

            internal Pair(Collider a, Collider b)
            {
                this.a = a;
                this.b = b;
            }

            public bool Equals(Pair o) =>
                (ReferenceEquals(a, o.a) && ReferenceEquals(b, o.b)) || (ReferenceEquals(a, o.b) && ReferenceEquals(b, o.a));

            public override bool Equals(object obj) => obj is Pair p && Equals(p);

            public override int GetHashCode() =>
                System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(a) ^ System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(b);
        }

        internal static void Reset() => contacts.Clear();

        internal static bool InMask(int layer, int mask) => layer >= 0 && layer < 32 && (mask & (1 << layer)) != 0;

        internal static Vector3 Normalized(Vector3 v)
        {
            float m = (float)Math.Sqrt(v.x * v.x + v.y * v.y + v.z * v.z);
            return m > 1e-5f ? new Vector3(v.x / m, v.y / m, v.z / m) : Vector3.zero;
        }

        /// <summary>Every enabled collider on an active object, with its world box.</summary>
        internal static List<Entry> Gather()
        {
            var list = new List<Entry>();
            foreach (GameObject go in Engine.AllObjects)
            {
                if (!go.activeInHierarchy) continue;
                foreach (Collider c in go.GetComponents<Collider>())
                {
                    if (c == null || !c.enabled) continue;
                    Rigidbody body = c.attachedRigidbody;
                    list.Add(new Entry
                    {
                        collider = c,
                        gameObject = go,
                        box = c.WorldBounds(),
                        body = body,
                        collides = body == null || body.detectCollisions
                    });
                }
            }
            return list;
        }

        private static bool IsUnder(Transform t, Transform root)
        {
            for (; t != null; t = t.parent)
                if (t == root) return true;
            return false;
        }

        /// <summary>The solid colliders that block a mover: not its own object or children, not triggers.</summary>
        internal static List<Entry> SolidsAround(Transform mover, List<Entry> all)
        {
            var list = new List<Entry>();
            foreach (Entry e in all ?? Gather())
                if (e.solid && e.collides && !IsUnder(e.gameObject.transform, mover)) list.Add(e);
            return list;
        }

        /// <summary>
        /// How far a box can move by d along an axis before it meets a solid box that it overlaps on the other two
        /// axes; boxes it is already inside along that axis are passed through, except that a downward move lifts
        /// it out of a floor sunk up to `lift` into its lower half. Sideways, boxes whose top is no more than
        /// stepOffset above the mover's bottom are stepped over (the next downward move lifts onto them). The
        /// colliders that stopped the move are added to hits.
        /// </summary>
        internal static float Sweep(Aabb box, int axis, float d, List<Entry> solids, float stepOffset, float lift, List<Collider> hits)
        {
            if (d == 0) return 0;
            bool forward = d > 0;
            float dist = Math.Abs(d);
            var candidates = new List<(Collider collider, float gap)>();
            foreach (Entry s in solids)
            {
                int o1 = (axis + 1) % 3, o2 = (axis + 2) % 3;
                if (box.Overlap(s.box, o1) <= Epsilon || box.Overlap(s.box, o2) <= Epsilon) continue;
                if (axis != 1 && stepOffset > 0 && s.box.maxY - box.minY <= stepOffset) continue;
                float gap = forward ? s.box.Min(axis) - box.Max(axis) : box.Min(axis) - s.box.Max(axis);
                if (gap < -Epsilon)
                {
                    bool sunkInFloor = axis == 1 && !forward && lift > 0 && s.box.maxY - box.minY <= lift &&
                                       s.box.maxY <= box.Center(1);
                    if (!sunkInFloor) continue;
                }
                else if (gap < 0) gap = 0;
                if (gap <= dist + Epsilon) candidates.Add((s.collider, gap));
                if (gap < dist) dist = gap;
            }
            foreach ((Collider collider, float gap) c in candidates)
                if (c.gap <= dist + Epsilon && !hits.Contains(c.collider)) hits.Add(c.collider);
            if (dist >= Math.Abs(d)) return d;
            return forward ? dist : -dist;
        }

        // ---- the step ------------------------------------------------------------------------------------------

        internal static void Step(float dt)
        {
            // Unity runs no physics while time stands still (timeScale 0).
            if (dt <= 0) return;
            MoveBodies(dt);
            UpdateContacts();
            ParticleCollisions();
        }

        /// <summary>How far a system's particles fly (Unity's default start speed 5 times start lifetime 5).</summary>
        internal const float ParticleReach = 25f;

        /// <summary>
        /// The particles of a playing system fly along its forward; the first collider in their way is hit:
        /// OnParticleCollision goes to the system's scripts with the object hit, and to the hit object's
        /// scripts with the system's object, as Unity sends it.
        /// </summary>
        private static void ParticleCollisions()
        {
            var hits = new List<(GameObject system, GameObject hit)>();
            foreach (GameObject go in Engine.AllObjects)
            {
                if (!go.activeInHierarchy) continue;
                ParticleSystem ps = go.GetComponent<ParticleSystem>();
                if (ps == null || !ps.isPlaying) continue;
                if (Physics.Raycast(new Ray(go.transform.position, go.transform.forward), out RaycastHit hit, ParticleReach, ~0)
                    && !IsUnder(hit.collider.transform, go.transform))
                    hits.Add((go, hit.collider.gameObject));
            }
            foreach ((GameObject system, GameObject hit) in hits)
            {
                Engine.SendMessage(system, "OnParticleCollision", hit);
                Engine.SendMessage(hit, "OnParticleCollision", system);
            }
        }

        private static void MoveBodies(float dt)
        {
            var bodies = new List<Rigidbody>();
            foreach (GameObject go in Engine.AllObjects)
                if (go.activeInHierarchy)
                    foreach (Rigidbody rb in go.GetComponents<Rigidbody>())
                        if (rb != null && !rb.isKinematic) bodies.Add(rb);
            foreach (Rigidbody rb in bodies)
            {
                if (rb == null || rb.isKinematic || !rb.gameObject.activeInHierarchy) continue;
                MoveBody(rb, dt, Gather());
            }
        }

        private static void MoveBody(Rigidbody rb, float dt, List<Entry> all)
        {
            Vector3 v = rb.velocity + (rb.useGravity ? Gravity : Vector3.zero) * dt + rb.pendingAcceleration * dt;
            rb.pendingAcceleration = Vector3.zero;
            float[] vel = { v.x, v.y, v.z };

            // The body's own shape: its solid colliders (on it, or on children without a Rigidbody of their own).
            bool hasShape = false;
            Aabb box = default;
            foreach (Entry e in all)
                if (ReferenceEquals(e.body, rb) && e.solid)
                {
                    box = hasShape ? box.Union(e.box) : e.box;
                    hasShape = true;
                }

            float[] done = new float[3];
            bool grounded = false;
            if (!hasShape || !rb.detectCollisions)
            {
                for (int axis = 0; axis < 3; axis++) done[axis] = vel[axis] * dt;
            }
            else
            {
                List<Entry> solids = SolidsAround(rb.transform, all);
                var hits = new List<Collider>();
                foreach (int axis in AxisOrder)
                {
                    float want = vel[axis] * dt;
                    done[axis] = Sweep(box, axis, want, solids, 0f, 0.3f, hits);
                    if (done[axis] != want)
                    {
                        if (axis == 1 && want < 0) grounded = true;
                        vel[axis] = 0;
                    }
                    box = box.Shifted(axis, done[axis]);
                }
            }
            if (grounded)
            {
                float h = (float)Math.Sqrt(vel[0] * vel[0] + vel[2] * vel[2]);
                float keep = h > 0 ? Math.Max(0f, h - GroundFriction * dt) / h : 0f;
                vel[0] *= keep;
                vel[2] *= keep;
            }
            rb.isGrounded = grounded;
            rb.velocity = new Vector3(vel[0], vel[1], vel[2]);
            if (done[0] != 0 || done[1] != 0 || done[2] != 0)
                rb.transform.position = rb.transform.position + new Vector3(done[0], done[1], done[2]);
        }

        /// <summary>
        /// Colliders of one object, of one Rigidbody, or of an object and its children never meet (a child with a
        /// Rigidbody of its own is its own body and does meet its parents).
        /// </summary>
        private static bool SameBody(Entry a, Entry b)
        {
            if (ReferenceEquals(a.gameObject, b.gameObject)) return true;
            if (a.body != null && ReferenceEquals(a.body, b.body)) return true;
            Entry child;
            Entry parent;
            if (IsUnder(b.gameObject.transform, a.gameObject.transform))
            {
                child = b;
                parent = a;
            }
            else if (IsUnder(a.gameObject.transform, b.gameObject.transform))
            {
                child = a;
                parent = b;
            }
            else return false;
            return !(child.body != null && !ReferenceEquals(child.body, parent.body));
        }


        private static void UpdateContacts()
        {
            List<Entry> all = Gather();
            var now = new Dictionary<Pair, bool>();
            var entries = new List<(Entry a, Entry b, bool trigger)>();
            for (int i = 0; i < all.Count; i++)
            {
                Entry a = all[i];
                if (!a.collides) continue;
                for (int j = i + 1; j < all.Count; j++)
                {
                    Entry b = all[j];
                    if (!b.collides || SameBody(a, b)) continue;
                    bool trigger = !a.solid || !b.solid;
                    if (trigger)
                    {
                        if (!a.box.Overlaps(b.box, 0f)) continue;
                    }
                    else
                    {
                        if (!a.dynamic && !b.dynamic) continue;
                        if (!a.box.Overlaps(b.box, -ContactOffset)) continue;
                    }
                    var key = new Pair(a.collider, b.collider);
                    if (now.ContainsKey(key)) continue;
                    now[key] = trigger;
                    entries.Add((a, b, trigger));
                }
            }

            // Pairs that touched before and no longer do: Exit, if both colliders are still in the world. A pair
            // whose side was disabled, deactivated or destroyed is dropped silently, as in Unity.
            var exits = new List<(Collider a, Collider b, bool trigger)>();
            foreach (KeyValuePair<Pair, bool> old in contacts)
            {
                if (now.TryGetValue(old.Key, out bool kind) && kind == old.Value) continue;
                if (now.ContainsKey(old.Key)) continue; // a collider turned trigger (or back): a new contact
                if (!InWorld(old.Key.a) || !InWorld(old.Key.b)) continue;
                exits.Add((old.Key.a, old.Key.b, old.Value));
            }

            var enters = new List<(Collider a, Collider b, bool trigger)>();
            var stays = new List<(Collider a, Collider b, bool trigger)>();
            foreach ((Entry a, Entry b, bool trigger) p in entries)
            {
                bool before = contacts.TryGetValue(new Pair(p.a.collider, p.b.collider), out bool kind) && kind == p.trigger;
                (before ? stays : enters).Add((p.a.collider, p.b.collider, p.trigger));
            }

            contacts.Clear();
            foreach (KeyValuePair<Pair, bool> pair in now) contacts[pair.Key] = pair.Value;

            foreach (var p in exits) Send(p.a, p.b, p.trigger ? "OnTriggerExit" : "OnCollisionExit", p.trigger);
            foreach (var p in enters) Send(p.a, p.b, p.trigger ? "OnTriggerEnter" : "OnCollisionEnter", p.trigger);
            foreach (var p in stays) Send(p.a, p.b, p.trigger ? "OnTriggerStay" : "OnCollisionStay", p.trigger);
        }

        private static bool InWorld(Collider c)
        {
            if (c == null || !c.enabled || c.gameObject == null || !c.gameObject.activeInHierarchy) return false;
            Rigidbody body = c.attachedRigidbody;
            return body == null || body.detectCollisions;
        }

        /// <summary>Tells both sides: each collider's object (and its Rigidbody's object, if another) hears of the other.</summary>
        private static void Send(Collider a, Collider b, string message, bool trigger)
        {
            Deliver(a, message, trigger ? (object)b : new Collision(b));
            Deliver(b, message, trigger ? (object)a : new Collision(a));
        }

        private static void Deliver(Collider self, string message, object arg)
        {
            if (self == null || self.gameObject == null) return;
            GameObject own = self.gameObject;
            Engine.SendMessage(own, message, arg);
            Rigidbody body = self.attachedRigidbody;
            if (body != null && !ReferenceEquals(body.gameObject, own)) Engine.SendMessage(body.gameObject, message, arg);
        }
    }
}
