// Stand-in for the Unity engine: only what the scripts call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    /// <summary>
    /// Only a null test here, whereas Unity's bool conversion is also false for destroyed objects.
    /// </summary>
    public static implicit operator bool(Object o) => o != null;

    public static GameObject Instantiate(GameObject original, Transform parent)
    {
        // Unity clones the original with its components and names the copy with a (Clone) suffix,
        // but this stub makes an empty object with the same name.
        var copy = new GameObject(original.name);
        parent.children.Add(copy.transform);
        return copy;
    }

    internal static object Send(object target, string method) =>
        target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(target, null);
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class GameObject : Object
{
    internal static List<GameObject> all = new();
    internal List<Component> components = new();
    public Transform transform;
    public bool activeSelf = true;

    public GameObject(string name)
    {
        this.name = name;
        transform = new() { gameObject = this };
        all.Add(this);
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public static GameObject Find(string name) => all.Find(o => o.activeSelf && o.name == name);

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        // Awake runs at once even on an inactive object, whereas Unity defers it until the object
        // is first activated.
        Send(component, "Awake");
        if (activeSelf) Send(component, "OnEnable");
        return component;
    }

    public void SetActive(bool value)
    {
        if (activeSelf == value) return;
        activeSelf = value;
        foreach (var component in components) Send(component, value ? "OnEnable" : "OnDisable");
    }
}

public class MonoBehaviour : Component
{
    List<(string name, IEnumerator routine)> coroutines = new();

    public void StartCoroutine(IEnumerator routine, string name = null) { if (routine.MoveNext()) coroutines.Add((name, routine)); }
    public void StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Send(this, methodName), methodName);
    public void StopCoroutine(string methodName) => coroutines.RemoveAll(c => c.name == methodName);

    internal void Step()
    {
        foreach (var (name, routine) in coroutines.ToList())
            if (!(routine.Current is WaitForSeconds wait && (wait.seconds -= Time.deltaTime) > 0) && !routine.MoveNext())
                coroutines.Remove((name, routine));
    }
}

public class WaitForSeconds(float seconds) { public float seconds = seconds; }
public class WaitForEndOfFrame { }

public static class Time
{
    public static float deltaTime;
    static HashSet<MonoBehaviour> started = new();

    public static void Tick(float seconds)
    {
        deltaTime = seconds;
        var behaviours = GameObject.all.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        foreach (var behaviour in behaviours)
            if (started.Add(behaviour)) Object.Send(behaviour, "Start");
        foreach (var behaviour in behaviours) behaviour.Step();
    }
}

public class Transform : Component { public Vector3 position; public List<Transform> children = new(); }

public record struct Vector3(float x, float y, float z);
public class BoxCollider2D : Component { public bool enabled = true; }
public class Animator : Component { public string state; public void Play(string name) => state = name; }
public static class Mathf { public static int CeilToInt(float value) => (int)System.Math.Ceiling(value); }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }

public static class PlayerPrefs
{
    static Dictionary<string, int> values = new();
    public static int GetInt(string key) => values.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => values[key] = value;
}
