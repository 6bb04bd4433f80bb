// Plain stand-in for the Unity engine: only what the scripts and example/Program.cs use.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine;
/// <summary>
/// Instantiate logs and returns the original object, unlike Unity, which returns a new copy.
/// </summary>
public class Object
{
    public static List<object> Spawned = new();
    public static T Instantiate<T>(T original)
    {
        Spawned.Add(original);
        return original;
    }
}
public class GameObject : Object
{
    public string tag;
}
public class Component : Object
{
    public GameObject gameObject = new();
    public Component transform => this;
    public string tag { get => gameObject.tag; set => gameObject.tag = value; }
    /// <summary>
    /// Every call gives a fresh T, unlike Unity, which returns the attached component or null.
    /// </summary>
    public T GetComponent<T>() where T : new() => new T();
    public void SendMessage(string methodName, params object[] value) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, value);
}
public class Collider : Component { }
public class Sprite : Object { }
public class SpriteRenderer : Component
{
    public Sprite sprite;
}
public class WaitForSeconds(float seconds)
{
    public float seconds = seconds;
}
public class MonoBehaviour : Component
{
    static List<(IEnumerator routine, float due)> routines = new();
    static float time;
    public static void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
            routines.Add((routine, time + ((WaitForSeconds)routine.Current).seconds));
    }
    public static void Wait(float seconds)
    {
        time += seconds;
        foreach (var ready in routines.FindAll(r => r.due <= time))
        {
            routines.Remove(ready);
            StartCoroutine(ready.routine);
        }
    }
}
