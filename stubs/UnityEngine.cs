// A plain stand-in for the part of Unity that the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3 (float x, float y, float z) {
	public static Vector3 forward => new(0, 0, 1);
	public static Vector3 operator + (Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator - (Vector3 a, Vector3 b) => a + b * -1;
	public static Vector3 operator * (Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
	public static float Distance (Vector3 a, Vector3 b) { var d = a - b; return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z); }
}

public record struct Quaternion (Vector3 forward) {
	public static Quaternion LookRotation (Vector3 forward) => new(forward * (1 / MathF.Max(Vector3.Distance(forward, default), 1e-6f)));
	public static Quaternion Slerp (Quaternion a, Quaternion b, float t) => LookRotation(a.forward + (b.forward - a.forward) * MathF.Min(t, 1));
}

public static class Time { public static float deltaTime; }

public static class Random {
	public static float Range (float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
	public static int Range (int min, int max) => System.Random.Shared.Next(min, max);
}

public class Object {
	/// <summary>
	/// This stub only checks for null, unlike Unity, where a destroyed object also converts to
	/// false.
	/// </summary>
	public static implicit operator bool (Object o) => o is not null;
	/// <summary>
	/// This stub removes the object at once, unlike Unity, which destroys it after the current
	/// frame's updates.
	/// </summary>
	public static void Destroy (GameObject gameObject) => GameObject.scene.Remove(gameObject);
}

public class GameObject : Object {
	internal static List<GameObject> scene = new();
	internal List<Component> components = new();
	bool started;
	public string name;
	public Transform transform = new();
	public GameObject (string name = "") { this.name = name; scene.Add(this); }
	public static GameObject Find (string name) => scene.Find(g => g.name == name);
	public T AddComponent<T> () where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
	public Component GetComponent (string type) => components.Find(c => c.GetType().Name == type);
	public void SendMessage (string method) { foreach (var c in components) c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null); }
	public static void Frame (float deltaTime) {
		Time.deltaTime = deltaTime;
		foreach (var g in scene.ToArray()) { if (!g.started) g.SendMessage("Start"); g.started = true; g.SendMessage("Update"); }
	}
}

public class Transform : Object {
	public Vector3 position;
	public Quaternion rotation = new(Vector3.forward);
	public Vector3 forward => rotation.forward;
	/// <summary>
	/// This stub moves only v.z units along forward and ignores x and y, unlike Unity, which
	/// translates along all three local axes.
	/// </summary>
	public void Translate (Vector3 v) => position += forward * v.z;
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	// No children.
	public List<Component> GetComponentsInChildren (Type type) => gameObject.components.FindAll(type.IsInstanceOfType);
	public void SendMessage (string method) => gameObject.SendMessage(method);
}

public class MonoBehaviour : Component { }

public class Animation : Component {
	Dictionary<string, AnimationState> states = new();
	public AnimationState this[string name] => states.TryGetValue(name, out var state) ? state : states[name] = new();
}

public class AnimationState { public float speed = 1; }
