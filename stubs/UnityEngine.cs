// Plain stand-in for the Unity engine, which is not rebuilt: only the members the project calls.
using System;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static readonly Vector2 zero = new(0, 0), one = new(1, 1);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public record struct Rect(Vector2 size);

public class RequireComponent : Attribute
{
    public RequireComponent(Type type) { }
}

public class MonoBehaviour
{
    public Transform transform;

    public T GetComponent<T>() where T : class => transform as T;

    public void SendMessage(string method) =>
        GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
}

public class Transform
{
    public Vector3 position;
    public Transform parent;
}

public class RectTransform : Transform
{
    public Rect rect;
    public Vector2 anchorMin, anchorMax, anchoredPosition;
}

public class Camera
{
    public static Camera main;

    // Orthographic view at the origin, 10 units high and as wide.
    public Vector3 WorldToViewportPoint(Vector3 p) => new(p.x / 10 + 0.5f, p.y / 10 + 0.5f, p.z);
}
