using UnityEngine;

public class Us : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Any collider entering, whatever its tag, loads the Us scene.
	/// </summary>
	void OnTriggerEnter(Collider other){
				Application.LoadLevel ("Us");
		}
}
