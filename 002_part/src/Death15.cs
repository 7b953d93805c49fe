/*
 * Runs when a collider tagged "Player" enters this trigger. It zeroes the Ball rigidbody's spin
 * and velocity, clears rotation x, y and z, and puts the Ball at the stored respawn point. The
 * main camera is moved to the stored launch point plus SmoothFollow1.height in y. Finally the
 * class-wide hasdie flag is set to true.
 */
using UnityEngine;

[System.Serializable]
public class death15 : MonoBehaviour {

	public Transform Ball;
	public static bool hasdie;
	public int hea=3;

	/// <summary>
	/// All death15 instances share these statics, and Awake reassigns these same constants on each
	/// wake.
	/// </summary>
	public static float xaxis = 5.332593f;
	public static float yaxis = 2.137631f;
	public static float zaxis = 31.57119f;

	public static float xlaunch = 5.014439f;
	public static float ylaunch = 6.036749f;
	public static float zlaunch = 24.63909f;

	public virtual void Awake () {
		xaxis = 5.332593f;
		yaxis = 2.137631f;
		zaxis = 31.57119f;

		xlaunch = 5.014439f;
		ylaunch = 6.036749f;
		zlaunch = 24.63909f;
	}

	public virtual void OnTriggerEnter ( Collider other  ){
		if(other.gameObject.tag=="Player"){
			// The copy-edit-assign pattern is needed because Vector3 and Quaternion are value
			// types.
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

			// FindGameObjectWithTag is called twice, and each call needs one object tagged
			// MainCamera. Example: with SmoothFollow1.height at 2, the camera's y is 6.036749 + 2
			// = 8.036749.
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
