/*
 * Resets the Ball when an object tagged "Player" enters this trigger. It stops the Ball's motion,
 * clears its rotation's x, y and z, and places it at the static respawn point. It then moves the
 * camera tagged MainCamera to a launch point lifted by SmoothFollow1.height, and sets the hasdie
 * flag that all death14 instances share.
 */
using UnityEngine;

[System.Serializable]
public class death14 : MonoBehaviour {

	public Transform Ball;
	public static bool hasdie;
	public int hea=3;

	/// <summary>
	/// These are shared statics, not per-object fields, so Awake restores these initial values
	/// whenever an instance awakes.
	/// </summary>
	public static float xaxis = 5.332593f;
	public static float yaxis = 2.414999f;
	public static float zaxis = 31.57119f;

	public static float xlaunch = 12.2599f;
	public static float ylaunch = 5.954268f;
	public static float zlaunch = 31.76959f;

	public virtual void Awake () {
		xaxis = 5.332593f;
		yaxis = 2.414999f;
		zaxis = 31.57119f;

		xlaunch = 12.2599f;
		ylaunch = 5.954268f;
		zlaunch = 31.76959f;
	}

	public virtual void OnTriggerEnter ( Collider other  ){
		if(other.gameObject.tag=="Player"){
			// Each struct is read into a local, zeroed and written back; assignment is what
			// reaches the rigidbody.
			Vector3 angularVelocity = Ball.rigidbody.angularVelocity;
			angularVelocity.x = 0;
			angularVelocity.y = 0;
			angularVelocity.z = 0;
			Ball.rigidbody.angularVelocity = angularVelocity;
			
			Vector3 velocity = Ball.rigidbody.velocity;
			velocity.x = 0;
			velocity.y = 0;
			velocity.z = 0;
			Ball.rigidbody.velocity = velocity;

			Quaternion rotation = Ball.rotation;
			rotation.x = 0;
			rotation.y = 0;
			rotation.z = 0;
			Ball.rotation = rotation;
			velocity = Ball.rigidbody.velocity;
			velocity.y = 0;
			Ball.rigidbody.velocity = velocity;
			
			Vector3 position = Ball.transform.position;
			position.x = xaxis;
			position.y = yaxis;
			position.z = zaxis;
			Ball.transform.position = position;

			SmoothFollow1.blnSkipUpdateOfCamera = true;

			// The skip flag is raised just before this move and lowered just after it, in the same
			// call. Example: with a height of 2, the camera's y becomes 5.954268 + 2 = 7.954268.
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = xlaunch;
			cameraPosition.y = ylaunch + SmoothFollow1.height;
			cameraPosition.z = zlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			
			SmoothFollow1.blnSkipUpdateOfCamera = false;

			hasdie = true;
		}
	}
	public virtual void Main (){}
}
