/*
 * On a Player-tagged collider entering, this trigger zeroes the Ball's angular and linear velocity
 * and the x, y and z parts of its rotation, then puts it at (xaxis, yaxis, zaxis). Next it places
 * the main camera at the launch coordinates, adding SmoothFollow1.height to ylaunch, and sets the
 * static hasdie flag. Awake restores the public static coordinates to their starting values.
 */
using UnityEngine;

public class death12 : MonoBehaviour {

    /// <summary>
    /// Never cleared inside this class.
    /// </summary>
    public static bool hasdie;
    public Transform Ball;
    public static float xaxis = 3.85471f;
    public static float yaxis = -27.12869f;
    public static float zaxis = -3.787119f;


    public static float xlaunch = 10.78341f;
	public static float ylaunch = -23.21129f;
	public static float zlaunch = -3.742001f;

    public int hea = 3;
	 /// <summary>
	 /// Resetting here means a scene reload starts from these values even if the shared statics
	 /// were changed earlier.
	 /// </summary>
	 public void Awake () 
	 {
	 	xaxis = 3.85471f;
    	yaxis = -27.12869f;
        zaxis = -3.787119f;

	 	xlaunch = 10.78341f;
		ylaunch = -23.21129f;
		zlaunch = -3.742001f;

	 }

    void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
		    // Each component is written back through a local copy of the struct, because a field
		    // change on the returned value would not reach the rigidbody.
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

		    // The vertical velocity is cleared again ahead of the move.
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
			// SmoothFollow1 is told to skip its follow only while the camera is being
			// repositioned.
			SmoothFollow1.blnSkipUpdateOfCamera = true;
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = xlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			// The launch height here is below zero: -23.21129 + 4 gives y = -19.21129 at the
			// starting zoom.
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
