using UnityEngine;

/// <summary>
/// Hazard trigger for this stage. On entry by the player it stops the ball, moves it back to the
/// checkpoint and snaps the camera to the launch view.
/// </summary>
[System.Serializable]
public class death4 : MonoBehaviour
{
    public Transform Ball;
    /// <summary>
    /// Static, so every death4 instance shares this flag. Nothing in this class resets it to false.
    /// </summary>
    static public bool hasdie = false;
    public int hea = 3;
	
	/// <summary>
	/// The x and z checkpoint values are ints and only y is a float. Any fractional x or z would
	/// need a float field.
	/// </summary>
	static public int xaxis=0;
	static public float yaxis=0.1069231f;
	static public int zaxis=0;
	
	/// <summary>
	/// Launch view of the camera. The y value has SmoothFollow1.height added when it is applied.
	/// </summary>
	static public float xlaunch=-10.78015f;
	static public float ylaunch=3.376217f;
	static public float zlaunch=3.415346e-05f;
	
	/// <summary>
	/// Writes the literal values back into the shared statics, which overrides any change made
	/// before this instance wakes.
	/// </summary>
	public virtual void  Awake (){
		xaxis = 0;
		yaxis=0.1069231f;
		zaxis=0;
		
		xlaunch=-10.78015f;
		ylaunch=3.376217f;
		zlaunch=3.415346e-05f;
	}

	
	public virtual void  OnTriggerEnter ( Collider b   ){
		// The "Player" tag compare is exact. Any other collider does nothing.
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
			// Zeroes the quaternion's x, y and z components. The w component is kept as it was.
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
			
			// The flag is true only while this block moves the camera. It is cleared before the
			// call returns.
			SmoothFollow1.blnSkipUpdateOfCamera=true;
			var x = xlaunch;
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = x;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			// With a height of 2, the camera y becomes 3.376217 + 2 = 5.376217.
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
