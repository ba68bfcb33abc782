// Plain stand-in for the Unity engine: only what the scripts and the scene use.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Minimal engine in which components are kept in add order and messages reach them by reflection.
/// </summary>
public class SerializeField : System.Attribute { }

public record struct Color (float r, float g, float b);

public record struct Vector2 (float x, float y) {
	public static Vector2 MoveTowards (Vector2 current, Vector2 target, float maxDistanceDelta)
	{
		float dx = target.x - current.x, dy = target.y - current.y;
		float step = maxDistanceDelta / System.MathF.Sqrt (dx * dx + dy * dy);
		return step < 1 ? new Vector2 (current.x + dx * step, current.y + dy * step) : target;
	}
}

public static class Time {
	public static float deltaTime;
}

public class Transform {
	/// <summary>
	/// A plain field, unlike Unity's Vector3 property, so position.y can be assigned directly.
	/// </summary>
	public Vector2 position;
}

public class GameObject {
	internal List<MonoBehaviour> components = new ();
	public Transform transform = new ();
	public bool activeSelf { get; private set; } = true;
	public void SetActive (bool value) => activeSelf = value;

	public T AddComponent<T> () where T : MonoBehaviour, new ()
	{
		var component = new T { gameObject = this };
		components.Add (component);
		return component;
	}

	public void SendMessage (string methodName)
	{
		foreach (var component in components)
			component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null);
	}
}

public class MonoBehaviour {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T> () => gameObject.components.OfType<T> ().FirstOrDefault ();
}

public class SpriteRenderer : MonoBehaviour {
	public Color color;
}
