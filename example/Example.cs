/*
 * Builds a scene of a diving camera, a fish manager and one fish, then steps 2000 frames of 0.1
 * seconds and prints the fish's approach count.
 */
using UnityEngine;

// Does Unity's part: lays out the scene and plays its frames.
public static class Example {

	public static void Scene () {
		new GameObject("Dive_Camera").AddComponent<flyforward>().maxRunSpeed = 1;
		new GameObject("Fishmanager").AddComponent<FishManager>();
		new GameObject("fish").AddComponent<fishbehavior>();
	}

	static void Main () {
		Scene();
		for (int frame = 1; frame <= 2000; frame++) {
			GameObject.Frame(0.1f);
			// Every 50 frames is 5 simulated seconds, and frame / 10 is integer division, so frame
			// 50 prints 5s.
			if (frame % 50 == 0)
				System.Console.WriteLine($"{frame / 10}s: fish turn-offs {((fishbehavior)GameObject.Find("fish").GetComponent("fishbehavior")).approach}");
		}
	}
}
