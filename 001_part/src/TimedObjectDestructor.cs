/*
 * Destroys its GameObject timeOut seconds after Awake, optionally detaching the children first so
 * that they survive.
 */
using System;
using UnityEngine;

[Serializable]
public class TimedObjectDestructor : MonoBehaviour
{
	public float timeOut;

	public bool detachChildren;

	public TimedObjectDestructor()
	{
		timeOut = 1.0f;
	}

	public virtual void Awake()
	{
		// Invoke finds the method by its name as a string, so renaming DestroyNow stops the
		// destruction from happening.
		Invoke("DestroyNow", timeOut);
	}

	public virtual void DestroyNow()
	{
		if (detachChildren)
		{
			gameObject.transform.DetachChildren();
		}
		UnityEngine.Object.DestroyObject(gameObject);
	}

	public virtual void Main()
	{
	}
}
