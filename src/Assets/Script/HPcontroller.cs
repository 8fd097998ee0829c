/*
 * Each frame, sets the bar's depth to the two charges from move divided by 70 and summed, capped
 * at 12 (350 and 490 give 12).
 */
using UnityEngine;

public class HPcontroller : MonoBehaviour {
	
	public GameObject bbar;
	public GameObject abar;
	public static float apower;
	public static float bpower;

	void Start () {
	
	}
	
	void Update () {
		apower = move.add/70f;
		bpower = move.bdd/70f;
		abar.transform.localScale = new Vector3(7f, 1f, apower + bpower);
		if(abar.transform.localScale.z > 12f){
			abar.transform.localScale = new Vector3(7f, 1f, 12f);
		}
	}
}
