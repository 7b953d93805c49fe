/*
 * Activates the parent object only while a Player-tagged collider is inside this sphere trigger,
 * swapping parent and child so this object stays active: disabled, the target hangs under it
 * inactive; enabled, it hangs under the target.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(SphereCollider))]
public class DisableOutsideRadius : MonoBehaviour
{
	private GameObject target;

	private SphereCollider sphereCollider;

	private float activeRadius;

	public DisableOutsideRadius()
	{
	}

	public virtual void Awake()
	{
		target = transform.parent.gameObject;
		sphereCollider = GetComponent<SphereCollider>();
		activeRadius = sphereCollider.radius;
		Disable();
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			if (target.transform.parent == transform)
			{
				Enable();
			}
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.tag == "Player")
		{
			Disable();
		}
	}

	public virtual void Disable()
	{
		transform.parent = target.transform.parent;
		target.transform.parent = transform;
		target.SetActive(false);
		sphereCollider.radius = activeRadius;
	}

	public virtual void Enable()
	{
		target.transform.parent = transform.parent;
		target.SetActive(true);
		transform.parent = target.transform;
		// Leaving takes more distance than entering: with radius 10 it enables at 10 and disables
		// only past 11.
		sphereCollider.radius = activeRadius * 1.1f;
	}

	public virtual void Main()
	{
	}
}
