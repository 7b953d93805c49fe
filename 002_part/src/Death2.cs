/*
 * On a "Player" tag entering the trigger, the Ball rigidbody's velocity and spin are zeroed, its
 * rotation's x, y and z are cleared, and it is placed at the static respawn coordinates. The main
 * camera is then put at the launch coordinates, with y lifted by SmoothFollow1.height. The hasdie
 * static, common to all death2 instances, is set true.
 */
using UnityEngine;

[System.Serializable]
public class death2 : MonoBehaviour {

	public Transform Ball;
	public static bool hasdie;
	public int hea=3;

	public static float xaxis = -5.503177f;
	public static float yaxis = -0.3841696f;
	/// <summary>
	/// Unlike the other coordinates this is an int; it is 0 and becomes 0f when assigned to
	/// position.z.
	/// </summary>
	public static int zaxis;

	public static float xlaunch = -10.78015f;
	public static float ylaunch = 3.376217f;
	public static float zlaunch = 3.415346e-05f;

	/// <summary>
	/// Statics persist beyond a single component, so Awake reassigns every coordinate, including
	/// zaxis as 0.
	/// </summary>
	public virtual void Awake () {
		xaxis = -5.503177f;
		yaxis = -0.3841696f;
		zaxis = 0;

		xlaunch = -10.78015f;
		ylaunch = 3.376217f;
		zlaunch = 3.415346e-05f;
	}

	public virtual void OnTriggerEnter ( Collider other  ){
		if(other.gameObject.tag=="Player"){
			// Vector3 and Quaternion are value types, so every edit goes through a local copy that
			// is assigned back.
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

			// Example: with SmoothFollow1.height at 2, the camera's y becomes 3.376217 + 2 =
			// 5.376217.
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
