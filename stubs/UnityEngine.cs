// A plain stand-in for the Unity engine, which no registry serves and these machines can't run.
// It draws and plays nothing: where the engine would show, push, remove or play, it writes one line.
global using Vector2 = System.Numerics.Vector2;
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public static class Vector2Extensions
{
    extension(Vector2 vector)
    {
        public float magnitude => vector.Length();
    }
}
public class SerializeFieldAttribute : Attribute { }
public enum ForceMode2D { Impulse }
public class WaitForSeconds
{
    public WaitForSeconds(float seconds) { }
}
public class Transform
{
    public Vector2 position;
}
public class Object
{
    public string name;
    public static GameObject Instantiate(GameObject original) => new(original.name, (Component)original.GetComponent<Component>()?.MemberwiseClone());
    public static void Destroy(Object obj, float t) => Console.WriteLine($"{obj.name} removed in {t} s");
}
public class GameObject : Object
{
    public Transform transform = new();
    private Component component;
    public GameObject(string name, Component component = null)
    {
        this.name = name;
        this.component = component;
        if (component == null) return;
        component.gameObject = this;
        component.name = name;
        component.SendMessage("Awake");
    }
    public void SetActive(bool value) => Console.WriteLine($"{name} {(value ? "shown" : "hidden")}");
    public T GetComponent<T>() => (T)(object)component;
}
public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public void SendMessage(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}
public class MonoBehaviour : Component
{
    // No clock runs here, so each wait passes at once.
    public void StartCoroutine(IEnumerator routine)
    {
        while (routine.MoveNext()) { }
    }
}
public class Rigidbody2D : Component
{
    public void AddForce(Vector2 force, ForceMode2D mode) => Console.WriteLine($"{name} at {transform.position} pushed {force}");
}
public class AudioSource : Component
{
    public void Play() => Console.WriteLine($"sound {name}");
}
public class Camera
{
    public static Camera main = new();
    public Vector2 ScreenToWorldPoint(Vector2 position) => position;
}
// The mouse: each line of standard input is one frame, "down X Y" or "up X Y".
public static class Input
{
    private static string[] frame;
    public static Vector2 mousePosition => new(float.Parse(frame[1]), float.Parse(frame[2]));
    public static bool NextFrame() => (frame = Console.ReadLine()?.Split(' ')) != null;
    public static bool GetMouseButtonDown(int button) => frame[0] == "down";
    public static bool GetMouseButtonUp(int button) => frame[0] == "up";
}
