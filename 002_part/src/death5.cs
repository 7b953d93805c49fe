/*
 * Resets the Ball when a Player-tagged collider enters this trigger. The Ball is halted, its
 * rotation's x, y and z parts are zeroed, and it is put at a fixed spot. The main camera goes to
 * another fixed spot whose y is lifted by SmoothFollow1.height. The static hasdie flag ends up
 * true.
 */
using UnityEngine;

[System.Serializable]
public class death5 : MonoBehaviour
{
    public Transform Ball;
    /// <summary>
    /// Static, so every death5 instance shares it; the trigger only ever sets it to true.
    /// </summary>
    static public bool hasdie = false;
    public int hea = 3;
	
	static public float xaxis=11.50988f;
	static public float yaxis=8.72725f;
	static public float zaxis=  3.604406f;
	
	static public float xlaunch=5.566358f;
	static public float ylaunch=11.51232f;
	static public float zlaunch=3.878791f;
	
	public virtual void  Awake (){
		xaxis = 11.50988f;
		yaxis=8.72725f;
		zaxis=  3.604406f;
		
		xlaunch=5.566358f;
		ylaunch=11.51232f;
		zlaunch=3.878791f;
	}
	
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
			
			Vector3 velocity = Ball.rigidbody.velocity;
			velocity.x = 0;
			Ball.rigidbody.velocity = velocity;
			velocity = Ball.rigidbody.velocity;
			velocity.y = 0;
			Ball.rigidbody.velocity = velocity;
			velocity = Ball.rigidbody.velocity;
			velocity.z = 0;
			Ball.rigidbody.velocity = velocity;
			
			// Each component is read back from Ball.rotation before the next one is cleared, and
			// only w is left unchanged.
			Quaternion rotation = Ball.rotation;
			rotation.x = 0;
			Ball.rotation = rotation;
			rotation = Ball.rotation;
			rotation.y = 0;
			Ball.rotation = rotation;
			rotation = Ball.rotation;
			rotation.z = 0;
			Ball.rotation = rotation;
			
			// velocity.y is already zero from the block above, so the velocity stays at zero.
			velocity = Ball.rigidbody.velocity;
			velocity.y = 0;
			Ball.rigidbody.velocity = velocity;
			
			// The ball is placed at (11.50988, 8.72725, 3.604406), one axis at a time through a
			// struct copy.
			Vector3 position = Ball.transform.position;
			position.x = xaxis;
			Ball.transform.position = position;
			position = Ball.transform.position;
			position.y = yaxis;
			Ball.transform.position = position;
			position = Ball.transform.position;
			position.z = zaxis;
			Ball.transform.position = position;
			
			SmoothFollow1.blnSkipUpdateOfCamera=true;
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = xlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			// With SmoothFollow1.height at 3, the camera y would be 11.51232 + 3 = 14.51232.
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
