using UnityEngine;
using System.Collections;

public class TestDrag : MonoBehaviour {

	

	private Color mouseOverColor = Color.grey;
	private Color originalColor;

	private Vector3 screenSpace;


	private Transform oPosition;


	private float positionY;

	void OnMouseDrag()
	{
	}

	void Update () {

		screenSpace = Camera.main.WorldToScreenPoint(transform.position);
		Vector3 curPosition = transform.position - Camera.main.ScreenToWorldPoint(new Vector3 (0, 0, screenSpace.z));
		if (curPosition.y < 0)
						Application.LoadLevel ("ttt");
		}

		void Start(){
		
		originalColor = renderer.sharedMaterial.color;
		// Holds this same transform, not a copy, so oPosition.position follows the object as it
		// moves.
		oPosition = transform;
		positionY = oPosition.position.y;

		Debug.Log (oPosition.position.y);
	}

	void OnMouseEnter(){//마우스 포인터가 GUIText 또는 GUITexture 범위에 들어가면 호출 
		renderer.material.color = mouseOverColor;
	}

	void OnMouseExit(){//마우스 포인터가 GUIText 또는 GUITexture 범위에서 나가면 호출 
		renderer.material.color = originalColor;
	}

	/// <summary>
	/// Coroutine: moves once per fixed step while button 0 is held; offset keeps the grab point
	/// under the pointer.
	/// </summary>
	IEnumerator OnMouseDown(){
		screenSpace = Camera.main.WorldToScreenPoint(transform.position);
		Vector3 offset = transform.position - Camera.main.ScreenToWorldPoint(new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenSpace.z));

		print ("down");
		while (Input.GetMouseButton(0))
		{
			Vector3 curScreenSpace = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenSpace.z);
			Vector3 curPosition = Camera.main.ScreenToWorldPoint (curScreenSpace) + offset;
			if(curPosition.x != oPosition.position.x)//바지가 이미 본래자리인지 체크하는 코드 
			{
				// Pins X to the current X, so the object only slides in its starting column.
				curPosition.Set(oPosition.position.x,curPosition.y,curPosition.z);//바지의 움직임을 X축만 일정하게 
			}

			// positionY is the height at Start, so the object cannot rise above where it began.
			if(curPosition.y >= positionY)//바지가 위로 넘어 가지 않게 막는 코드 
			{
				curPosition.Set(oPosition.position.x,positionY,curPosition.z);//바지의 움직임을 Y축만 일정하게 
			}
			

			// Bands: above 0 shows Pants1, 0 to -3.7 Pants2, below -3.7 Pants3; exactly 0 or -3.7
			// keeps the last variant.
			if(curPosition.y < 0 && curPosition.y > -3.7f)//바지가 중간쯤에서는 2로 색칠 
			{
				// Each tag must be on an active object, or the lookup returns null.
				GameObject pants2 = GameObject.FindGameObjectWithTag ("Pants2");
				pants2.renderer.enabled = true;
				
				GameObject pants1 = GameObject.FindGameObjectWithTag ("Pants1");
				pants1.renderer.enabled = false;
				
				GameObject pants3 = GameObject.FindGameObjectWithTag ("Pants3");
				pants3.renderer.enabled = false;
			}

			else if(curPosition.y > 0)//바지가 위에 있을때는 1로 색칠 
			{
				GameObject pants2 = GameObject.FindGameObjectWithTag ("Pants2");
				pants2.renderer.enabled = false;
				
				GameObject pants1 = GameObject.FindGameObjectWithTag ("Pants1");
				pants1.renderer.enabled = true;
				
				GameObject pants3 = GameObject.FindGameObjectWithTag ("Pants3");
				pants3.renderer.enabled = false;
			}

			else if(curPosition.y < -3.7f)//바지가 아래에 있을때는 3으로 색칠 
			{
				GameObject pants2 = GameObject.FindGameObjectWithTag ("Pants2");
				pants2.renderer.enabled = false;
				
				GameObject pants1 = GameObject.FindGameObjectWithTag ("Pants1");
				pants1.renderer.enabled = false;
				
				GameObject pants3 = GameObject.FindGameObjectWithTag ("Pants3");
				pants3.renderer.enabled = true;
			}

			Debug.Log ("Orginal Position X = "+oPosition.position.x +"\nOrginal Position Y = "+oPosition.position.y );//오리지널 바지의 위치를 도움말 창에 출력 
			transform.position = curPosition;//마우스의 위치에 바지를 둠 
			yield return new WaitForFixedUpdate();
		}
	}
	
}
