/*
 * Tilts target 150 degrees at start, then, once move.F is positive, rocks it about x in a
 * four-second loop: one second at -200 degrees per second, two at +200, one at -200, ending where
 * it began.
 */
using UnityEngine;

public class wave : MonoBehaviour {
	public Transform target;
	public float R;
	void Start () {
		target.Rotate (150, 0, 0);
	}
	
	void Update () {
		if (move.F > 0) {
			R += 1 * Time.deltaTime;
			if (R > 0 && R < 1) {
				target.Rotate(-200*Time.deltaTime, 0, 0);
			}
			if (R > 1 && R < 2) {
				target.Rotate(200*Time.deltaTime, 0, 0);
			}
			if (R > 2 && R < 3) {
				target.Rotate(200*Time.deltaTime, 0, 0);
			}
			if (R > 3 && R < 4) {
				target.Rotate(-200*Time.deltaTime, 0, 0);
			}
			if(R>4){
				R = 0;
			}
		}

	}
}
