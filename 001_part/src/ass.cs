/*
 * Moves the object with device tilt, turning accelerometer readings into movement on the
 * horizontal plane at up to speed units per second.
 */
using System;
using UnityEngine;

[Serializable]
public class ass : MonoBehaviour
{
	public float speed;

	public ass()
	{
		speed = 10.0f;
	}

	public virtual void Update()
	{
		Vector3 tilt = Vector3.zero;
		tilt.x = -Input.acceleration.y;
		tilt.z = Input.acceleration.x;
		// Tilt is clamped to length 1, so tilting further does not move the object faster.
		if (tilt.sqrMagnitude > 1)
		{
			tilt.Normalize();
		}
		tilt *= Time.deltaTime;
		// Translate uses the object's local axes.
		transform.Translate(tilt * speed);
	}

	public virtual void Main()
	{
	}
}
