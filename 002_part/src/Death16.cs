/*
 * When an object tagged "Player" enters this trigger, the Ball is halted and moved to a fixed
 * respawn point. Its angular and linear velocity are zeroed and its rotation's x, y and z are
 * cleared. The camera tagged MainCamera goes to a launch point whose y adds SmoothFollow1.height,
 * and the static hasdie flag shared by all death16 objects is set.
 */
using UnityEngine;

[System.Serializable]
public class death16 : MonoBehaviour {

	public Transform Ball;
	public static bool hasdie;
	public int hea=3;

	/// <summary>
	/// These values are negative in y and far from the origin, and as statics they are common to
	/// every instance. Awake rewrites them on each wake.
	/// </summary>
	public static float xaxis = 72.00613f;
	public static float yaxis = -32.60844f;
	public static float zaxis = 102.8112f;

	public static float xlaunch = 72.58435f;
	public static float ylaunch = -28.72966f;
	public static float zlaunch = 95.90653f;

	public virtual void Awake () {
		xaxis = 72.00613f;
		yaxis = -32.60844f;
		zaxis = 102.8112f;

		xlaunch = 72.58435f;
		ylaunch = -28.72966f;
		zlaunch = 95.90653f;
	}

	public virtual void OnTriggerEnter ( Collider other  ){
		if(other.gameObject.tag=="Player"){
			// Locals hold struct copies, so each block writes its edited copy back to Ball.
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

			// Example: if SmoothFollow1.height is 2, the camera's y is -28.72966 + 2 = -26.72966.
			// The skip flag is set true only for the duration of this move.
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
