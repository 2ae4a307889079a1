// Stand-in for Unity's physics: bodies roll on the ground with drag (no vertical motion, no
// collisions), the ground plane y = 0 takes raycasts, and the camera looks straight down.
namespace UnityEngine
{
    public enum ForceMode { Force, VelocityChange }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float mass = 1f, drag;

        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) =>
            velocity += mode == ForceMode.VelocityChange ? force : force * (Engine.FrameSeconds / mass);

        internal void Step(float dt)
        {
            velocity.y = 0;
            transform.position += velocity * dt;
            velocity *= System.Math.Max(0f, 1f - drag * dt);
        }
    }

    public struct Ray
    {
        public Vector3 origin, direction;

        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Vector3 point;
    }

    public static class Physics
    {
        /// <summary>Hits the ground plane y = 0 only.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = default;
            if (ray.direction.y >= 0 || ray.origin.y < 0) return false;
            hit.point = ray.origin + ray.direction * (-ray.origin.y / ray.direction.y);
            return true;
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main => Engine.objects.Find(g => g.activeInHierarchy && g.GetComponent<Camera>())?.GetComponent<Camera>();

        /// <summary>Screen point (x, y) looks down onto ground point (x, 0, y).</summary>
        public Ray ScreenPointToRay(Vector3 screenPoint) => new Ray(new Vector3(screenPoint.x, 10f, screenPoint.y), new Vector3(0, -1, 0));
    }
}
