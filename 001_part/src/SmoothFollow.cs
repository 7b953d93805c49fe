/*
 * Keeps a camera behind its target at a set distance and height. It eases toward the target's yaw
 * and height rather than snapping to them.
 */
using System;
using UnityEngine;

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour
{
	public Transform target;

	public float distance;

	public float height;

	public float heightDamping;

	public float rotationDamping;

	public SmoothFollow()
	{
		distance = 10.0f;
		height = 5.0f;
		heightDamping = 2.0f;
		rotationDamping = 3.0f;
	}

	public virtual void LateUpdate()
	{
		// A destroyed or unassigned target reads as false through Unity's object check, so the
		// camera stays where it is.
		if (!target)
		{
			return;
		}
		float wantedRotationAngle = target.eulerAngles.y;
		float wantedHeight = target.position.y + height;
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		// The fraction of the gap closed each frame is damping times frame time; at 60 fps with
		// rotationDamping 3, about 5% of the angle difference is closed per frame.
		currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		Quaternion rotation = Quaternion.Euler(0, currentRotationAngle, 0);
		// The camera is placed distance units behind the target along the damped yaw, and then its
		// height is replaced by the damped height. Only yaw and height lag; the offset in the
		// horizontal plane follows the target at once.
		transform.position = target.position;
		transform.position -= rotation * Vector3.forward * distance;
		Vector3 position = transform.position;
		position.y = currentHeight;
		transform.position = position;
		transform.LookAt(target);
	}

	public virtual void Main()
	{
	}
}
