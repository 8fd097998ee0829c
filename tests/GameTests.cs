/*
 * Checks the game's levels through the same text commands the console uses: each test loads a
 * level with Program.Load, feeds commands through Program.Run and matches the status line it
 * returns. Program and Input keep static state, so each test starts by loading its own level, and
 * held keys are cleared before every test.
 */
using UnityEngine;
using Xunit;

public class GameTests {
	/// <summary>
	/// xUnit builds a new instance for every test, so this clears keys that a previous test left
	/// pressed; released keys are already cleared by each frame.
	/// </summary>
	public GameTests () {
		Input.held.Clear ();
	}

	/// <summary>
	/// Runs each command in order, each taking at least one frame, and returns only the report
	/// after the last one.
	/// </summary>
	static string Type (params string[] lines) {
		string shown = "";
		foreach (string line in lines) shown = Program.Run (line);
		return shown;
	}

	static move Load (int level) {
		Program.Load (level);
		return Program.objects[0].GetComponent<move> ();
	}

	[Fact]
	public void Screens () {
		Load (0);
		Assert.StartsWith ("level 2", Type ("click", "click"));
		Assert.StartsWith ("level 3", Type ("click"));
		Assert.Equal ("level 0", Type ("hit DL", "click"));
	}

	[Fact]
	public void Music () {
		Load (1);
		Assert.EndsWith ("0.1", Type ("wait 0.1"));
	}

	[Fact]
	public void Tutorial () {
		Load (2);
		Assert.EndsWith ("GN1", Type ("wait 0.3"));
		Assert.EndsWith ("GN2", Type ("wait 0.26"));
	}

	[Fact]
	public void TheRun () {
		move m = Load (3);
		Assert.Contains (" rab2", Type ("wait 0.3"));
		Assert.Contains ("(0.0, 0.0, 5.4) rab1", Type ("wait 0.24"));
		Assert.Equal (5.4f, m.cube1.position.z, 3);
	}

	[Fact]
	public void ChargeAndJump () {
		Load (3);
		Assert.Contains ("add 0.0", Type ("press space"));
		Assert.Contains ("add 120.0 bdd 110.0 bar (7.0, 1.0, 3.3)", Type ("release space", "press space", "press up", "wait 0.2"));
		Assert.Contains ("add 0.0 bdd 0.0 bar (7.0, 1.0, 0.0) force (0.0, 240.0, 0.0)", Type ("release up"));
		Assert.Contains ("bar (7.0, 1.0, 12.0)", Type ("press up", "wait 0.9"));
		Assert.Contains ("add 20.0 bdd 20.0", Type ("wait 0.72"));
		Load (3);
		Assert.Contains ("add 0.0 bdd 0.0", Type ("wait 0"));
	}

	[Fact]
	public void Obstacles () {
		Transform FL = Load (3).FL;
		Assert.Equal ("level 5", Type ("hit floor"));
		Assert.Equal ("(-2.0, 0.0, 0.0) FL1", FL.position + " " + FL.renderer.material.mainTexture.name);
		foreach (string tag in new[] { "Wood", "Wood1" }) {
			Load (3);
			Assert.Contains ("rabbit (0.0, 0.0, 0.0)", Type ("hit " + tag, "wait 0.5"));
		}
	}

	[Fact]
	public void Wave () {
		Load (3);
		Assert.Contains ("wave 146.0", Type ("hit SG"));
		Load (3);
		Assert.Contains ("wave 150.0", Type ("wait 0.5"));
	}

	[Fact]
	public void Goal () {
		Load (3);
		Assert.Equal ("level 4", Type ("hit win"));
	}
}
