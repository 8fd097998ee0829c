/*
 * Moves cube and cube1 forward along z, flips cube between two textures, and charges a jump from
 * space and up arrow into static add and bdd, which HPcontroller displays. Releasing either key
 * applies their sum as upward force and clears them. Trigger tags stop movement, load scenes or
 * set static F and F1 for other scripts.
 */
using UnityEngine;

public class move : MonoBehaviour {
	public Transform wood;
	public Transform cube;
	public Transform cube1;
	public Transform FL;
	public static float add;
	public static float bdd;
	public int speed = 10;
	public float Lock = 1;
	public float timer;
	public bool walk = true;
	public Texture2D rab1;
	public Texture2D FL1;
	public Texture2D rab2;
	public float T;
	public float Tm;
	public float D;
	public static int F;
	public static int F1;

	void Start () {
		cube.renderer.material.mainTexture = rab1;
		T = 0;
		add = bdd = F = 0;
	}
	
	void Update () {
		if (walk == false) {
			Tm += 1 * Time.deltaTime;
			if(Tm > 1f){
				Tm = 0;
				speed = 10;
			}
		}
		// T rises 2 per second, so rab2 shows after 0.25 s and rab1 returns at 0.5 s; a trigger
		// setting T to 10 skips that reset.
		T += 2 * Time.deltaTime;
		if (T > 0.5f) {
			cube.renderer.material.mainTexture = rab2;
		}
		if (T > 1f && T < 5f) {
			T = 0;
			cube.renderer.material.mainTexture = rab1;
		}
		// Charges wrap to 0 at 800, which at 500 per second takes 1.6 seconds of holding.
		if (add >= 800f) {
			add = 0;
		}
		if (bdd >= 800f) {
			bdd = 0;
		}
		if (cube.position.y > 35f) {
			speed = 5;
			T = 0;
		}
		if (walk == true) {
			cube.position = new Vector3 (cube.transform.position.x, cube.transform.position.y, cube.transform.position.z + speed * Time.deltaTime);
			cube1.position = new Vector3 (cube1.transform.position.x, cube1.transform.position.y, cube1.transform.position.z + speed * Time.deltaTime);
		}
		// Lock starts at 1, so charging works only after the first key release sets it to 0.
		if (Lock != 1) {
			if (Input.GetKey ("space")) {
				add = add + 500f * Time.deltaTime;
				timer = 0;
			}
			if (Input.GetKey (KeyCode.UpArrow)) {
				bdd = bdd + 500f * Time.deltaTime;
				timer = 0;
			}
		}
		if(Input.GetKeyUp ("space")||Input.GetKeyUp (KeyCode.UpArrow))
		{
			rigidbody.AddForce(Vector3.up * ( bdd + add));
			add = 0;
			bdd = 0;
			Lock = 0;
		}
	}
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "DL") {
			Debug.Log("Hit!");
			speed = 0;
			T = 10;
			Application.LoadLevel(5);
		}
		if (other.gameObject.tag == "floor") {
			Debug.Log("GG!");
			speed = 0;
			T = 10;
			FL.transform.position = new Vector3 (FL.transform.position.x - 2, FL.transform.position.y, FL.transform.position.z);
			FL.renderer.material.mainTexture = FL1;
			D = D + 1f*Time.deltaTime;
			if (T > 1) {
				Application.LoadLevel(5);
			}
		}
		if (other.gameObject.tag == "Wood") {
			Debug.Log ("GG!");
			speed = 0;
		}
		if (other.gameObject.tag == "SG") {
			F = 1;
			Debug.Log ("BOOM!");
		}
		if (other.gameObject.tag == "Wood1") {
			Debug.Log ("GG!");
			speed = 0;
		}
		if (other.gameObject.tag == "win") {
			F1 = 1;
			T = 10;
			if (T>1){
			Application.LoadLevel(4);
				}
		}
		
	}

}
