// The start: does the Unity player's part.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program {
	/// <summary>
	/// The level whose objects are in the list; Frame compares it with Application.loadedLevel to
	/// see when a script has asked for another level.
	/// </summary>
	public static int level;
	public static List<GameObject> objects = new ();

	static void Main () {
		Load (0);
		string line;
		while ((line = Console.ReadLine ()) != null) Console.WriteLine (Run (line));
	}

	/// <summary>
	/// Each call creates a new GameObject at the end of the list, so the call order in Load fixes
	/// the indexes that Run reads later.
	/// </summary>
	static T Add<T> () where T : Component, new() {
		objects.Add (new GameObject ());
		return objects[^1].AddComponent<T> ();
	}

	static Texture2D Art (string name) { return new Texture2D { name = name }; }

	public static void Load (int index) {
		// Setting both values keeps Frame from loading the same level again.
		level = Application.loadedLevel = index;
		objects.Clear ();
		if (index == 0) Add<groupname> ();
		if (index == 1) Add<click> ().gameObject.AddComponent<AudioSource> ();
		if (index == 2) {
			teach t = Add<teach> ();
			t.gameObject.AddComponent<Renderer> ();
			t.GN = t.transform;
			t.GN1 = Art ("GN1");
			t.GN2 = Art ("GN2");
		}
		if (index == 3) {
			move m = Add<move> ();
			m.gameObject.AddComponent<Renderer> ();
			m.gameObject.AddComponent<Rigidbody> ();
			m.cube = m.transform;
			m.cube1 = new GameObject ().transform;
			m.FL = new GameObject ().AddComponent<Renderer> ().transform;
			m.rab1 = Art ("rab1");
			m.rab2 = Art ("rab2");
			m.FL1 = Art ("FL1");
			Add<HPcontroller> ().abar = new GameObject ();
			Add<wave> ().target = new GameObject ().transform;
		}
		if (index > 3) Add<reback> ();
		// Start goes out only after every object of the level has been built and wired.
		foreach (GameObject o in objects) o.SendMessage ("Start");
	}

	public static void Frame () {
		foreach (GameObject o in objects) o.SendMessage ("Update");
		// Released keys count for one frame only, so GetKeyUp sees each release once.
		Input.released.Clear ();
		if (Application.loadedLevel != level) Load (Application.loadedLevel);
	}

	public static string Run (string line) {
		string[] w = line.Split (' ');
		if (w[0] == "click") objects[0].SendMessage ("OnMouseDown");
		if (w[0] == "press") Input.held.Add (w[1]);
		if (w[0] == "release" && Input.held.Remove (w[1])) Input.released.Add (w[1]);
		// A new object tagged with the second word stands for what the level's first object
		// touched.
		if (w[0] == "hit") objects[0].SendMessage ("OnTriggerEnter", new GameObject { tag = w[1] }.AddComponent<Collider> ());
		float seconds = w[0] == "wait" ? float.Parse (w[1]) : 0;
		// At least one frame always runs. With deltaTime 0.02, wait 0.1 leaves 0.08, 0.06, 0.04,
		// 0.02 and then about 0, which is under the half-frame margin, so five frames run.
		do Frame (); while ((seconds -= Time.deltaTime) > Time.deltaTime / 2);
		Transform c = objects[0].transform;
		if (level == 1) return $"level 1 music {c.audio.time:F1}";
		if (level == 2) return "level 2 picture " + c.renderer.material.mainTexture?.name;
		if (level != 3) return "level " + level;
		return $"level 3 rabbit {c.position} {c.renderer.material.mainTexture.name} add {move.add:F1} bdd {move.bdd:F1}"
			+ $" bar {objects[1].GetComponent<HPcontroller> ().abar.transform.localScale} force {c.rigidbody.force}"
			+ $" wave {objects[2].GetComponent<wave> ().target.eulerAngles.x:F1}";
	}
}
