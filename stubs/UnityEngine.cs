// Stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public bool destroyed;
    public Transform transform = new();
    public string tag;

    public static void Destroy(Object obj) => obj.destroyed = true;

    /// <summary>
    /// Reaches only non-public methods of this object and throws if none matches; Unity also calls
    /// public ones and just logs an error.
    /// </summary>
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

public class GameObject : Object { }
public class MonoBehaviour : Object { }
public class Collider : Object { }

public class Transform
{
    public Vector3 position;
    public Vector3 TransformDirection(Vector3 direction) => direction;
}

public struct Vector3
{
    public float y;
    public static Vector3 down => new() { y = -1 };
}

public struct RaycastHit { public Collider collider; }

public enum Color { red, blue }

public static class Physics
{
    // Flat ground at height 0.
    public static Collider ground = new();

    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance)
    {
        hit.collider = ground;
        return origin.y >= 0 && origin.y <= -direction.y * maxDistance;
    }
}

public static class Debug
{
    public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) =>
        System.Console.WriteLine($"{color} ray from {start.y}");
}
