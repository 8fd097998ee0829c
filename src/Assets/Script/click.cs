/*
 * Keeps the attached audio looping and loads scene 2 when clicked.
 */
using UnityEngine;

public class click : MonoBehaviour {
	void Start () {
	
	}
	
	void Update () {
		if (!audio.isPlaying) audio.Play ();
	}
	void OnMouseDown(){
				Application.LoadLevel (2);
		}
}
