/*
 * Teleports the Ball back to a fixed point when a Player-tagged collider enters this trigger.
 * First its linear and angular velocity are cleared and its rotation's x, y and z parts are
 * zeroed. Next the main camera is set to a fixed point raised by SmoothFollow1.height. Finally the
 * static hasdie flag is set.
 */
using UnityEngine;

[System.Serializable]
public class death7 : MonoBehaviour
{
    public Transform Ball;
    static public bool hasdie = false;
    public int hea = 3;
	
	/// <summary>
	/// xaxis and xlaunch are int, so both the ball and the camera are put at x = 0.
	/// </summary>
	static public int xaxis=0;
	static public float yaxis=2.853131f;
	static public float zaxis=  -2.471118f;
	
	static public int xlaunch=0;
	static public float ylaunch=6.853104f;
	static public float zlaunch=-9.399337f;
	
	public virtual void  Awake (){
		// Runs once per instance when it loads. The values match the field initializers, undoing
		// any change made to these public statics.
		xaxis = 0;
		yaxis=2.853131f;
		zaxis=  -2.471118f;
		
		xlaunch=0;
		ylaunch=6.853104f;
		zlaunch=-9.399337f;
	}
	
	public virtual void  OnTriggerEnter ( Collider other   ){
		if (other.gameObject.tag == "Player") {
			// The copy-and-write-back steps are needed because the velocity properties return
			// Vector3 copies, not references.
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
			
			SmoothFollow1.blnSkipUpdateOfCamera=true;
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = xlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			// For example, with SmoothFollow1.height at 1, the camera y is 6.853104 + 1 =
			// 7.853104.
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
