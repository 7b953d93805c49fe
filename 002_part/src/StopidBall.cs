/*
 * At start, sets the velocities of both the player and the other object to zero, so each begins at
 * rest; each needs an attached Rigidbody.
 */
using UnityEngine;

public class StopidBall : MonoBehaviour {
	
	public Transform player;
	public GameObject pObject;

	void Start () {
		
		Vector3 playerVelocity = player.transform.rigidbody.velocity;
		playerVelocity.x = 0;
		playerVelocity.y = 0;
		playerVelocity.z = 0;
		player.transform.rigidbody.velocity = playerVelocity;
	
		Vector3 objectVelocity = pObject.transform.rigidbody.velocity;
		objectVelocity.x = 0;
		objectVelocity.y = 0;
		objectVelocity.z = 0;
		pObject.transform.rigidbody.velocity = objectVelocity;
	
	}
	
	void Update () {
	
	}
}
