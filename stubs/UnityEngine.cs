// Plain stand-in for the Unity engine, not rebuilt here: only the members that are called.
// Frame and Clear take the place of the engine's own loop.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public static class Debug
{
	public static void Log(object message) => Console.WriteLine(message);
}

public class GameObject
{
	static readonly List<GameObject> scene = new();
	internal static readonly List<(MonoBehaviour target, string method, float due, float rate)> invokes = new();
	internal static float time;
	readonly List<Component> components = new();
	public string tag;
	public bool activeSelf { get; private set; } = true;
	public Transform transform { get; }

	public GameObject()
	{
		transform = AddComponent<Transform>();
		scene.Add(this);
	}

	public void SetActive(bool value) => activeSelf = value;

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	public T AddComponent<T>() where T : Component, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	/// <summary>
	/// Any tag string works here, while Unity throws for a tag its settings do not define.
	/// </summary>
	public static GameObject FindGameObjectWithTag(string tag) => scene.FirstOrDefault(o => o.activeSelf && o.tag == tag);

	/// <summary>
	/// A message that no component handles is skipped silently here; Unity by default logs an
	/// error.
	/// </summary>
	public void SendMessage(string methodName, object value) => components.ForEach(c => Call(c, methodName, value));

	static void Call(object target, string methodName, params object[] args) =>
		target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(target, args);

	public static void Frame(float deltaTime)
	{
		time += deltaTime;
		foreach (var behaviour in scene.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList())
		{
			if (!behaviour.started) Call(behaviour, "Start");
			behaviour.started = true;
			Call(behaviour, "Update");
		}
		foreach (var pending in invokes.Where(p => p.due <= time).ToList())
		{
			invokes.Remove(pending);
			if (pending.rate > 0) invokes.Add((pending.target, pending.method, pending.due + pending.rate, pending.rate));
			Call(pending.target, pending.method);
		}
	}

	public static void Clear()
	{
		scene.Clear();
		invokes.Clear();
	}
}

public class Component
{
	public GameObject gameObject { get; internal set; }
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

/// <summary>
/// Here position is a field, so position.X can be set in place; in Unity, position is a property,
/// and that assignment does not compile.
/// </summary>
public class Transform : Component { public Vector3 position; }

public class Rigidbody : Component { public bool isKinematic; }

public class Collider : Component { }

public class MonoBehaviour : Component
{
	internal bool started;

	public void Invoke(string methodName, float time) => InvokeRepeating(methodName, time, 0);

	public void InvokeRepeating(string methodName, float time, float repeatRate) =>
		GameObject.invokes.Add((this, methodName, GameObject.time + time, repeatRate));
}
