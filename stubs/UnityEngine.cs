// A plain stand-in for the Unity engine: only the members this project calls.
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y);

public record struct Color(float r, float g, float b);

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 zero => default;
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);

    /// <summary>
    /// Unlike Unity, which eases toward the target and updates velocity, this stub ignores
    /// smoothTime and velocity, stepping maxSpeed times deltaTime straight across x and z and
    /// keeping y.
    /// </summary>
    public static Vector3 SmoothDamp(Vector3 current, Vector3 target, ref Vector3 velocity, float smoothTime, float maxSpeed, float deltaTime)
    {
        float dx = target.x - current.x, dz = target.z - current.z, k = maxSpeed * deltaTime / MathF.Sqrt(dx * dx + dz * dz);
        return k >= 1 ? target : new(current.x + dx * k, current.y, current.z + dz * k);
    }
}

public class HeaderAttribute(string header) : Attribute;

public static class Time { public static float fixedDeltaTime = 0.02f; }

public class Transform { public Vector3 position; }

public class Material { public Color color; }

public class Renderer { public Material material = new(); }

public class Rigidbody
{
    public Vector3 position;
    public void MovePosition(Vector3 p) => position = p;
}

public class MonoBehaviour
{
    public Transform transform = new();
    private readonly object[] parts = [new Rigidbody(), new Renderer(), new UI.Text()];
    public T GetComponent<T>() => parts.OfType<T>().First();
    public T GetComponentInChildren<T>() => GetComponent<T>();
    public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}
