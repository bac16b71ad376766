/*
 * Steers a fish toward the Dive_Camera object each frame, turning smoothly and swimming forward at
 * a randomized speed. Within MinDist it swims off toward a random point at or below y = 0. Beyond
 * MaxDist it turns back toward the player. After more than max_approach approaches it destroys
 * itself and asks Fishmanager to make a new fish.
 */
using UnityEngine;

public class fishbehavior : MonoBehaviour {

	public GameObject player;
	public Transform target;
	GameObject goPoint;
	public float MoveSpeed = 4, MinDist = 10, MaxDist= 20;
	public bool decision_made=false;
	public float damping= 16;
	public bool smooth = true;
	public int max_approach = 2;
	public float timer = 0;
	public int approach = 0;

	// Use this for initialization
	void Start () {
		player = GameObject.Find("Dive_Camera");
		target = player.transform;
		goPoint = new GameObject();
		// One factor scales both movement and swim animation so they match, e.g. 1.2 gives
		// MoveSpeed 4.8.
		float factor = Random.Range(0.9f,1.3f);
		MoveSpeed *= factor;
		MaxDist *= Random.Range(0.9f,1.5f);
		damping *= Random.Range(0.9f,1.5f);
		foreach( Animation ua in GetComponentsInChildren(typeof(Animation))){
			ua["swim"].speed = factor;
		}
	}
	
	// Update is called once per frame
	void Update () {
		timer = timer + Time.deltaTime;
		if (target) {
			Quaternion rotation = Quaternion.LookRotation(target.position - transform.position);
			transform.rotation = Quaternion.Slerp (transform.rotation, rotation, Time.deltaTime*damping);
		}
	
		transform.position += transform.forward * MoveSpeed * Time.deltaTime;
		// decision_made keeps a new point from being picked every frame while still close.
		if( !decision_made && Vector3.Distance(transform.position, player.transform.position) <= MinDist ){
			goPoint.transform.position =  new Vector3(Random.Range(-300,300),Random.Range(-300,300),Random.Range(-300,300));
			// Flips y downward, e.g. (10,120,-50) becomes (10,-120,-50).
			if(goPoint.transform.position.y>0){
				Vector3 point = goPoint.transform.position;
				point.y =  -point.y;
				goPoint.transform.position = point;
			}
			target = goPoint.transform ;
			decision_made = true;
			approach += 1;
			
			
		}
		
		if(Vector3.Distance(transform.position, player.transform.position) > MaxDist){
			target = player.transform;
			decision_made = false;
			// With max_approach 2, removal happens when leaving after the third approach.
			if(approach > max_approach){
				Destroy(gameObject);
				Destroy(goPoint);
				GameObject.Find("Fishmanager").GetComponent("FishManager").SendMessage("makeFish");
			}
		}
	}
}
