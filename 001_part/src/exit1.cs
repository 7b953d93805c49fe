/*
 * Quits the application while the Escape key is held down, checking each frame in Update.
 */
using System;
using UnityEngine;

[Serializable]
public class exit1 : MonoBehaviour
{
	public exit1()
	{
	}

	public virtual void Update()
	{
		if (Input.GetKey("escape"))
		{
			Application.Quit();
		}
	}

	public virtual void Main()
	{
	}
}
