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
		// With no target the camera stays where it is.
		if (!(bool)target)
		{
			return;
		}
		float num = target.eulerAngles.y;
		float num2 = target.position.y + height;
		float y = transform.eulerAngles.y;
		float y2 = transform.position.y;
		// LerpAngle wraps at 360, so 350 to 10 goes through 0. With damping 3 at 60 fps, about 5%
		// of the gap closes each frame.
		y = Mathf.LerpAngle(y, num, rotationDamping * Time.deltaTime);
		y2 = Mathf.Lerp(y2, num2, heightDamping * Time.deltaTime);
		Quaternion rotation = Quaternion.Euler(0, y, 0);
		transform.position = target.position;
		// Only the damped yaw is used, so the camera sits distance units behind the target,
		// ignoring pitch and roll.
		transform.position -= rotation * Vector3.forward * distance;
		float y3;
		Vector3 position = transform.position;
		position.y = y3 = y2;
		Vector3 vector;
		transform.position = vector = position;
		// Aims only after the final position is set.
		transform.LookAt(target);
	}

	public virtual void Main()
	{
	}
}
