// A stand-in for the Unity engine: what src/ calls and Program plays.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;

    public static Vector3 forward => new(0, 0, 1);
    public static Vector3 right => new(1, 0, 0);
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
    public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * t;
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public static class Mathf
{
    public const float Rad2Deg = 180 / MathF.PI;
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}

public enum KeyCode
{
    L
}

public static class Input
{
    public static string held;
    public static string pressed;

    /// <summary>
    /// Unity smooths keyboard axes over time, but this stub jumps straight to -1, 0 or 1, and a
    /// line holding both keys of an axis gives 0.
    /// </summary>
    public static float GetAxis(string axisName) => axisName == "Vertical" ? Axis('s', 'w') : Axis('a', 'd');
    private static float Axis(char negative, char positive) => (held.Contains(positive) ? 1 : 0) - (held.Contains(negative) ? 1 : 0);
    public static bool GetKeyDown(KeyCode key) => pressed.Contains(key.ToString().ToLower());
}

public static class Time
{
    public static float deltaTime;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public class Component
{
    public static List<Component> scene = new();
    public Transform transform;

    public Component() => scene.Add(this);

    public T GetComponent<T>() where T : Component => scene.Find(component => component is T && component.transform == transform) as T;
}

public class MonoBehaviour : Component
{
}

public class Light : Component
{
    public bool enabled = true;
}

public class Rigidbody : Component
{
    public Vector3 velocity;
}

public class Transform : Component
{
    public Vector3 position;
    public Vector3 eulerAngles;

    /// <summary>
    /// Unity applies these angles in local space by composing rotations, but this stub only adds
    /// them to the Euler angles.
    /// </summary>
    public void Rotate(Vector3 eulers) => eulerAngles += eulers;
    public void Rotate(float xAngle, float yAngle, float zAngle) => Rotate(new Vector3(xAngle, yAngle, zAngle));

    // Along the y angle; Translate takes the z move that src/ makes.
    public Vector3 forward => new(MathF.Sin(eulerAngles.y / Mathf.Rad2Deg), 0, MathF.Cos(eulerAngles.y / Mathf.Rad2Deg));

    public void Translate(Vector3 translation) => position += forward * translation.z;

    public void LookAt(Transform target)
    {
        Vector3 direction = target.position - position;
        float flat = new Vector3(direction.x, 0, direction.z).magnitude;
        eulerAngles = new Vector3(-MathF.Atan2(direction.y, flat), MathF.Atan2(direction.x, direction.z), 0) * Mathf.Rad2Deg;
    }
}
