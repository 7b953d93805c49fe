/*
 * When a collider tagged Player enters, the Ball's spin and motion are stopped, its rotation's x,
 * y and z components zeroed, and it is moved to (xaxis, yaxis, zaxis). The main camera then goes
 * to (xlaunch, ylaunch + SmoothFollow1.height, zlaunch) while SmoothFollow1's skip flag is up, and
 * hasdie is set. Awake writes every coordinate back to its starting value.
 */
using UnityEngine;

public class death11 : MonoBehaviour {

    /// <summary>
    /// Only written as true here.
    /// </summary>
    public static bool hasdie;
    public Transform Ball;
    public static float xaxis = 106.3231f;
    public static float yaxis = 0.282156f;
    public static float zaxis = -11.57217f;


    public static float xlaunch = -10.78015f;
	public static float ylaunch = 3.376217f;
	public static float zlaunch = 3.415346e-05f;

    public int hea = 3;
	 /// <summary>
	 /// The coordinates are public statics that persist across scene loads, so each wake puts them
	 /// back to the values they start with.
	 /// </summary>
	 public void Awake () 
	 {
	 	xaxis = 106.3231f;
    	yaxis = 0.282156f;
        zaxis = -11.57217f;


        xlaunch = -10.78015f;
		ylaunch = 3.376217f;
		zlaunch = 3.415346e-05f;

	 }

    void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
		    // Properties of struct type return copies, which is why each axis goes through a local
		    // that is assigned back to the rigidbody.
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

		    // Vertical velocity is cleared once more before the position changes.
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
			// The flag is raised before the camera is moved and lowered once the move is done.
			SmoothFollow1.blnSkipUpdateOfCamera = true;
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = xlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			// When zoomed out, height is 7.5, so the camera goes to y = 3.376217 + 7.5 =
			// 10.876217; zoomed in, it goes to 7.376217.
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
