// A plain stand-in for the Unity engine, not rebuilt: what src/ and example/ call, and the player loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
	/// <summary>
	/// Removal here is immediate, so Find misses the object at once; Unity destroys at the end of
	/// the frame.
	/// </summary>
	public static void Destroy(GameObject gameObject)
	{
		Application.scene.Remove(gameObject);
	}
}

public class Component : Object
{
	public GameObject gameObject;

	public Transform transform => gameObject.transform;

	public Rigidbody rigidbody => gameObject.rigidbody;

	public string tag => gameObject.tag;
}

public class MonoBehaviour : Component
{
	public void StartCoroutine(IEnumerator routine)
	{
		Application.Run(routine);
	}
}

public class Transform : Component
{
	public Vector3 position;

	public Vector3 eulerAngles;

	public Quaternion localRotation
	{
		// This stub ignores the assigned rotation and resets the angles to zero, unlike Unity,
		// which applies the given value.
		set { eulerAngles = new(); }
	}

	public void Rotate(float x, float y, float z)
	{
		eulerAngles = new(Wrap(eulerAngles.x + x), Wrap(eulerAngles.y + y), Wrap(eulerAngles.z + z));
	}

	static float Wrap(float angle) => (angle % 360 + 360) % 360;
}

public class Rigidbody : Component
{
	public bool isKinematic;

	public Vector3 velocity;

	public void AddForce(float x, float y, float z)
	{
		// Velocity gains force times 0.02 with no mass, and Frame adds no gravity, unlike a Unity
		// rigidbody.
		velocity += new Vector3(x, y, z) * 0.02f;
	}
}

public class Collider : Component
{
}

public record Collision(Transform transform);

public class GameObject
{
	public string name;

	public string tag = "Untagged";

	public Transform transform;

	public List<Component> components = new();

	public GameObject(string name)
	{
		this.name = name;
		transform = AddComponent<Transform>();
		Application.scene.Add(this);
	}

	public Rigidbody rigidbody => components.OfType<Rigidbody>().FirstOrDefault();

	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T();
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	public static GameObject Find(string name) => Application.scene.Find(o => o.name == name);

	public static GameObject FindWithTag(string tag) => Application.scene.Find(o => o.tag == tag);

	public void SendMessage(string name, object value = null)
	{
		foreach (Component component in components.ToArray())
		{
			MethodInfo method = component.GetType().GetMethod(name);
			if (method?.Invoke(component, method.GetParameters().Select(p => Convert.ChangeType(value, p.ParameterType)).ToArray()) is IEnumerator routine)
			{
				Application.Run(routine);
			}
		}
	}
}

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);

	public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;

	public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public class Quaternion
{
	public static Quaternion identity = new();
}

public record Rect(float x, float y, float width, float height);

public record WaitForSeconds(float seconds);

public class Time
{
	public static float time;
}

public class Input
{
	public static string[] keys = new string[0];

	public static bool GetKeyDown(string name) => keys.Contains(name);

	public static float GetAxis(string name) => keys.Contains(name) ? 1 : keys.Contains("-" + name) ? -1 : 0;
}

public class GUI
{
	public static List<string> labels = new();

	public static void Label(Rect position, string text)
	{
		labels.Add(text);
	}
}

public class Application
{
	public static int loadedLevel;

	public static Dictionary<int, Action> levels = new();

	public static List<GameObject> scene = new();

	static Dictionary<IEnumerator, float> waits = new();

	static HashSet<(GameObject, GameObject)> touching = new();

	public static void LoadLevel(int index)
	{
		scene.Clear();
		waits.Clear();
		levels[index]();
		loadedLevel = index;
		Send("Start");
	}

	public static void Run(IEnumerator routine)
	{
		if (routine.MoveNext())
		{
			// Only WaitForSeconds yields work here; a null or other yield fails the cast, while
			// Unity accepts them.
			waits[routine] = (float)Math.Round(Time.time + ((WaitForSeconds)routine.Current).seconds, 2);
		}
	}

	public static void Frame()
	{
		Send("FixedUpdate");
		HashSet<(GameObject, GameObject)> touched = new();
		foreach (GameObject body in scene.Where(o => o.rigidbody != null).ToArray())
		{
			if (body.rigidbody.isKinematic)
			{
				body.rigidbody.velocity = new();
			}
			body.transform.position += body.rigidbody.velocity * 0.02f;
			Collider collider = new() { gameObject = body };
			foreach (GameObject other in scene.ToArray())
			{
				Vector3 d = other.transform.position - body.transform.position;
				// Contact here means centres within distance 1 of a rigidbody's position, not
				// Unity's collider shapes.
				if (other != body && d.x * d.x + d.y * d.y + d.z * d.z <= 1)
				{
					touched.Add((body, other));
					bool stay = touching.Contains((body, other));
					other.SendMessage(stay ? "OnTriggerStay" : "OnTriggerEnter", collider);
					if (!stay)
					{
						other.SendMessage("OnCollisionEnter", new Collision(body.transform));
					}
				}
			}
		}
		touching = touched;
		Send("Update");
		foreach (IEnumerator routine in waits.Keys.Where(r => waits[r] <= Time.time).ToArray())
		{
			waits.Remove(routine);
			Run(routine);
		}
		GUI.labels.Clear();
		Send("OnGUI");
		Time.time = (float)Math.Round(Time.time + 0.02, 2);
	}

	static void Send(string message)
	{
		foreach (GameObject gameObject in scene.ToArray())
		{
			gameObject.SendMessage(message);
		}
	}
}
