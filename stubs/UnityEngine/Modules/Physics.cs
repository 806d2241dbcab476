using System.Collections.Generic;
using System.Linq;
// Stand-in of the Unity engine (not Unity): bodies, colliders and the navigation agent hold their
// settings; moves are applied at once. Casts and overlaps test the capsules, spheres and boxes of
// the active objects as upright shapes (no scale, no rotation); there is no simulation. At each fixed
// step a trigger's scripts get OnTriggerEnter and OnTriggerExit as another shape comes to overlap it
// and leaves it.
namespace UnityEngine
{
    public enum RigidbodyConstraints { None = 0, FreezeAll = 126 }

    public enum RigidbodyInterpolation { None = 0 }

    public sealed class Rigidbody : Component
    {
        public float drag { get; set; }
        public float angularDrag { get; set; } = 0.05f;
        public bool isKinematic { get; set; }
        public RigidbodyConstraints constraints { get; set; }
        public RigidbodyInterpolation interpolation { get; set; }
        public Vector3 position { get { return transform.position; } set { transform.position = value; } }
        public void MovePosition(Vector3 position) { transform.position = position; }
        public void MoveRotation(Quaternion rot) { transform.rotation = rot; }
    }

    public class Collider : Component
    {
        public bool isTrigger { get; set; }

        // The upright cylinder the casts test: its bottom centre, height and radius.
        internal virtual void Shape(out Vector3 bottom, out float height, out float radius)
        {
            bottom = transform.position;
            height = radius = 0f;
        }
    }

    public sealed class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;

        internal override void Shape(out Vector3 bottom, out float h, out float r)
        {
            bottom = transform.position + center - new Vector3(0f, height / 2f, 0f);
            h = height;
            r = radius;
        }
    }

    // A box, tested as the upright cylinder its sides hold, as wide as the box's longer side.
    public sealed class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        internal override void Shape(out Vector3 bottom, out float h, out float r)
        {
            bottom = transform.position + center - new Vector3(0f, size.y / 2f, 0f);
            h = size.y;
            r = Mathf.Max(size.x, size.z) / 2f;
        }
    }

    public sealed class SphereCollider : Collider
    {
        public float radius { get; set; } = 0.5f;

        internal override void Shape(out Vector3 bottom, out float h, out float r)
        {
            bottom = transform.position - new Vector3(0f, radius, 0f);
            h = 2f * radius;
            r = radius;
        }
    }

    public static class Physics
    {
        public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, ~0);
        }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            return Raycast(ray, out hitInfo, float.PositiveInfinity, ~0);
        }
        // The nearest shape the ray enters within maxDistance, on the layers of layerMask.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default(RaycastHit);
            foreach (Collider c in Colliders(layerMask))
            {
                c.Shape(out Vector3 bottom, out float height, out float radius);
                float t = EnterCylinder(ray, bottom, height, radius);
                if (t >= 0f && t <= maxDistance && (hitInfo.collider == null || t < hitInfo.distance))
                {
                    // The normal of the top it came through, or of the side (away from the axis).
                    Vector3 point = ray.origin + ray.direction * t;
                    Vector3 normal = point.y >= bottom.y + height - 1e-4f ? Vector3.up : new Vector3(point.x - bottom.x, 0f, point.z - bottom.z).normalized;
                    hitInfo = new RaycastHit { collider = c, distance = t, point = point, normal = normal };
                }
            }
            return hitInfo.collider != null;
        }
        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask)
        {
            return Colliders(layerMask).Where(c =>
            {
                c.Shape(out Vector3 bottom, out float height, out float r);
                Vector3 nearest = new Vector3(bottom.x, Mathf.Clamp(position.y, bottom.y, bottom.y + height), bottom.z);
                return (position - nearest).magnitude <= radius + r;
            }).ToArray();
        }

        static HashSet<(Collider trigger, Collider other)> s_touching = new HashSet<(Collider, Collider)>();

        internal static void StepTriggers()
        {
            List<Collider> all = Colliders(~0).ToList();
            var touching = new HashSet<(Collider, Collider)>(all.Where(t => t.isTrigger)
                .SelectMany(t => all.Where(o => o.gameObject != t.gameObject && !o.isTrigger && Overlap(t, o)).Select(o => (t, o))));
            foreach (var p in touching.Where(p => !s_touching.Contains(p)).ToList()) p.Item1.gameObject.SendMessage("OnTriggerEnter", p.Item2);
            foreach (var p in s_touching.Where(p => !touching.Contains(p) && p.trigger != null && p.other != null).ToList()) p.trigger.gameObject.SendMessage("OnTriggerExit", p.other);
            s_touching = touching;
        }

        static bool Overlap(Collider a, Collider b)
        {
            a.Shape(out Vector3 bottomA, out float heightA, out float radiusA);
            b.Shape(out Vector3 bottomB, out float heightB, out float radiusB);
            return new Vector2(bottomA.x - bottomB.x, bottomA.z - bottomB.z).magnitude <= radiusA + radiusB
                && bottomA.y <= bottomB.y + heightB && bottomB.y <= bottomA.y + heightA;
        }

        static IEnumerable<Collider> Colliders(int layerMask)
        {
            return PlayerHost.AllObjects().Where(g => g.activeInHierarchy && (layerMask & (1 << g.layer)) != 0)
                .SelectMany(g => g.GetComponents<Collider>()).Where(c => (c is CapsuleCollider || c is SphereCollider || c is BoxCollider));
        }

        // Where the ray first enters an upright cylinder through its top or its side, or -1; as in
        // Unity, a ray that starts inside a shape does not hit it.
        static float EnterCylinder(Ray ray, Vector3 bottom, float height, float radius)
        {
            float ox = ray.origin.x - bottom.x, oz = ray.origin.z - bottom.z;
            float dx = ray.direction.x, dz = ray.direction.z;
            float down = (bottom.y + height - ray.origin.y) / ray.direction.y;
            if (ray.origin.y > bottom.y + height && down >= 0f && new Vector2(ox + dx * down, oz + dz * down).magnitude <= radius) return down;
            float a = dx * dx + dz * dz, b = 2f * (ox * dx + oz * dz), c = ox * ox + oz * oz - radius * radius;
            if (c <= 0f || a < 1e-8f || b * b - 4f * a * c < 0f) return -1f;
            float t = (-b - Mathf.Sqrt(b * b - 4f * a * c)) / (2f * a);
            if (t < 0f) return -1f;
            float y = ray.origin.y + ray.direction.y * t;
            return y >= bottom.y && y <= bottom.y + height ? t : -1f;
        }
    }
}

namespace UnityEngine.AI
{
    // There is no navigation mesh: the agent is never on one, and a destination cannot be set.
    public sealed class NavMeshAgent : Behaviour
    {
        public float speed { get; set; } = 3.5f;
        public bool isOnNavMesh { get { return false; } }
        public bool SetDestination(Vector3 target) { return false; }
        public void ResetPath() { }
    }
}
