// Stand-in for Unity's maths, cameras and physics: Vector3, Mathf, Random, Ray, RaycastHit,
// Camera, Collider and Physics. A raycast runs along +z and hits the nearest collider of an
// active GameObject whose 1x1 square around its position holds the ray's x and y.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static float Distance(Vector3 a, Vector3 b)
        {
            return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
        }
    }

    public static class Mathf
    {
        public static float Sqrt(float f)
        {
            return (float)Math.Sqrt(f);
        }
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public struct Ray
    {
        public Vector3 origin;

        public Ray(Vector3 origin)
        {
            this.origin = origin;
        }
    }

    public struct RaycastHit
    {
        public Collider collider;
    }

    public class Collider : Component
    {
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// The first active object with a Camera; Unity picks the first enabled camera tagged
        /// MainCamera.
        /// </summary>
        public static Camera main
        {
            get
            {
                foreach (var g in Engine.scene)
                    if (g.activeSelf && g.GetComponent<Camera>()) return g.GetComponent<Camera>();
                return null;
            }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            // Screen x and y are taken as world x and y at the camera's z, with no projection;
            // Unity projects the point through the camera.
            return new Ray(new Vector3(position.x, position.y, transform.position.z));
        }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            foreach (var g in Engine.scene)
            {
                var p = g.transform.position;
                var collider = g.GetComponent<Collider>();
                if (!collider || !g.activeSelf || p.z < ray.origin.z) continue;
                if (Math.Abs(p.x - ray.origin.x) > 0.5f || Math.Abs(p.y - ray.origin.y) > 0.5f) continue;
                if (!hitInfo.collider || p.z < hitInfo.collider.transform.position.z) hitInfo.collider = collider;
            }
            return hitInfo.collider;
        }
    }
}
