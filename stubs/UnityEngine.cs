// Stands in for the Unity engine: the members that src/ uses and that Program.cs needs to drive them.
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute
{
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class RequireComponent : Attribute
{
    public RequireComponent(Type type)
    {
    }
}

public record struct Vector3(float x, float y, float z)
{
    /// <summary>
    /// Unlike Unity, which clamps t to 0..1, this Lerp extrapolates outside that range.
    /// </summary>
    public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
    {
        return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
    }
}

public record struct Color(float r, float g, float b)
{
    public static Color white => new Color(1, 1, 1);
}

public static class Time
{
    public static float time;
}

public static class Screen
{
    public static int width, height;
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>()
    {
        return gameObject.components.OfType<T>().FirstOrDefault();
    }
}

public class MonoBehaviour : Component
{
}

public class Transform : Component
{
    public Vector3 position;
}

public class Camera : Component
{
    public float orthographicSize;
}

public class SpriteRenderer : Component
{
    public Color color = Color.white;
}

public class CircleCollider2D : Component
{
}

public class GameObject
{
    internal List<Component> components = new List<Component>();
    public Transform transform;

    public GameObject()
    {
        transform = AddComponent<Transform>();
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName)
    {
        foreach (Component component in components)
        {
            // A missing method is skipped silently, whereas Unity by default logs a no-receiver
            // error.
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}
