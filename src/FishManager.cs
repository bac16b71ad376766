using UnityEngine;

public class FishManager : MonoBehaviour {

	// Sent by a removed fish.
	void makeFish () {
		new GameObject("fish").AddComponent<fishbehavior>();
	}
}
