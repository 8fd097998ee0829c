/*
 * Loads scene 0 when the object carrying this component is clicked.
 */
using UnityEngine;

public class reback : MonoBehaviour {
	

	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnMouseDown(){
		Application.LoadLevel (0);
	}
}
