/*
 * Works as a respawn trigger. When a collider tagged Player enters, the Ball loses all linear and
 * angular velocity, the x, y and z parts of its rotation are zeroed, and it is moved to a fixed
 * point. The main camera is then placed at a fixed point raised by SmoothFollow1.height, and the
 * static hasdie flag is set.
 */
using UnityEngine;

[System.Serializable]
public class death3 : MonoBehaviour
{
    public Transform Ball;
    /// <summary>
    /// Shared by every death3 instance; nothing in this class sets it back to false.
    /// </summary>
    static public bool hasdie = false;
    public int hea = 3;
	
	static public float xaxis=5.216271f;
	static public float yaxis=3.127338f;
	static public float zaxis=  -13.11602f;
	
	static public float xlaunch=5.084182f;
	static public float ylaunch=5.835906f;
	static public float zlaunch=-19.32094f;
	
	public virtual void  Awake (){
		// Static fields outlive scene loads and are public, so Awake writes the initial values
		// again before any trigger reads them.
		xaxis = 5.216271f;
		yaxis=3.127338f;
		zaxis=  -13.11602f;
		
		xlaunch=5.084182f;
		ylaunch=5.835906f;
		zlaunch=-19.32094f;
	}
	
	public virtual void  OnTriggerEnter ( Collider other   ){
		if (other.gameObject.tag == "Player") {
			// Vector3 is a struct, so each axis is edited on a copy and written back. Ball must
			// have a Rigidbody, or this access throws.
			Vector3 angularVelocity = Ball.rigidbody.angularVelocity;
			angularVelocity.x = 0;
			Ball.rigidbody.angularVelocity = angularVelocity;
			angularVelocity = Ball.rigidbody.angularVelocity;
			angularVelocity.y = 0;
			Ball.rigidbody.angularVelocity = angularVelocity;
			angularVelocity = Ball.rigidbody.angularVelocity;
			angularVelocity.z = 0;
			Ball.rigidbody.angularVelocity = angularVelocity;
			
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
			// Only w keeps the value that was read.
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
			
			// This is set back to false before the method returns.
			SmoothFollow1.blnSkipUpdateOfCamera=true;
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = xlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			// If SmoothFollow1.height were 2, the camera y would be 5.835906 + 2 = 7.835906.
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
