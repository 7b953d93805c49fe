/*
 * Respawn trigger: when a Player-tagged collider enters, the Ball is brought to rest with its
 * rotation's x, y and z components cleared. It is then placed at (xaxis, yaxis, zaxis). The main
 * camera is set to the launch coordinates, lifted by SmoothFollow1.height, and the static hasdie
 * flag goes true. Awake writes the public static coordinates back to their starting values.
 */
using UnityEngine;

public class death10 : MonoBehaviour {

    /// <summary>
    /// Only set to true by this class.
    /// </summary>
    public static bool hasdie;
    public Transform Ball;
    public static float xaxis = 94.71007f;
    public static float yaxis = -1.326158f;
    public static float zaxis = 5.583649f;


    public static float xlaunch = 87.80025f;
	public static float ylaunch = 2.663771f;
	public static float zlaunch = 5.004129f;

    public int hea = 3;
	 /// <summary>
	 /// Static values survive scene reloads and can be changed through public access, so they are
	 /// reset here on each wake.
	 /// </summary>
	 public void Awake () 
	 {
	 	xaxis = 94.71007f;
    	yaxis = -1.326158f;
        zaxis = 5.583649f;


        xlaunch = 87.80025f;
		ylaunch = 2.663771f;
		zlaunch = 5.004129f;

	 }

    void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
		    // Each struct property is read into a local, one axis is cleared, and the local is
		    // written back, since changing a field of the returned copy alone would not affect the
		    // body.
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

		    // In this class the ball is fully stopped before it is moved to the respawn point.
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
			// The skip flag stays raised only for the duration of this camera move.
			SmoothFollow1.blnSkipUpdateOfCamera = true;
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = xlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			// For example, ylaunch 2.663771 plus the starting height 4 puts the camera at y =
			// 6.663771.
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
