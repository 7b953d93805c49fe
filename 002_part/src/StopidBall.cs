using UnityEngine;

public class StopidBall : MonoBehaviour {
	
	public Transform player;
	public GameObject pObject;

	/// <summary>
	/// Sets both bodies' velocity to zero once, when this component starts; player and pObject each
	/// need a Rigidbody.
	/// </summary>
	void Start () {
		
		int someV = 0;
		
		Vector3 playerVelocity = player.transform.rigidbody.velocity;
		playerVelocity.x = someV;
		playerVelocity.y = someV;
		playerVelocity.z = someV;
		player.transform.rigidbody.velocity = playerVelocity;
	
		Vector3 objectVelocity = pObject.transform.rigidbody.velocity;
		objectVelocity.x = someV;
		objectVelocity.y = someV;
		objectVelocity.z = someV;
		pObject.transform.rigidbody.velocity = objectVelocity;
	
	}
	
	void Update () {
	
	}
}
