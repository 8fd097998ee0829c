using UnityEngine;

public class click : MonoBehaviour {
	void Start () {
	
	}
	
	void Update () {
		audio.Play ();
	}
	void OnMouseDown(){
				Application.LoadLevel (2);
		}
}
