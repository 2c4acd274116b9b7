// Stand-in for Unity's navigation (UnityEngine.AI.NavMesh, NavMeshAgent, NavMeshPath, NavMeshHit): plain
// behaviour for running the game's scripts without the engine. There is no baked navmesh here: every point is
// on it and every path is the straight line. Written from the scripts' calls and Unity's documented behaviour.
using System;

namespace UnityEngine.AI
{
    public enum NavMeshPathStatus
    {
        PathComplete = 0,
        PathPartial = 1,
        PathInvalid = 2
    }

    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
        internal bool hit { get; set; }
        internal float distance { get; set; }
    }

    public sealed class NavMeshPath
    {
        private Vector3[] points = new Vector3[0];

        public NavMeshPath()
        {
        }

        /// <summary>The path's corners, from start to end (a copy, as in Unity).</summary>
        public Vector3[] corners => (Vector3[])points.Clone();

        internal NavMeshPathStatus status { get; set; } = NavMeshPathStatus.PathInvalid;

        internal void Set(Vector3[] newCorners, NavMeshPathStatus newStatus)
        {
            points = (Vector3[])newCorners.Clone();
            status = newStatus;
        }
    }

    public static class NavMesh
    {
        public const int AllAreas = -1;

        /// <summary>Every point is on the navmesh: answers the point itself.</summary>
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, hit = true, distance = 0f };
            return true;
        }

        /// <summary>The straight path: corners {source, target}.</summary>
        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            if (path == null) throw new ArgumentNullException(nameof(path));
            path.Set(new[] { sourcePosition, targetPosition }, NavMeshPathStatus.PathComplete);
            return true;
        }
    }

    /// <summary>
    /// Walks the straight line to its destination at `speed` once a frame while enabled and not stopped, facing
    /// where it goes, and halts within stoppingDistance. As in Unity, a halt short of the end keeps the path
    /// (hasPath stays true); reaching the end clears it. Disabling the agent (or its object) drops the path.
    /// </summary>
    public class NavMeshAgent : Behaviour
    {
        /// <summary>Closer than this to the destination counts as having reached the end of the path.</summary>
        internal const float ArrivedDistance = 1e-3f;

        private bool pathSet;
        private Vector3 target;
        private Vector3 currentVelocity = Vector3.zero;

        public float speed { get; set; } = 3.5f;
        public float stoppingDistance { get; set; }
        public bool autoRepath { get; set; } = true;
        public bool isStopped { get; set; }

        public bool hasPath => pathSet;
        public Vector3 velocity => currentVelocity;

        public NavMeshPathStatus pathStatus => NavMeshPathStatus.PathComplete;

        /// <summary>The destination while there is a path; without one, the agent's own position (as in Unity).</summary>
        public Vector3 destination
        {
            get => pathSet ? target : transform.position;
            set => SetDestination(value);
        }

        /// <summary>The distance left along the path (the straight line); 0 without a path.</summary>
        public float remainingDistance => pathSet ? Vector3.Distance(transform.position, target) : 0f;

        /// <summary>The current path: corners from the agent's position to the destination (a copy).</summary>
        public NavMeshPath path
        {
            get
            {
                var p = new NavMeshPath();
                if (pathSet) p.Set(new[] { transform.position, target }, NavMeshPathStatus.PathComplete);
                return p;
            }
        }

        public bool SetDestination(Vector3 target)
        {
            if (!enabled || gameObject == null || !gameObject.activeInHierarchy)
            {
                Engine.Log("\"SetDestination\" can only be called on an active agent that has been placed on a NavMesh.");
                return false;
            }
            this.target = target;
            pathSet = true;
            return true;
        }

        /// <summary>Drops the path: the agent stands still where it is.</summary>
        internal void ResetPath()
        {
            pathSet = false;
            currentVelocity = Vector3.zero;
        }

        /// <summary>Puts the agent at a position at once, without a path.</summary>
        // A disabled agent (or one on an inactive object) leaves the navmesh and loses its path; when it is
        // enabled again it starts from where its transform is, with no path.
        internal override void EngineEnable() => ResetPath();

        internal override void EngineUpdate()
        {
            currentVelocity = Vector3.zero;
            if (!pathSet) return;
            Vector3 position = transform.position;
            Vector3 toTarget = target - position;
            float distance = toTarget.magnitude;
            if (distance <= ArrivedDistance)
            {
                ResetPath();
                return;
            }
            float stop = Math.Max(0f, stoppingDistance);
            if (distance <= stop + ArrivedDistance || isStopped || speed <= 0f) return;
            float dt = Time.deltaTime;
            if (dt <= 0f) return;

            // A whole step, as Unity's agent takes: it halts on the first frame it is within the stopping distance,
            // so it ends a little inside it rather than exactly on it.
            float step = Math.Min(speed * dt, distance);
            Vector3 direction = toTarget * (1f / distance);
            transform.position = position + direction * step;
            currentVelocity = direction * (step / dt);

            var flat = new Vector3(direction.x, 0f, direction.z);
            if (flat.magnitude > 1e-4f) transform.rotation = Quaternion.LookRotation(flat);

            // Reaching the end clears the path; halting within the stopping distance keeps it. Either way the
            // agent stands still from here on.
            float left = Vector3.Distance(transform.position, target);
            if (left <= ArrivedDistance) ResetPath();
            else if (left <= stop + ArrivedDistance) currentVelocity = Vector3.zero;
        }
    }
}
