// Stand-in for the Unity engine (UnityEngine) physics without a solver: Rigidbody (forces, drag, spin cap, moved each fixed step), Collider, BoxCollider, SphereCollider, PhysicMaterial, ConfigurableJoint, JointDrive, ForceMode, Ray, RaycastHit, Physics.Raycast and Collision.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Rigidbody.Step folds the forces gathered since the last step into the velocities and then
    /// moves the transform. Physics.Raycast tests the colliders of every active object, each as a
    /// box or sphere in its transform's space, and keeps the nearest hit. ForceMode has only Force
    /// here and the mode arguments are ignored, whereas Unity also has Acceleration, Impulse and
    /// VelocityChange.
    /// </summary>
    public enum ForceMode { Force = 0 }

    // No gravity and no contacts: forces change the velocities, drag slows them, and the velocities move the body.
    public class Rigidbody : Component
    {
        float massField = 1f;
        Vector3 force, torque;

        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public float mass { get => massField; set => massField = Math.Max(value, 1e-7f); }
        public float drag { get; set; }
        public float angularDrag { get; set; } = 0.05f;
        public float maxAngularVelocity { get; set; } = 7f;
        public bool freezeRotation { get; set; }

        public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force) => force += new Vector3(x, y, z) / mass;
        // The body's mass stands for its inertia.
        public void AddTorque(Vector3 t, ForceMode mode = ForceMode.Force) => torque += t / mass;

        // One fixed step.
        internal void Step(float dt)
        {
            Vector3 f = force, t = torque;
            force = torque = Vector3.zero;
            velocity = (velocity + f * dt) * (1f / (1f + drag * dt));
            if (freezeRotation) angularVelocity = Vector3.zero;
            else
            {
                Vector3 w = (angularVelocity + t * dt) * (1f / (1f + angularDrag * dt));
                float m = w.magnitude;
                if (m > maxAngularVelocity) w = w * (maxAngularVelocity / m);
                angularVelocity = w;
            }
            transform.position = transform.position + velocity * dt;
            float spin = angularVelocity.magnitude;
            if (spin > 0f) transform.rotation = Quaternion.AngleAxis(spin * dt * Mathf.Rad2Deg, angularVelocity / spin) * transform.rotation;
        }
    }

    public class PhysicMaterial : Object
    {
        public float dynamicFriction = 0.6f, staticFriction = 0.6f;
        public PhysicMaterial() { }
        public PhysicMaterial(string name) { this.name = name; }
    }

    // With no shape of its own a collider is a box of size 1 in its object's space.
    public class Collider : Component
    {
        PhysicMaterial mat;
        bool own;

        public bool isTrigger { get; set; }
        // As in Unity, the first read makes the collider its own copy of the shared material.
        public PhysicMaterial material
        {
            get
            {
                if (!own)
                {
                    PhysicMaterial m = new PhysicMaterial((mat != null ? mat.name : "Default") + " (Instance)");
                    if (mat != null) { m.dynamicFriction = mat.dynamicFriction; m.staticFriction = mat.staticFriction; }
                    mat = m; own = true;
                }
                return mat;
            }
            set { mat = value; own = true; }
        }
        // Where a ray (direction of length 1) first enters the collider; a ray that starts inside does not hit it.
        internal virtual bool Cast(Vector3 origin, Vector3 dir, out float distance) =>
            CastBox(Vector3.zero, Vector3.one, origin, dir, out distance);

        internal bool CastBox(Vector3 center, Vector3 size, Vector3 origin, Vector3 dir, out float distance)
        {
            distance = 0;
            Vector3 o = transform.InverseTransformPoint(origin), d = transform.InverseTransformPoint(origin + dir) - o;
            float near = float.NegativeInfinity, far = float.PositiveInfinity;
            for (int k = 0; k < 3; k++)
            {
                float ok = Get(o, k), dk = Get(d, k), half = Math.Abs(Get(size, k)) / 2f, c = Get(center, k);
                float lo = c - half, hi = c + half;
                if (Math.Abs(dk) < 1e-12f) { if (ok < lo || ok > hi) return false; continue; }
                float t1 = (lo - ok) / dk, t2 = (hi - ok) / dk;
                if (t1 > t2) { float x = t1; t1 = t2; t2 = x; }
                near = Math.Max(near, t1);
                far = Math.Min(far, t2);
                if (near > far) return false;
            }
            if (float.IsNegativeInfinity(near) || near < 0f) return false;
            distance = near;
            return true;
        }

        static float Get(Vector3 v, int k) => k == 0 ? v.x : k == 1 ? v.y : v.z;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; } = Vector3.zero;
        public Vector3 size { get; set; } = Vector3.one;
        internal override bool Cast(Vector3 origin, Vector3 dir, out float distance) =>
            CastBox(center, size, origin, dir, out distance);
    }

    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; } = Vector3.zero;
        public float radius { get; set; } = 0.5f;
        internal override bool Cast(Vector3 origin, Vector3 dir, out float distance)
        {
            distance = 0;
            Vector3 s = transform.lossyScale, c = transform.TransformPoint(center);
            float r = radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
            Vector3 oc = origin - c;
            float b = Vector3.Dot(oc, dir), q = oc.sqrMagnitude - r * r;
            if (q <= 0f) return false;   // starts inside
            float disc = b * b - q;
            if (disc < 0f) return false;
            distance = -b - (float)Math.Sqrt(disc);
            return distance >= 0f;
        }
    }

    public struct Ray
    {
        public Vector3 origin { get; set; }
        Vector3 dir;
        public Vector3 direction { get => dir; set => dir = value.normalized; }
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; dir = direction.normalized; }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; internal set; }
        public float distance { get; internal set; }
        public Collider collider { get; internal set; }
    }

    public static class Physics
    {
        // The nearest collider of an active object along the ray.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity)
        {
            hitInfo = new RaycastHit();
            Vector3 dir = ray.direction;
            if (dir.sqrMagnitude == 0f) return false;
            bool hit = false;
            float best = maxDistance;
            foreach (GameObject go in Engine.Objects)
            {
                // Layers are not checked, so objects on the Ignore Raycast layer are hit too;
                // Unity's default layer mask leaves that layer out.
                if (!go.activeInHierarchy) continue;
                foreach (Collider c in go.GetComponents<Collider>())
                {
                    if (!c.Cast(ray.origin, dir, out float d) || d > best) continue;
                    best = d; hit = true;
                    hitInfo = new RaycastHit { point = ray.origin + dir * d, distance = d, collider = c };
                }
            }
            return hit;
        }
    }

    public class Collision
    {
        public Collision(Collider collider) { this.collider = collider; }
        public Collider collider { get; }
    }

    public enum JointDriveMode { None = 0, Position = 1, Velocity = 2, PositionAndVelocity = 3 }

    public struct JointDrive
    {
        public JointDriveMode mode { get; set; }
        public float positionSpring { get; set; }
        public float positionDamper { get; set; }
        public float maximumForce { get; set; }
    }

    // Keeps the drive and the target rotation the scripts set; nothing is solved.
    public class ConfigurableJoint : Component
    {
        public JointDrive angularXDrive { get; set; }
        public Quaternion targetRotation { get; set; } = Quaternion.identity;
    }
}
