// Stand-in for the Unity engine: only the members that src/ calls, plus the input that the host
// (example/Program.cs) sets in place of the devices. It renders, loads and dispatches nothing.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class GameObject {
		static readonly List<GameObject> made = new List<GameObject>();
		readonly List<Component> components = new List<Component>();
		public readonly Transform transform;
		/// <summary>
		/// Untagged objects hold null here, not Unity's "Untagged".
		/// </summary>
		public string tag;
		public GameObject() { made.Add(this); transform = AddComponent<Transform>(); }
		public T AddComponent<T>() where T : Component, new() { T component = new T { gameObject = this }; components.Add(component); return component; }
		public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public static GameObject FindGameObjectWithTag(string tag) { return made.Find(o => o.tag == tag); }
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
	}
	public class MonoBehaviour : Component {
		public static void print(object message) { Debug.Log(message); }
	}
	public class Transform : Component { public Vector3 position; }
	public class Collider : Component {}
	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();
		/// <summary>
		/// Here this is the same object as material; in Unity, reading material gives the renderer
		/// its own copy, apart from sharedMaterial.
		/// </summary>
		public Material sharedMaterial { get { return material; } }
	}
	public class Material { public Color color; }
	public class WaitForFixedUpdate {}

	public struct Color {
		public float r, g, b, a;
		public static readonly Color grey = new Color { r = .5f, g = .5f, b = .5f, a = 1 };
	}
	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static readonly Vector2 zero;
		public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
		public override string ToString() { return "(" + x + ", " + y + ")"; }
	}
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public void Set(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
	}
	/// <summary>
	/// The arguments are dropped, unlike Unity's Rect, which keeps them.
	/// </summary>
	public struct Rect { public Rect(float x, float y, float width, float height) {} }

	// One orthographic camera centred on its transform; screen z is the distance from it.
	public class Camera : Component {
		const float pixelsPerUnit = 100, width = 800, height = 600;
		public static Camera main;
		public Vector3 WorldToScreenPoint(Vector3 p) {
			Vector3 d = p - transform.position;
			return new Vector3(d.x * pixelsPerUnit + width / 2, d.y * pixelsPerUnit + height / 2, d.z);
		}
		public Vector3 ScreenToWorldPoint(Vector3 s) {
			return transform.position + new Vector3((s.x - width / 2) / pixelsPerUnit, (s.y - height / 2) / pixelsPerUnit, s.z);
		}
	}

	public enum TouchPhase { Began }
	public struct Touch { public TouchPhase phase; }
	// Reads the state that the host sets: button 0 held, and pressed this frame.
	public static class Input {
		/// <summary>
		/// These are writable here, unlike Unity's read-only mousePosition, mouseScrollDelta and
		/// touches.
		/// </summary>
		public static Vector3 mousePosition;
		public static Vector2 mouseScrollDelta;
		public static bool button0Held, button0Pressed;
		public static Touch[] touches = new Touch[0];
		public static bool GetMouseButton(int button) { return button == 0 && button0Held; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && button0Pressed; }
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch(int index) { return touches[index]; }
	}

	public static class Application {
		public static string loadedLevelName;
		// Scenes are not written: loading one only records and logs its name.
		public static void LoadLevel(string name) { loadedLevelName = name; Debug.Log("LoadLevel " + name); }
	}
	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
	}
	// A renderer's stand-in: draws nothing; the wheel is the one way to scroll.
	public static class GUI {
		/// <summary>
		/// This always returns false, so no button ever counts as clicked; Unity returns true on
		/// the frame of a click.
		/// </summary>
		public static bool Button(Rect position, string text) { Debug.Log("Button " + text); return false; }
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) { return scrollPosition + Input.mouseScrollDelta; }
		public static void EndScrollView() {}
	}
}
