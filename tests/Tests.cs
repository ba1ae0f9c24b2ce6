/*
 * Each test drives one script by calling its engine messages through Program.Send, after setting
 * the static Input fields and camera that the stub engine reads in place of devices. It then
 * checks positions, renderers, colours, the loaded level name or the handed-on Facebook object.
 * That state is static and carries over from one test to the next.
 */
using System.Collections;
using System.Linq;
using Facebook;
using FB;
using UnityEngine;
using Xunit;

// One class: the engine's state is static, so the tests run one after another.
public class Tests {
	/// <summary>
	/// xUnit makes a new instance for each test, so this clears a level name that an earlier test
	/// loaded before the null checks run.
	/// </summary>
	public Tests() { Application.loadedLevelName = null; }

	[Fact]
	public void HoverGreysThePantsAndExitGivesBackTheirColour() {
		TestDrag pants = Program.Scene();
		Color red = new Color { r = 1, a = 1 };
		pants.renderer.material.color = red;
		Program.Send(pants, "Start");
		Program.Send(pants, "OnMouseEnter");
		Assert.Equal(Color.grey, pants.renderer.material.color);
		Program.Send(pants, "OnMouseExit");
		Assert.Equal(red, pants.renderer.material.color);
	}

	[Fact]
	public void DragKeepsTheColumnAndStartHeightAndShowsOneVariantABand() {
		TestDrag pants = Program.Scene();
		Program.Send(pants, "Start");
		Program.MouseAt(0, 2);
		Input.button0Held = true;
		IEnumerator drag = (IEnumerator)Program.Send(pants, "OnMouseDown");
		Assert.True(drag.MoveNext());
		Program.MouseAt(3, 5);
		drag.MoveNext();
		// The mouse went to (3, 5), yet the pants must still be at (0, 2) after this resume.
		Assert.Equal((0f, 2f), (pants.transform.position.x, pants.transform.position.y));
		foreach (float y in new[] { 1, -2, -5f }) {
			Program.MouseAt(0, y);
			drag.MoveNext();
			Assert.Equal(y, pants.transform.position.y);
			// The bands go by height: above 0 shows Pants1, between -3.7 and 0 shows Pants2, and
			// below -3.7 shows Pants3. So y = 1 enables only Pants1, y = -2 only Pants2 and y = -5
			// only Pants3.
			Assert.Equal(new[] { y > 0, y < 0 && y > -3.7f, y < -3.7f },
				new[] { "Pants1", "Pants2", "Pants3" }.Select(tag => GameObject.FindGameObjectWithTag(tag).renderer.enabled));
		}
		Input.button0Held = false;
		Assert.False(drag.MoveNext());
	}

	[Fact]
	public void UpdateLoadsTheNextLevelOnlyOnceThePantsAreLow() {
		TestDrag pants = Program.Scene();
		Program.Send(pants, "Start");
		Program.Send(pants, "Update");
		Assert.Null(Application.loadedLevelName);
		// With the camera and the pants both at y = 1000, the pants sit at the screen's centre,
		// (400, 300), yet no level may load; moving the pants to world y = -5 must then load
		// "ttt".
		Camera.main.transform.position = pants.transform.position = new Vector3(0, 1000, 0);
		Program.Send(pants, "Update");
		Assert.Null(Application.loadedLevelName);
		pants.transform.position = new Vector3(0, -5, 0);
		Program.Send(pants, "Update");
		Assert.Equal("ttt", Application.loadedLevelName);
	}

	[Fact]
	public void ScrollViewKeepsWhatTheWheelMovedAcrossFrames() {
		ScrollView view = new GameObject().AddComponent<ScrollView>();
		Input.mouseScrollDelta = new Vector2(0, 10);
		Program.Send(view, "OnGUI");
		Input.mouseScrollDelta = new Vector2(5, 20);
		Program.Send(view, "OnGUI");
		// The wheel deltas (0, 10) and (5, 20) add up across the two frames to (5, 30).
		Assert.Equal(new Vector2(5, 30), view.scrollPosition);
	}

	[Fact]
	public void TutorialLoadsStartOnAClickOnly() {
		Tutorial tutorial = new GameObject().AddComponent<Tutorial>();
		Input.button0Pressed = false;
		Program.Send(tutorial, "Update");
		Assert.Null(Application.loadedLevelName);
		Input.button0Pressed = true;
		Program.Send(tutorial, "Update");
		Assert.Equal("Start", Application.loadedLevelName);
	}

	[Fact]
	public void ColliderEnteringUsLoadsUs() {
		Program.Send(new GameObject().AddComponent<Us>(), "OnTriggerEnter", new GameObject().AddComponent<Collider>());
		Assert.Equal("Us", Application.loadedLevelName);
	}

	[Fact]
	public void FacebookLoadersHandOnOneIOSComponent() {
		Program.Send(new GameObject().AddComponent<IOSFacebookLoader>(), "Start");
		IFacebook first = CompiledFacebookLoader.facebook;
		Assert.IsType<IOSFacebook>(first);
		Program.Send(new GameObject().AddComponent<IOSFacebookLoader>(), "Start");
		Assert.Same(first, CompiledFacebookLoader.facebook);
	}
}
