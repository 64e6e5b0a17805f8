// Stand-in for the Unity engine: only what this code calls.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Random;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public static class UnityNames
{
    extension(Vector3 vector)
    {
        public float x => vector.X;
        public float y => vector.Y;
        public float z => vector.Z;
        public float magnitude => vector.Length();
        public static Vector3 zero => Vector3.Zero;
        public static Vector3 up => Vector3.UnitY;
        public static Vector3 down => -Vector3.UnitY;
        public static Vector3 forward => Vector3.UnitZ;
        public static Vector3 back => -Vector3.UnitZ;
    }

    extension(Quaternion)
    {
        public static Quaternion Euler(float x, float y, float z) => Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180);
    }
}

public static class Mathf
{
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
    public static float Lerp(float a, float b, float t) => float.Lerp(a, b, Clamp(t, 0, 1));
}

public static class Time
{
    /// <summary>
    /// Fixed at 0.02 here; in Unity this is a property that changes with the frame, though inside
    /// FixedUpdate it reads the fixed step.
    /// </summary>
    public const float deltaTime = 0.02f;
}

public enum KeyCode { A, D, S, W }

public static class Input
{
    public static HashSet<KeyCode> Held = [];
    public static bool GetKey(KeyCode key) => Held.Contains(key);
}

public enum ForceMode { VelocityChange }

public record struct Color(float r, float g, float b);

public static class Random
{
    /// <summary>
    /// Draws each RGB channel at random, not hue, saturation and value as Unity does.
    /// </summary>
    public static Color ColorHSV() => new(Shared.NextSingle(), Shared.NextSingle(), Shared.NextSingle());
}

public class GameObject
{
    internal List<Component> components = [];
    public Transform transform;

    public GameObject() => transform = AddComponent<Transform>();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public static implicit operator bool(GameObject gameObject) => gameObject is not null;

    public void SendMessage(string methodName)
    {
        foreach (var component in components)
        {
            component.GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(component, null);
        }
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component;

public class Material
{
    public Color color;
}

public class Renderer : Component
{
    public Material material = new();
}

public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    public Vector3 forward => Vector3.Transform(Vector3.forward, rotation);
}

public class Rigidbody : Component
{
    public Vector3 velocity, angularVelocity;
    /// <summary>
    /// The mode is ignored and velocity only accumulates; unlike Unity, whose physics step then
    /// moves the body, nothing here changes the position.
    /// </summary>
    public void AddRelativeForce(Vector3 force, ForceMode mode) => velocity += Vector3.Transform(force, transform.rotation);
    public void AddRelativeTorque(Vector3 torque, ForceMode mode) => angularVelocity += Vector3.Transform(torque, transform.rotation);
}
