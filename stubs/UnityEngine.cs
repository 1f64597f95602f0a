// Stand-in for the game engine (UnityEngine): only the types and members that src/ calls, plus what
// the example and the tests need to play the engine's part. No rendering, physics or scene loading.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b) : this(r, g, b, 1) { }
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public override string ToString() => $"({r:0.##}, {g:0.##}, {b:0.##}, {a:0.##})";
    }

    public static class Mathf
    {
        public static float Abs(float f) => Math.Abs(f);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Out.WriteLine(message);
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public static class Application
    {
        // There is no browser here: the address is written to standard output.
        public static void OpenURL(string url) => Console.Out.WriteLine("OpenURL " + url);
    }

    public static class Input
    {
        // Screen pixels; whoever plays the engine's part sets it before sending a mouse message.
        public static Vector3 mousePosition;
    }

    /// <summary>A blank placeholder for a picture: it has a name and nothing to draw.</summary>
    public class Sprite
    {
        public string name;

        public Sprite(string name) { this.name = name; }

        public override string ToString() => name;
    }

    public class GameObject
    {
        public string name;
        public readonly Transform transform;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (var component in components)
                if (component is T found) return found;
            return null;
        }

        /// <summary>Calls the named method, public or not, on each of this object's behaviours.</summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in components.ToArray())
            {
                if (!(component is MonoBehaviour)) continue;
                var method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                method?.Invoke(component, null);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    /// <summary>Position and scale; a child's position follows its parent's. There is no rotation.</summary>
    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Transform parent;

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + localPosition;
            set => localPosition = parent == null ? value : value - parent.position;
        }
    }

    public class MonoBehaviour : Component { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color color = new Color(1, 1, 1, 1);
    }

    public class BoxCollider2D : Component
    {
        public bool enabled = true;
    }

    /// <summary>An orthographic camera: orthographicSize world units from its centre to the top of the screen.</summary>
    public class Camera : Component
    {
        public float orthographicSize = 5;
        public int pixelWidth = 1080;
        public int pixelHeight = 1920;

        // The camera made last is the main one.
        public static Camera main { get; private set; }

        public Camera() { main = this; }

        public Vector3 ScreenToWorldPoint(Vector3 screen)
        {
            float unitsPerPixel = 2 * orthographicSize / pixelHeight;
            var centre = new Vector3(pixelWidth / 2f, pixelHeight / 2f, 0);
            var world = transform.position + (screen - centre) * unitsPerPixel;
            return new Vector3(world.x, world.y, transform.position.z + screen.z);
        }
    }
}

// Namespaces that the scripts import and use nothing of.
namespace UnityEngine.UI { }
namespace UnityEngine.EventSystems { }
