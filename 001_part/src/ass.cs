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
		Vector3 zero = Vector3.zero;
		// Maps device tilt onto the ground plane: x from the negated acceleration y, z from
		// acceleration x.
		zero.x = -Input.acceleration.y;
		zero.z = Input.acceleration.x;
		// Caps tilt length at 1 so a diagonal tilt is no faster than a full tilt on one axis.
		if (!(zero.sqrMagnitude <= 1))
		{
			zero.Normalize();
		}
		zero *= Time.deltaTime;
		// Moves in local space at speed units per second.
		transform.Translate(zero * speed);
	}

	public virtual void Main()
	{
	}
}
