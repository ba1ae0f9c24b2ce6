using UnityEngine;

public class StartGame : MonoBehaviour {
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	
		// Only single-finger touches count, and not in a frame where mouse button 0 went down.
		if (!Input.GetMouseButtonDown(0) && Input.touchCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Began)//터치가 시작되었다면 
			{
			}	
		}
	}
	
}
