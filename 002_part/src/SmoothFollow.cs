using UnityEngine;

// ------------------------------------------
//
//	TO USE THIS SCRIPT PLEASE ADD IT TO YOUR CAMERA AS A SCRIPT
//
// ------------------------------------------
[AddComponentMenu("Camera-Control/Smooth Follow")]
[System.Serializable]
public class SmoothFollow : MonoBehaviour {

	/// <summary>
	/// The camera stays distance units behind the target on the horizontal plane, and eases toward
	/// height units above it.
	/// </summary>
	public float distance = 10.0f;
	public float height = 5.0f;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;

	public Transform target;
	/// <summary>
	/// Its velocity sets the heading the camera swings toward; target and targetRB should be on the
	/// same moving body.
	/// </summary>
	public Rigidbody targetRB;
	// Public it so it can be adjusted in the inspector

	//camera connections 
	public virtual void LateUpdate () {

		//if there isnt a target or targetRB, dont do anything
		if (!target || !targetRB)
			return;

		// target velocity spin
		var targetV = targetRB.velocity;
		//kill the y direction
		targetV.y = 0;
		// When the body is at rest or moving straight up or down, this becomes the zero vector and
		// LookRotation falls back to identity, so the camera turns toward world yaw 0.
		targetV = targetV.normalized;
		// The current yaw is measured from where the camera actually is, so the camera catches up
		// gradually and does not snap to the heading.
		var wantedRotationAngle = Quaternion.LookRotation(targetV).eulerAngles.y;

		//make a wanted position
		var wantedHeight = target.position.y + height;
		
		// make the old angle
		var currentRotationAngle = Quaternion.LookRotation( target.position - transform.position ).eulerAngles.y;
		//make the camera have a nice lathe angle
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping*Time.deltaTime);

		//make the camera have a nice position
		var currentHeight = transform.position.y;
		// The blend factor depends on the frame time: at 60 fps with heightDamping 2 it is about
		// 0.033, so each frame closes roughly 3% of the remaining gap. A factor of 1 or more jumps
		// straight to the wanted height.
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping*Time.deltaTime);

		// Convert the angle into a rotation
		var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		
		// Set the position of the camera
		transform.position = target.position;
		// The offset is purely horizontal because the rotation has yaw only; height is applied
		// separately in the next step.
		transform.position -= currentRotation * Vector3.forward * distance;

		// Set the height of the camera
		transform.position = new Vector3(transform.position.x ,currentHeight ,transform.position.z);

		// Always look toward the target point object
		transform.LookAt (target);
	}
}
