using UnityEngine;

public class ScrollView : MonoBehaviour {
	//스크롤뷰가 표시되기 시작하는 위치의 좌표
	public Vector2 scrollPosition = Vector2.zero;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnGUI()
	{
		// A 100x100 window onto 220x200 content; storing the result keeps scrolling between
		// frames.
		scrollPosition = GUI.BeginScrollView (new Rect (10, 300, 100, 100),scrollPosition,new Rect(0,0,220,200));

		GUI.Button (new Rect(0,0,100,20),"Top-left");
		GUI.Button (new Rect(120,0,100,20),"Top-right");
		GUI.Button (new Rect(0,180,100,20),"Bottom-left");
		GUI.Button (new Rect(120,180,100,20),"Bottom-right");
		GUI.EndScrollView ();
	}
}
