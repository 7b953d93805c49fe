/*
 * When a collider tagged Player enters this trigger, the Ball's rigidbody is brought to rest and
 * its rotation's x, y and z components are cleared. The ball is then placed at the respawn point
 * (xaxis, yaxis, zaxis). The main camera moves to the launch point, raised by the shared
 * SmoothFollow1.height, and the static hasdie flag is set. Awake writes all coordinates back to
 * their starting values.
 */
using UnityEngine;

public class Death : MonoBehaviour {

    /// <summary>
    /// This class only ever sets it to true.
    /// </summary>
    public static bool hasdie;
    public Transform Ball;
    public static float xaxis = -22.09935f;
    public static float yaxis = 1.170309f;
    public static float zaxis = 4.30965f;


    public static float xlaunch = -28.88154f;
	public static float ylaunch = 5.170302f;
	public static float zlaunch = 5.724575f;

    public int hea = 3;
	 /// <summary>
	 /// Static fields outlive a scene reload and are public, so this restores their starting values
	 /// each time the component wakes.
	 /// </summary>
	 public void Awake () 
	 {
	 	xaxis = -22.09935f;
    	yaxis = 1.170309f;
        zaxis = 4.30965f;


        xlaunch = -28.88154f;
		ylaunch = 5.170302f;
		zlaunch = 5.724575f;

	 }

    void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
		    // Rigidbody velocities and Transform rotations are returned as struct copies, so each
		    // component is edited on a local and written back. Clearing both angular and linear
		    // velocity stops all spin and motion before the teleport.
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

		    // The ball lands at (xaxis, yaxis, zaxis), and a second vertical-velocity write
		    // follows the move.
		    Vector3 position = Ball.transform.position;
		    position.x = xaxis;
		    Ball.transform.position = position;
		    position = Ball.transform.position;
		    position.y = yaxis;
		    Ball.transform.position = position;
		    position = Ball.transform.position;
		    position.z = zaxis;
		    Ball.transform.position = position;

		    velocity = Ball.rigidbody.velocity;
		    velocity.y = 0;
		    Ball.rigidbody.velocity = velocity;
			
			// The skip flag is raised only while this method moves the camera, and lowered again
			// before it returns.
			SmoothFollow1.blnSkipUpdateOfCamera = true;
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = xlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			// With the starting height of 4 from SmoothFollow1.Start, the camera sits at y =
			// 5.170302 + 4 = 9.170302; after zooming out, height is 7.5, giving 12.670302.
			cameraPosition.y = ylaunch + SmoothFollow1.height;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.z = zlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			SmoothFollow1.blnSkipUpdateOfCamera = false;
			hasdie = true;
        }
    }

}
