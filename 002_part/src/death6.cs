/*
 * Acts as a respawn trigger for the Ball when a Player-tagged collider enters. It clears the
 * Ball's velocity and spin and zeroes the rotation's x, y and z parts. It then teleports the Ball
 * to a fixed point. The main camera is placed at a fixed point offset upward by
 * SmoothFollow1.height, and the static hasdie flag is raised.
 */
using UnityEngine;

[System.Serializable]
public class death6 : MonoBehaviour
{
    public Transform Ball;
    static public bool hasdie = false;
    public int hea = 3;
	
	static public float xaxis=62.38648f;
	/// <summary>
	/// The negative y puts the ball at -4.736442, while the camera's base y is 0.2046965 before
	/// height is added.
	/// </summary>
	static public float yaxis=-4.736442f;
	static public float zaxis=  -1.908245f;
	
	static public float xlaunch=56.09834f;
	static public float ylaunch=0.2046965f;
	static public float zlaunch=-1.629501f;
	
	public virtual void  Awake (){
		xaxis = 62.38648f;
		yaxis=-4.736442f;
		zaxis=  -1.908245f;
		
		xlaunch=56.09834f;
		ylaunch=0.2046965f;
		zlaunch=-1.629501f;
	}
	
	/// <summary>
	/// Unity calls this only when one of the two colliders is a trigger and one side has a
	/// Rigidbody.
	/// </summary>
	public virtual void  OnTriggerEnter ( Collider other   ){
		if (other.gameObject.tag == "Player") {
			Vector3 angularVelocity = Ball.rigidbody.angularVelocity;
			angularVelocity.x = 0;
			Ball.rigidbody.angularVelocity = angularVelocity;
			angularVelocity = Ball.rigidbody.angularVelocity;
			angularVelocity.y = 0;
			Ball.rigidbody.angularVelocity = angularVelocity;
			angularVelocity = Ball.rigidbody.angularVelocity;
			angularVelocity.z = 0;
			Ball.rigidbody.angularVelocity = angularVelocity;
			
			// Motion is cleared before the teleport so the ball does not carry its old speed into
			// the respawn point.
			Vector3 velocity = Ball.rigidbody.velocity;
			velocity.x = 0;
			Ball.rigidbody.velocity = velocity;
			velocity = Ball.rigidbody.velocity;
			velocity.y = 0;
			Ball.rigidbody.velocity = velocity;
			velocity = Ball.rigidbody.velocity;
			velocity.z = 0;
			Ball.rigidbody.velocity = velocity;
			
			Quaternion rotation = Ball.rotation;
			rotation.x = 0;
			Ball.rotation = rotation;
			rotation = Ball.rotation;
			rotation.y = 0;
			Ball.rotation = rotation;
			rotation = Ball.rotation;
			rotation.z = 0;
			Ball.rotation = rotation;
			
			velocity = Ball.rigidbody.velocity;
			velocity.y = 0;
			Ball.rigidbody.velocity = velocity;
			
			Vector3 position = Ball.transform.position;
			position.x = xaxis;
			Ball.transform.position = position;
			position = Ball.transform.position;
			position.y = yaxis;
			Ball.transform.position = position;
			position = Ball.transform.position;
			position.z = zaxis;
			Ball.transform.position = position;
			
			// The flag is true only while the camera is written here. It is false again when the
			// method ends.
			SmoothFollow1.blnSkipUpdateOfCamera=true;
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = xlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.y = ylaunch + SmoothFollow1.height;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			
			cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.z = zlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			SmoothFollow1.blnSkipUpdateOfCamera=false;
			hasdie = true;
		}
	}
	
}
