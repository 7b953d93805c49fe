using UnityEngine;

/// <summary>
/// Hazard trigger for this stage. It stops the player's ball, returns it to the checkpoint, and
/// moves the camera to the launch view.
/// </summary>
[System.Serializable]
public class death7 : MonoBehaviour
{
    public Transform Ball;
    /// <summary>
    /// Static, so every death7 instance shares this flag. It is never reset here.
    /// </summary>
    static public bool hasdie = false;
    public int hea = 3;
	
	/// <summary>
	/// The x value is an int. Both the checkpoint and the camera view sit at x = 0.
	/// </summary>
	static public int xaxis=0;
	static public float yaxis=2.853131f;
	static public float zaxis=  -2.471118f;
	
	/// <summary>
	/// Launch view of the camera. The y value is offset by SmoothFollow1.height when it is applied.
	/// </summary>
	static public int xlaunch=0;
	static public float ylaunch=6.853104f;
	static public float zlaunch=-9.399337f;
	
	/// <summary>
	/// Resets the shared statics to their literal values, overriding any runtime change whenever an
	/// instance wakes.
	/// </summary>
	public virtual void  Awake (){
		xaxis = 0;
		yaxis=2.853131f;
		zaxis=  -2.471118f;
		
		xlaunch=0;
		ylaunch=6.853104f;
		zlaunch=-9.399337f;
	}
	
	public virtual void  OnTriggerEnter ( Collider b   ){
		// Only a collider tagged exactly "Player" causes a respawn.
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
			// Zeroes the quaternion's x, y and z one component at a time. The w component is left
			// as it was.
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
			
			// Camera following is paused only during these writes, and turned back on before the
			// method returns.
			SmoothFollow1.blnSkipUpdateOfCamera=true;
			var x = xlaunch;
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = x;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			// With a height of 2, the camera y becomes 6.853104 + 2 = 8.853104.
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
