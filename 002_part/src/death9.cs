/*
 * Kill trigger for a second spot: a Player-tagged collider entering stops the assigned Ball,
 * resets its rotation, places it at this class's respawn point and moves the main camera to its
 * launch point, then sets a static death flag. The coordinates are public statics, shared by every
 * instance and readable or writable by other scripts.
 */
using System;
using UnityEngine;

[Serializable]
public class death9 : MonoBehaviour
{
	public Transform Ball;

	/// <summary>
	/// Shared by every instance; this class sets it to true on each death and never resets it.
	/// </summary>
	[NonSerialized]
	public static bool hasdie;

	public int hea;

	[NonSerialized]
	public static float xaxis = -2.627103f;

	[NonSerialized]
	public static float yaxis = 0.06560993f;

	[NonSerialized]
	public static float zaxis = 28.26152f;

	[NonSerialized]
	public static float xlaunch = -2.733644f;

	[NonSerialized]
	public static float ylaunch = 4.677618f;

	[NonSerialized]
	public static float zlaunch = 17.4027f;

	public death9()
	{
		hea = 3;
	}

	/// <summary>
	/// Restores the statics to their starting values, since static fields keep changes from other
	/// code across scene reloads.
	/// </summary>
	public virtual void Awake()
	{
		xaxis = -2.627103f;
		yaxis = 0.06560993f;
		zaxis = 28.26152f;
		xlaunch = -2.733644f;
		ylaunch = 4.677618f;
		zlaunch = 17.4027f;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			// Vector3 is a struct, so each axis is edited on a copy and assigned back; afterwards
			// the ball has no spin and no velocity.
			Vector3 angularVelocity = Ball.rigidbody.angularVelocity;
			angularVelocity.x = 0f;
			Ball.rigidbody.angularVelocity = angularVelocity;
			angularVelocity = Ball.rigidbody.angularVelocity;
			angularVelocity.y = 0f;
			Ball.rigidbody.angularVelocity = angularVelocity;
			angularVelocity = Ball.rigidbody.angularVelocity;
			angularVelocity.z = 0f;
			Ball.rigidbody.angularVelocity = angularVelocity;

			Vector3 velocity = Ball.rigidbody.velocity;
			velocity.x = 0f;
			Ball.rigidbody.velocity = velocity;
			velocity = Ball.rigidbody.velocity;
			velocity.y = 0f;
			Ball.rigidbody.velocity = velocity;
			velocity = Ball.rigidbody.velocity;
			velocity.z = 0f;
			Ball.rigidbody.velocity = velocity;

			// Clearing x, y and z leaves only w, removing the rotation axis part and returning the
			// ball toward its unrotated pose.
			Quaternion rotation = Ball.rotation;
			rotation.x = 0f;
			Ball.rotation = rotation;
			rotation = Ball.rotation;
			rotation.y = 0f;
			Ball.rotation = rotation;
			rotation = Ball.rotation;
			rotation.z = 0f;
			Ball.rotation = rotation;

			velocity = Ball.rigidbody.velocity;
			velocity.y = 0f;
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

			// The flag stays raised only during the camera move and is lowered before the handler
			// ends.
			SmoothFollow1.blnSkipUpdateOfCamera = true;
			Vector3 cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.x = xlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			// The camera is placed SmoothFollow1.height above the launch y: a height of 5 gives
			// 4.677618 + 5 = 9.677618.
			float cameraHeight = ylaunch + SmoothFollow1.height;
			cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.y = cameraHeight;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			cameraPosition = GameObject.FindGameObjectWithTag("MainCamera").transform.position;
			cameraPosition.z = zlaunch;
			GameObject.FindGameObjectWithTag("MainCamera").transform.position = cameraPosition;
			SmoothFollow1.blnSkipUpdateOfCamera = false;
			hasdie = true;
		}
	}

	public virtual void Main()
	{
	}
}
