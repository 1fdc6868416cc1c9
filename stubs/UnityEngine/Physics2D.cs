// Stand-in for Unity's 2D physics: box, circle and polygon colliders taken as axis-aligned boxes
// sized by the absolute scale, the point, ray and box queries, and trigger contacts.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public bool isTrigger;
        public Vector2 offset;

        protected virtual Vector2 LocalHalfSize { get { return Vector2.zero; } }

        /// <summary>The world box as centre and half size.</summary>
        internal (Vector2 centre, Vector2 half) Box
        {
            get
            {
                Vector3 s = transform.lossyScale;
                Vector2 h = LocalHalfSize;
                return ((Vector2)transform.position + new Vector2(offset.x * s.x, offset.y * s.y),
                    new Vector2(h.x * Math.Abs(s.x), h.y * Math.Abs(s.y)));
            }
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
        protected override Vector2 LocalHalfSize { get { return size / 2f; } }
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;
        protected override Vector2 LocalHalfSize { get { return new Vector2(radius, radius); } }
    }

    public class PolygonCollider2D : Collider2D
    {
        public Vector2[] points = new Vector2[0];

        protected override Vector2 LocalHalfSize
        {
            get
            {
                if (points.Length == 0) return Vector2.zero;
                return new Vector2(points.Max(p => Math.Abs(p.x)), points.Max(p => Math.Abs(p.y)));
            }
        }
    }

    /// <summary>
    /// Unity's RaycastHit2D also converts to bool, true when something was hit, and has normal and
    /// fraction fields; here callers must test collider for null.
    /// </summary>
    public struct RaycastHit2D
    {
        public Collider2D collider;
        public Vector2 point;
        public float distance;
        public Transform transform { get { return collider == null ? null : collider.transform; } }
    }

    public static class Physics2D
    {
        static readonly HashSet<(int, int)> ignored = new HashSet<(int, int)>();
        static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

        internal static void ResetSettings()
        {
            ignored.Clear();
            touching.Clear();
        }

        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true)
        {
            if (ignore)
            {
                ignored.Add((layer1, layer2));
                ignored.Add((layer2, layer1));
            }
            else
            {
                ignored.Remove((layer1, layer2));
                ignored.Remove((layer2, layer1));
            }
        }

        public static bool GetIgnoreLayerCollision(int layer1, int layer2) { return ignored.Contains((layer1, layer2)); }

        static IEnumerable<Collider2D> Colliders(int layerMask)
        {
            foreach (GameObject go in Engine.Objects.ToList())
            {
                if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) continue;
                foreach (Collider2D c in go.components.OfType<Collider2D>())
                    if (c.enabled && !c.destroyed) yield return c;
            }
        }

        static bool Overlap((Vector2 centre, Vector2 half) a, (Vector2 centre, Vector2 half) b)
        {
            return Math.Abs(a.centre.x - b.centre.x) < a.half.x + b.half.x
                && Math.Abs(a.centre.y - b.centre.y) < a.half.y + b.half.y;
        }

        static bool Inside(Vector2 p, (Vector2 centre, Vector2 half) box)
        {
            return Math.Abs(p.x - box.centre.x) <= box.half.x && Math.Abs(p.y - box.centre.y) <= box.half.y;
        }

        public static Collider2D OverlapPoint(Vector2 point, int layerMask)
        {
            return OverlapPointAll(point, layerMask).FirstOrDefault();
        }

        public static Collider2D[] OverlapPointAll(Vector2 point, int layerMask)
        {
            return Colliders(layerMask).Where(c => Inside(point, c.Box)).ToArray();
        }

        /// <summary>Distance along the ray at which it enters the box, or null; a ray that starts
        /// inside enters at 0.</summary>
        static float? Enter(Vector2 origin, Vector2 dir, (Vector2 centre, Vector2 half) box, float distance)
        {
            if (Inside(origin, box)) return 0f;
            float tmin = 0f, tmax = distance;
            float[] o = { origin.x, origin.y }, d = { dir.x, dir.y };
            float[] lo = { box.centre.x - box.half.x, box.centre.y - box.half.y };
            float[] hi = { box.centre.x + box.half.x, box.centre.y + box.half.y };
            for (int i = 0; i < 2; i++)
            {
                if (Math.Abs(d[i]) < 1e-9f)
                {
                    if (o[i] <= lo[i] || o[i] >= hi[i]) return null;
                    continue;
                }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                tmin = Math.Max(tmin, Math.Min(t1, t2));
                tmax = Math.Min(tmax, Math.Max(t1, t2));
                if (tmin > tmax) return null;
            }
            return tmin;
        }

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            return RaycastAll(origin, direction, distance, layerMask).FirstOrDefault();
        }

        /// <summary>Nearest first.</summary>
        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            return Cast(origin, Vector2.zero, direction, distance, layerMask);
        }

        public static RaycastHit2D BoxCast(Vector2 origin, Vector2 size, float angle, Vector2 direction, float distance, int layerMask)
        {
            return BoxCastAll(origin, size, angle, direction, distance, layerMask).FirstOrDefault();
        }

        /// <summary>A distance of 0 tests what the box overlaps; otherwise the box is swept along
        /// the direction. Nearest first.</summary>
        public static RaycastHit2D[] BoxCastAll(Vector2 origin, Vector2 size, float angle, Vector2 direction, float distance, int layerMask)
        {
            if (distance <= 0f)
            {
                (Vector2, Vector2) box = (origin, size / 2f);
                return Colliders(layerMask).Where(c => Overlap(box, c.Box))
                    .Select(c => new RaycastHit2D { collider = c, point = origin, distance = 0f }).ToArray();
            }
            return Cast(origin, size / 2f, direction, distance, layerMask);
        }

        static RaycastHit2D[] Cast(Vector2 origin, Vector2 half, Vector2 direction, float distance, int layerMask)
        {
            Vector2 dir = direction.normalized;
            List<RaycastHit2D> hits = new List<RaycastHit2D>();
            foreach (Collider2D c in Colliders(layerMask))
            {
                (Vector2 centre, Vector2 half) box = c.Box;
                box.half = box.half + half;
                float? t = half == Vector2.zero ? Enter(origin, dir, box, distance) : EnterStrict(origin, dir, box, distance);
                if (t.HasValue) hits.Add(new RaycastHit2D { collider = c, point = origin + dir * t.Value, distance = t.Value });
            }
            return hits.OrderBy(h => h.distance).ToArray();
        }

        /// <summary>As Enter, but a box that only touches the swept one along an edge is missed.</summary>
        static float? EnterStrict(Vector2 origin, Vector2 dir, (Vector2 centre, Vector2 half) box, float distance)
        {
            float? t = Enter(origin, dir, box, distance);
            if (!t.HasValue) return null;
            Vector2 p = origin + dir * t.Value;
            bool edge = Math.Abs(Math.Abs(p.x - box.centre.x) - box.half.x) < 1e-6f && Math.Abs(dir.x) < 1e-9f
                || Math.Abs(Math.Abs(p.y - box.centre.y) - box.half.y) < 1e-6f && Math.Abs(dir.y) < 1e-9f;
            return edge ? null : t;
        }

        /// <summary>Each frame a trigger that newly overlaps another collider calls
        /// OnTriggerEnter2D on the scripts of both, unless their layers are set apart.</summary>
        internal static void Contacts()
        {
            List<Collider2D> all = Colliders(~0).ToList();
            HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
            List<(Collider2D, Collider2D)> entered = new List<(Collider2D, Collider2D)>();
            foreach (Collider2D a in all.Where(c => c.isTrigger))
            {
                foreach (Collider2D b in all)
                {
                    if (a == b || a.gameObject == b.gameObject || ignored.Contains((a.gameObject.layer, b.gameObject.layer))) continue;
                    if (b.isTrigger && now.Contains((b, a))) continue;
                    if (!Overlap(a.Box, b.Box)) continue;
                    now.Add((a, b));
                    if (!touching.Contains((a, b)) && !touching.Contains((b, a))) entered.Add((a, b));
                }
            }
            touching = now;
            foreach ((Collider2D a, Collider2D b) in entered)
            {
                foreach (MonoBehaviour mb in a.gameObject.components.OfType<MonoBehaviour>().ToList())
                    if (a.enabled && !a.destroyed) Engine.Call(mb, "OnTriggerEnter2D", b);
                foreach (MonoBehaviour mb in b.gameObject.components.OfType<MonoBehaviour>().ToList())
                    if (b.enabled && !b.destroyed) Engine.Call(mb, "OnTriggerEnter2D", a);
            }
        }
    }
}
