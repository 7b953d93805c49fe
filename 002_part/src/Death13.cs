/*
 * When an object tagged "Player" enters this trigger, the Ball rigidbody's linear and angular
 * velocity are zeroed and it is moved to the static xaxis/yaxis/zaxis point. The main camera is
 * placed at the static launch point, raised by SmoothFollow1.height. The static hasdie flag is
 * then set, and every death13 shares it.
 */
using UnityEngine;

[System.Serializable]
public class death13 : MonoBehaviour {

	public Transform Ball;
	public static bool hasdie;
	public int hea=3;

	/// <summary>
	/// These statics outlive any one component, so Awake writes the same numbers back each time an
	/// instance wakes.
	/// </summary>
	public static float xaxis = 5.332593f;
	public static float yaxis = 2.084447f;
	public static float zaxis = 31.57119f;

	public static float xlaunch = 5.347124f;
	public static float ylaunch = 5.928562f;
	public static float zlaunch = 38.49957f;

	public virtual void Awake () {
		xaxis = 5.332593f;
		yaxis = 2.084447f;
		zaxis = 31.57119f;

		xlaunch = 5.347124f;
		ylaunch = 5.928562f;
		zlaunch = 38.49957f;
	}

	public virtual void OnTriggerEnter ( Collider other  ){
		if(other.gameObject.tag=="Player"){
			// Vector3 and Quaternion are structs, so each block copies the value, edits the copy
			// and assigns it back. Editing only the local would leave the body unchanged.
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

			// Throws if Ball is unassigned or no object carries the MainCamera tag. Example: with
			// SmoothFollow1.height at 2, the camera's y becomes 5.928562 + 2 = 7.928562.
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
