// Stand-in for the Unity engine (UnityEngine) physics without a solver: Rigidbody (forces, drag, spin cap, moved each fixed step), Collider, BoxCollider, SphereCollider, PhysicMaterial, ConfigurableJoint, JointDrive, ForceMode, Ray, RaycastHit, Physics.Raycast and Collision.
using System;

namespace UnityEngine
{
    public enum ForceMode { Force = 0, Impulse = 1, VelocityChange = 2, Acceleration = 5 }

    // No gravity and no contacts: forces change the velocities, drag slows them, and the velocities move the body.
    public class Rigidbody : Component
    {
        float massField = 1f;
        Vector3 force, impulse, torque, angularImpulse;

        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public float mass { get => massField; set => massField = Math.Max(value, 1e-7f); }
        public float drag { get; set; }
        public float angularDrag { get; set; } = 0.05f;
        public float maxAngularVelocity { get; set; } = 7f;
        public bool freezeRotation { get; set; }
        public bool isKinematic { get; set; }

        public void AddForce(Vector3 f, ForceMode mode = ForceMode.Force) => Add(ref force, ref impulse, f, mode);
        public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force) => AddForce(new Vector3(x, y, z), mode);
        // The body's mass stands for its inertia.
        public void AddTorque(Vector3 t, ForceMode mode = ForceMode.Force) => Add(ref torque, ref angularImpulse, t, mode);
        public void AddTorque(float x, float y, float z, ForceMode mode = ForceMode.Force) => AddTorque(new Vector3(x, y, z), mode);

        void Add(ref Vector3 continuous, ref Vector3 instant, Vector3 f, ForceMode mode)
        {
            switch (mode)
            {
                case ForceMode.Force: continuous += f / mass; break;
                case ForceMode.Acceleration: continuous += f; break;
                case ForceMode.Impulse: instant += f / mass; break;
                default: instant += f; break;
            }
        }

        // One fixed step.
        internal void Step(float dt)
        {
            Vector3 f = force, i = impulse, t = torque, ti = angularImpulse;
            force = impulse = torque = angularImpulse = Vector3.zero;
            if (isKinematic) return;
            velocity = (velocity + f * dt + i) * (1f / (1f + drag * dt));
            if (freezeRotation) angularVelocity = Vector3.zero;
            else
            {
                Vector3 w = (angularVelocity + t * dt + ti) * (1f / (1f + angularDrag * dt));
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
        public float dynamicFriction = 0.6f, staticFriction = 0.6f, bounciness;
        public PhysicMaterial() { }
        public PhysicMaterial(string name) { this.name = name; }
    }

    // With no shape of its own a collider is a box of size 1 in its object's space.
    public class Collider : Component
    {
        PhysicMaterial mat;
        bool own;

        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        // As in Unity, the first read makes the collider its own copy of the shared material.
        public PhysicMaterial material
        {
            get
            {
                if (!own)
                {
                    PhysicMaterial m = new PhysicMaterial((mat != null ? mat.name : "Default") + " (Instance)");
                    if (mat != null) { m.dynamicFriction = mat.dynamicFriction; m.staticFriction = mat.staticFriction; m.bounciness = mat.bounciness; }
                    mat = m; own = true;
                }
                return mat;
            }
            set { mat = value; own = true; }
        }
        public Rigidbody attachedRigidbody
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent) { Rigidbody rb = t.GetComponent<Rigidbody>(); if (rb != null) return rb; }
                return null;
            }
        }

        // Where a ray (direction of length 1) first enters the collider; a ray that starts inside does not hit it.
        internal virtual bool Cast(Vector3 origin, Vector3 dir, out float distance, out Vector3 normal) =>
            CastBox(Vector3.zero, Vector3.one, origin, dir, out distance, out normal);

        internal bool CastBox(Vector3 center, Vector3 size, Vector3 origin, Vector3 dir, out float distance, out Vector3 normal)
        {
            distance = 0; normal = Vector3.zero;
            Vector3 o = transform.InverseTransformPoint(origin), d = transform.InverseTransformPoint(origin + dir) - o;
            float near = float.NegativeInfinity, far = float.PositiveInfinity;
            int axis = -1; float side = 0;
            for (int k = 0; k < 3; k++)
            {
                float ok = Get(o, k), dk = Get(d, k), half = Math.Abs(Get(size, k)) / 2f, c = Get(center, k);
                float lo = c - half, hi = c + half;
                if (Math.Abs(dk) < 1e-12f) { if (ok < lo || ok > hi) return false; continue; }
                float t1 = (lo - ok) / dk, t2 = (hi - ok) / dk, s = -1f;
                if (t1 > t2) { float x = t1; t1 = t2; t2 = x; s = 1f; }
                if (t1 > near) { near = t1; axis = k; side = s; }
                if (t2 < far) far = t2;
                if (near > far) return false;
            }
            if (axis < 0 || near < 0f) return false;
            distance = near;
            Vector3 n = new Vector3(axis == 0 ? side : 0, axis == 1 ? side : 0, axis == 2 ? side : 0);
            normal = (transform.rotation * n).normalized;
            return true;
        }

        static float Get(Vector3 v, int k) => k == 0 ? v.x : k == 1 ? v.y : v.z;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; } = Vector3.zero;
        public Vector3 size { get; set; } = Vector3.one;
        internal override bool Cast(Vector3 origin, Vector3 dir, out float distance, out Vector3 normal) =>
            CastBox(center, size, origin, dir, out distance, out normal);
    }

    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; } = Vector3.zero;
        public float radius { get; set; } = 0.5f;
        internal override bool Cast(Vector3 origin, Vector3 dir, out float distance, out Vector3 normal)
        {
            distance = 0; normal = Vector3.zero;
            Vector3 s = transform.lossyScale, c = transform.TransformPoint(center);
            float r = radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
            Vector3 oc = origin - c;
            float b = Vector3.Dot(oc, dir), q = oc.sqrMagnitude - r * r;
            if (q <= 0f) return false;   // starts inside
            float disc = b * b - q;
            if (disc < 0f) return false;
            float t = -b - (float)Math.Sqrt(disc);
            if (t < 0f) return false;
            distance = t;
            normal = (origin + dir * t - c).normalized;
            return true;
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
        public Vector3 normal { get; internal set; }
        public float distance { get; internal set; }
        public Collider collider { get; internal set; }
        public Transform transform => collider != null ? collider.transform : null;
        public Rigidbody rigidbody => collider != null ? collider.attachedRigidbody : null;
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity) =>
            Raycast(ray.origin, ray.direction, out hitInfo, maxDistance);
        public static bool Raycast(Ray ray, float maxDistance = float.PositiveInfinity) => Raycast(ray.origin, ray.direction, out _, maxDistance);
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = float.PositiveInfinity) => Raycast(origin, direction, out _, maxDistance);

        // The nearest enabled collider of an active object along the ray.
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity)
        {
            hitInfo = new RaycastHit();
            Vector3 dir = direction.normalized;
            if (dir.sqrMagnitude == 0f) return false;
            bool hit = false;
            float best = maxDistance;
            foreach (GameObject go in Engine.Objects)
            {
                if (!go.activeInHierarchy) continue;
                foreach (Collider c in go.GetComponents<Collider>())
                {
                    if (!c.enabled || !c.Cast(origin, dir, out float d, out Vector3 n) || d > best) continue;
                    best = d; hit = true;
                    hitInfo = new RaycastHit { point = origin + dir * d, normal = n, distance = d, collider = c };
                }
            }
            return hit;
        }
    }

    public class Collision
    {
        public Collision(Collider collider, Vector3 relativeVelocity) { this.collider = collider; this.relativeVelocity = relativeVelocity; }
        public Collider collider { get; }
        public Vector3 relativeVelocity { get; }
        public GameObject gameObject => collider.gameObject;
        public Transform transform => collider.transform;
        public Rigidbody rigidbody => collider.attachedRigidbody;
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
