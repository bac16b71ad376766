using UnityEngine;

public class flyforward : MonoBehaviour {

	// Use this for initialization
	public float maxRunSpeed;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Translate(Vector3.forward*Time.deltaTime * maxRunSpeed);
		// Moves along local forward; clamping y at -0.5 keeps it submerged.
		if(transform.position.y>-0.5f){
			Vector3 position = transform.position;
			position.y = -0.5f;
			transform.position = position;
		}
	}
}
