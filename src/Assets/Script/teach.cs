/*
 * Cycles GN's texture every 0.75 seconds, showing GN1 for a quarter second and GN2 for the rest,
 * and loads scene 3 when clicked.
 */
using UnityEngine;

public class teach : MonoBehaviour {
	public Transform GN;
	public Texture2D GN1;
	public Texture2D GN2;
	public Texture2D GN3;
	public float T;

	void Start () {
	
	}
	
	void Update () {
		T += 2 * Time.deltaTime;
		if (T > 0.5f) {
			GN.renderer.material.mainTexture = GN1;
		}
		if (T > 1f) {
			GN.renderer.material.mainTexture = GN2;
		}
		if (T > 1.5f) {
			T = 0;
		}
	}
	void OnMouseDown(){
		Application.LoadLevel (3);
	}
}
