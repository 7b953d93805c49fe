/*
 * Loads the scene named "MainManu" when this object's collider is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class backmanu : MonoBehaviour
{
	public backmanu()
	{
	}

	public virtual void OnMouseDown()
	{
		Application.LoadLevel("MainManu");
	}

	public virtual void Main()
	{
	}
}
