/*
 * Loads the scene named "Lavel 17" when this object's collider is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class info : MonoBehaviour
{
	public info()
	{
	}

	public virtual void OnMouseDown()
	{
		Application.LoadLevel("Lavel 17");
	}

	public virtual void Main()
	{
	}
}
