/*
 * Turns this object to face a target, either eased or straight away. When it starts it stops
 * physics from rotating a Rigidbody on the same object.
 */
using System;
using UnityEngine;

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Look At")]
public class SmoothLookAt : MonoBehaviour
{
	public Transform target;

	public float damping;

	public bool smooth;

	public SmoothLookAt()
	{
		damping = 6.0f;
		smooth = true;
	}

	/// <summary>
	/// LateUpdate runs after every Update, so it sees the target's position for this frame.
	/// </summary>
	public virtual void LateUpdate()
	{
		if (target)
		{
			if (smooth)
			{
				Quaternion targetRotation = Quaternion.LookRotation(target.position - transform.position);
				// The Slerp factor is frame time times damping; at 60 fps with damping 6 it covers
				// about 10% of the remaining turn each frame.
				transform.rotation = Quaternion.Slerp(transform.rotation, targetRotation, Time.deltaTime * damping);
			}
			else
			{
				transform.LookAt(target);
			}
		}
	}

	public virtual void Start()
	{
		if (GetComponent<Rigidbody>())
		{
			// Freezing the rotation keeps physics from overriding the rotation set in LateUpdate.
			GetComponent<Rigidbody>().freezeRotation = true;
		}
	}

	public virtual void Main()
	{
	}
}
