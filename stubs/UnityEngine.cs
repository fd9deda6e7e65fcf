// A stand-in for the Unity engine.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;
public record struct Quaternion(Vector3 forward);
public record WaitForSeconds(float seconds);
public class GameObject
{
    internal static readonly List<GameObject> scene = [];
    internal readonly List<Component> components;
    public string name, tag;
    public bool activeSelf = true;
    public GameObject(string name, params Component[] parts)
    {
        this.name = name;
        components = [new Transform(), .. parts];
        components.ForEach(c => c.gameObject = this);
        scene.Add(this);
    }
    public Transform transform => (Transform)components[0];
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SetActive(bool value) => activeSelf = value;
    public static GameObject Find(string name) => scene.Find(o => o.activeSelf && o.name == name);
    public static GameObject FindWithTag(string tag) => scene.Find(o => o.activeSelf && o.tag == tag);
}
public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation;
    public void LookAt(Vector3 point) => rotation = new(Vector3.Normalize(point - position));
    public void LookAt(Transform target) => LookAt(target.position);
    /// <summary>
    /// Searches the whole scene by name, not only this transform's children as Unity does, and
    /// throws when nothing matches, where Unity gives null.
    /// </summary>
    public Transform FindChild(string name) => GameObject.scene.Find(o => o.name == name).transform;
}
public class Rigidbody : Component { public Vector3 velocity; }
public class Animator : Component { public void SetBool(string name, bool value) { } }
public class MonoBehaviour : Component
{
    public bool enabled = true;
    internal bool started;
    public void StartCoroutine(string methodName) => Player.Run(this, (IEnumerator)Call(methodName));
    internal object Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}
public static class Player
{
    static readonly List<(MonoBehaviour owner, IEnumerator steps, float due)> waiting = [];
    static float time;
    extension(Vector3 v)
    {
        public static Vector3 zero => Vector3.Zero;
        public float magnitude => v.Length();
        public Vector3 normalized => Vector3.Normalize(v);
    }
    /// <summary>
    /// Each yielded value is cast to WaitForSeconds, so a coroutine that yields null throws here,
    /// unlike Unity.
    /// </summary>
    internal static void Run(MonoBehaviour owner, IEnumerator steps) { if (steps.MoveNext()) waiting.Add((owner, steps, time + ((WaitForSeconds)steps.Current).seconds)); }
    public static void Frame(float deltaTime)
    {
        time += deltaTime;
        var shown = GameObject.scene.Where(o => o.activeSelf);
        foreach (var script in shown.SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(s => s.enabled))
        {
            if (!script.started) script.Call("Start");
            script.started = true;
            script.Call("Update");
        }
        foreach (var body in shown.SelectMany(o => o.components.OfType<Rigidbody>()))
            body.transform.position += body.velocity * deltaTime;
        foreach (var c in waiting.ToList())
            if (c.due <= time && waiting.Remove(c) && c.owner.gameObject.activeSelf) Run(c.owner, c.steps);
    }
}
