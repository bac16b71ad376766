/*
 * Runs the scripts on the stub engine: one test checks a diver's position after one half-second
 * frame, and the other steps the example scene until the first fish leaves it.
 */
using UnityEngine;
using Xunit;

public class DiveTests {

	[Fact]
	public void DiverMovesForwardUnderTheSurface () {
		var diver = new GameObject("diver").AddComponent<flyforward>();
		diver.maxRunSpeed = 2;
		GameObject.Frame(0.5f);
		Assert.Equal(new Vector3(0, -0.5f, 1), diver.transform.position);
	}

	[Fact]
	public void FishTurnsOffThreeTimesThenIsReplaced () {
		Example.Scene();
		var fish = GameObject.Find("fish").GetComponent("fishbehavior");
		// Stops as soon as Find("fish") no longer returns the original fish's object, or after
		// 100000 frames.
		for (int i = 0; i < 100000 && GameObject.Find("fish") == fish.gameObject; i++)
			GameObject.Frame(0.1f);
		Assert.Equal(3, ((fishbehavior)fish).approach);
		Assert.NotEqual(fish, GameObject.Find("fish").GetComponent("fishbehavior"));
		Assert.Null(GameObject.Find(""));
	}
}
