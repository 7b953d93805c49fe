using UnityEngine;

/// <summary>
/// Trigger placed on a hazard zone. When the player enters it, the ball is stopped, moved to this
/// stage's checkpoint, and the camera is snapped to the matching launch view.
/// </summary>
[System.Serializable]
public class death3 : MonoBehaviour
{
    public Transform Ball;
    /// <summary>
    /// Static, so every death3 instance shares this flag. Nothing here sets it back to false.
    /// </summary>
    static public bool hasdie = false;
    public int hea = 3;
	
	/// <summary>
	/// Checkpoint position of the ball. These are static, so they are shared by all instances of
	/// this class.
	/// </summary>
	static public float xaxis=5.216271f;
	static public float yaxis=3.127338f;
	static public float zaxis=  -13.11602f;
	
	/// <summary>
	/// Launch view of the camera. The y value gets SmoothFollow1.height added when it is used.
	/// </summary>
	static public float xlaunch=5.084182f;
	static public float ylaunch=5.835906f;
	static public float zlaunch=-19.32094f;
	
	/// <summary>
	/// Resets the statics to their literal values, so anything changed at runtime is undone
	/// whenever an instance wakes.
	/// </summary>
	public virtual void  Awake (){
		xaxis = 5.216271f;
		yaxis=3.127338f;
		zaxis=  -13.11602f;
		
		xlaunch=5.084182f;
		ylaunch=5.835906f;
		zlaunch=-19.32094f;
	}
	
	public virtual void  OnTriggerEnter ( Collider b   ){
		// The tag must match "Player" exactly, since the string compare is case-sensitive. Other
		// colliders are ignored.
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
			// Clears the quaternion's x, y and z one at a time. The w component is left as it was.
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
			
			// Camera following is paused only for the moves below, because the flag is cleared
			// again at the end of this same call.
			SmoothFollow1.blnSkipUpdateOfCamera=true;
			var x = xlaunch;
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = x;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			// With a height of 2, the camera y becomes 5.835906 + 2 = 7.835906.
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
