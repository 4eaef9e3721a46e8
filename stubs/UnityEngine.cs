// Stand-in for the Unity engine: only what the scripts call, and the engine's frame loop.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object
{
    public static implicit operator bool(Object o) => o != null;

    public static GameObject Instantiate(GameObject original)
    {
        var copy = new GameObject { activeInHierarchy = original.activeInHierarchy };
        // Unlike Unity, clones are shallow and skip Awake, and since no constructor runs, they
        // never join the frame loop.
        copy.components = original.components.ConvertAll(c => (Component)c.MemberwiseClone());
        copy.components.ForEach(c => c.gameObject = copy);
        original.children.ForEach(child => Instantiate(child).transform.SetParent(copy.transform));
        return copy;
    }
}

public class GameObject : Object
{
    public List<Component> components = new();
    public List<GameObject> children = new();
    public bool activeInHierarchy = true;
    public GameObject() => AddComponent<RectTransform>();
    public Transform transform => (Transform)components[0];
    public void SetActive(bool value) => activeInHierarchy = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        (component as MonoBehaviour)?.Call("Awake");
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component
{
    public Vector3 localScale;
    public Transform GetChild(int index) => gameObject.children[index].transform;
    public void SetParent(Transform parent) => parent.gameObject.children.Add(gameObject);
}

public class RectTransform : Transform { }

public class MonoBehaviour : Component
{
    internal static List<MonoBehaviour> behaviours = new();
    bool started;
    List<IEnumerator> coroutines = new();
    public MonoBehaviour() => behaviours.Add(this);
    /// <summary>
    /// Unlike Unity, nothing runs until the next Frame, and every yield, WaitForSeconds included,
    /// lasts one frame.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) => coroutines.Add(routine);
    internal void Call(string name) => GetType().GetMethod(name, Instance | Public | NonPublic)?.Invoke(this, null);

    public static void Frame()
    {
        var active = behaviours.FindAll(b => b.gameObject.activeInHierarchy);
        active.FindAll(b => !b.started).ForEach(b => { b.started = true; b.Call("Start"); });
        active.ForEach(b => b.Call("Update"));
        active.ForEach(b => b.coroutines.RemoveAll(c => !c.MoveNext()));
    }
}

public class Animator : Component { public void StartPlayback() { } }

public class ScriptableObject : Object { }

public class CreateAssetMenuAttribute : System.Attribute { public string fileName, menuName; public int order; }

public class HideInInspector : System.Attribute { }

public record struct Vector3(float x, float y, float z) { public static Vector3 one => new(1, 1, 1); }

public record struct Color(float r, float g, float b, float a);

public record WaitForSeconds(float seconds);
