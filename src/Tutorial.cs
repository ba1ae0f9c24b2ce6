/*
 * Loads the scene named Start on the frame the left mouse button is first pressed.
 */
using UnityEngine;

public class Tutorial : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () {
	
		if (Input.GetMouseButtonDown(0))
		{
			Application.LoadLevel ("Start");
		}
	}
	
}
