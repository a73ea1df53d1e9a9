// Stand-in for the Unity engine, which is not rebuilt here: only the members that the scripts, the
// tests and the example call. Components live on plain GameObjects, with no scene, hierarchy or
// physics, and Gizmos prints each draw call to standard output in place of the editor's renderer.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    public struct Color
    {
        public float r, g, b, a;

        public static Color cyan => new Color { r = 0, g = 1, b = 1, a = 1 };

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0}, {1}, {2}, {3})", r, g, b, a);
    }

    public static class Gizmos
    {
        public static Color color;

        public static void DrawLine(Vector3 from, Vector3 to) => Console.WriteLine($"DrawLine {color} {from} {to}");

        public static void DrawWireCube(Vector3 center, Vector3 size) => Console.WriteLine($"DrawWireCube {color} {center} {size}");
    }

    public class GameObject
    {
        readonly List<Component> components = new List<Component>();

        public string tag = "Untagged";
        public readonly Transform transform;

        public GameObject() { transform = AddComponent<Transform>(); }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
    }

    public class Component
    {
        public GameObject gameObject;

        public Component GetComponent(Type type) => gameObject.GetComponent(type);
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class Collider : Component { }

    public class WheelCollider : Collider
    {
        public float brakeTorque;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }
}
