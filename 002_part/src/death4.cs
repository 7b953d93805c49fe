/*
 * Respawns the Ball when a Player-tagged collider enters this trigger. Its motion is stopped and
 * the rotation's x, y and z parts are cleared. It is then placed at a fixed point near the origin.
 * The main camera is moved to a fixed launch point lifted by SmoothFollow1.height, and the shared
 * hasdie flag is set.
 */
using UnityEngine;

[System.Serializable]
public class death4 : MonoBehaviour
{
    public Transform Ball;
    static public bool hasdie = false;
    public int hea = 3;
	
	/// <summary>
	/// xaxis and zaxis are int. They widen to float when written into the position, so the ball's
	/// respawn x and z are exactly 0.
	/// </summary>
	static public int xaxis=0;
	static public float yaxis=0.1069231f;
	static public int zaxis=0;
	
	static public float xlaunch=-10.78015f;
	static public float ylaunch=3.376217f;
	static public float zlaunch=3.415346e-05f;
	
	/// <summary>
	/// Restores the statics, which persist across scene loads and can be changed through their
	/// public access.
	/// </summary>
	public virtual void  Awake (){
		xaxis = 0;
		yaxis=0.1069231f;
		zaxis=0;
		
		xlaunch=-10.78015f;
		ylaunch=3.376217f;
		zlaunch=3.415346e-05f;
	}

	
	public virtual void  OnTriggerEnter ( Collider other   ){
		// Only a collider tagged Player runs this. That collider may belong to an object other
		// than Ball.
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
			// FindGameObjectWithTag runs again for every write. It returns null when no object has
			// the MainCamera tag, and the .transform access then throws.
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
