// The engine's part: builds the scene, feeds the input and calls each script's messages, once.
using System.Collections;
using System.Reflection;
using Facebook;
using FB;
using UnityEngine;

public static class Program {
	// Calls a script's message by name, as the engine does, and returns what it returns.
	public static object Send(Component script, string message, params object[] args) {
		return script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, args);
	}

	// The main camera, the three tagged pants variants, and the pants to drag at y = 2.
	public static TestDrag Scene() {
		Camera.main = new GameObject().AddComponent<Camera>();
		Camera.main.transform.position = new Vector3(0, 0, -10);
		foreach (string tag in new[] { "Pants1", "Pants2", "Pants3" })
			Body(0).tag = tag;
		return Body(2).AddComponent<TestDrag>();
	}

	static GameObject Body(float y) {
		GameObject body = new GameObject();
		body.AddComponent<Renderer>();
		body.transform.position = new Vector3(0, y, 0);
		return body;
	}

	// Puts the mouse over a point of the pants' plane.
	public static void MouseAt(float x, float y) {
		Input.mousePosition = Camera.main.WorldToScreenPoint(new Vector3(x, y, 0));
	}

	public static void Main() {
		TestDrag pants = Scene();
		Send(pants, "Start");
		Send(pants, "OnMouseEnter");
		Send(pants, "OnMouseExit");

		MouseAt(0, 2);
		Input.button0Held = true;
		IEnumerator drag = (IEnumerator)Send(pants, "OnMouseDown");
		drag.MoveNext();
		for (float y = 1; y > -6; y -= 3) {
			MouseAt(y, y);
			drag.MoveNext();
			Send(pants, "Update");
		}
		Input.button0Held = false;
		drag.MoveNext();

		ScrollView view = new GameObject().AddComponent<ScrollView>();
		Input.mouseScrollDelta = new Vector2(0, 40);
		Send(view, "OnGUI");
		Debug.Log("scrollPosition " + view.scrollPosition);

		Input.touches = new[] { new Touch { phase = TouchPhase.Began } };
		Send(new GameObject().AddComponent<StartGame>(), "Update");

		Input.button0Pressed = true;
		Send(new GameObject().AddComponent<Tutorial>(), "Update");

		Send(new GameObject().AddComponent<Us>(), "OnTriggerEnter", new GameObject().AddComponent<Collider>());

		Send(new GameObject().AddComponent<IOSFacebookLoader>(), "Start");
		Debug.Log("Facebook " + CompiledFacebookLoader.facebook);
	}
}
