/*
 * Loads scene 1 when the object carrying this component is clicked.
 */
using UnityEngine;

public class groupname : MonoBehaviour {
	public Transform GN;
	public Texture2D GN1;
	public Texture2D GN2;
	public float T;

	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnMouseDown(){
			Application.LoadLevel (1);
		}
}
