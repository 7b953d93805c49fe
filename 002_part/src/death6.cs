using UnityEngine;

/// <summary>
/// Hazard trigger for this stage. On player entry it clears the ball's motion, moves it to the
/// checkpoint, and snaps the camera.
/// </summary>
[System.Serializable]
public class death6 : MonoBehaviour
{
    public Transform Ball;
    /// <summary>
    /// Static, so all death6 instances share this flag. Nothing here clears it again.
    /// </summary>
    static public bool hasdie = false;
    public int hea = 3;
	
	/// <summary>
	/// Checkpoint position. The y value is negative, so the ball respawns below the world origin.
	/// </summary>
	static public float xaxis=62.38648f;
	static public float yaxis=-4.736442f;
	static public float zaxis=  -1.908245f;
	
	/// <summary>
	/// Launch view of the camera. The y value gets SmoothFollow1.height added when it is applied.
	/// </summary>
	static public float xlaunch=56.09834f;
	static public float ylaunch=0.2046965f;
	static public float zlaunch=-1.629501f;
	
	/// <summary>
	/// Puts the literal values back into the shared statics, which overwrites any runtime edits
	/// whenever an instance wakes.
	/// </summary>
	public virtual void  Awake (){
		xaxis = 62.38648f;
		yaxis=-4.736442f;
		zaxis=  -1.908245f;
		
		xlaunch=56.09834f;
		ylaunch=0.2046965f;
		zlaunch=-1.629501f;
	}
	
	public virtual void  OnTriggerEnter ( Collider b   ){
		// The tag match is exact and case-sensitive. Any other collider is ignored.
		if (b.gameObject.tag == "Player") {
			var a = 0;
			Vector3 angularVelocity = Ball.rigidbody.angularVelocity;
			angularVelocity.x = a;
			Ball.rigidbody.angularVelocity = angularVelocity;
			var t = 0;
			angularVelocity = Ball.rigidbody.angularVelocity;
			angularVelocity.y = t;
			Ball.rigidbody.angularVelocity = angularVelocity;
			var c = 0;
			angularVelocity = Ball.rigidbody.angularVelocity;
			angularVelocity.z = c;
			Ball.rigidbody.angularVelocity = angularVelocity;
			
			var z = 0;
			Vector3 velocity = Ball.rigidbody.velocity;
			velocity.x = z;
			Ball.rigidbody.velocity = velocity;
			var d = 0;
			velocity = Ball.rigidbody.velocity;
			velocity.y = d;
			Ball.rigidbody.velocity = velocity;
			var e = 0;
			velocity = Ball.rigidbody.velocity;
			velocity.z = e;
			Ball.rigidbody.velocity = velocity;
			
			var f=0;
			// Clears the quaternion's x, y and z components. The w component is unchanged.
			Quaternion rotation = Ball.rotation;
			rotation.x = f;
			Ball.rotation = rotation;
			var g=0;
			rotation = Ball.rotation;
			rotation.y = g;
			Ball.rotation = rotation;
			var h=0;
			rotation = Ball.rotation;
			rotation.z = h;
			Ball.rotation = rotation;
			
			var p = 0;
			velocity = Ball.rigidbody.velocity;
			velocity.y = p;
			Ball.rigidbody.velocity = velocity;
			
			var xa0 = xaxis;
			Vector3 position = Ball.transform.position;
			position.x = xa0;
			Ball.transform.position = position;
			var xa1 = yaxis;
			position = Ball.transform.position;
			position.y = xa1;
			Ball.transform.position = position;
			var xa2 = zaxis;
			position = Ball.transform.position;
			position.z = xa2;
			Ball.transform.position = position;
			
			// The flag stays true only for the duration of these camera writes. It is cleared at
			// the end of this call.
			SmoothFollow1.blnSkipUpdateOfCamera=true;
			var x = xlaunch;
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = x;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			// With a height of 2, the camera y becomes 0.2046965 + 2 = 2.2046965.
			var y = ylaunch + SmoothFollow1.height;
			cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.y = y;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			
			var xa = zlaunch;
			cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.z = xa;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			SmoothFollow1.blnSkipUpdateOfCamera=false;
			hasdie = true;
		}
	}
	
}
