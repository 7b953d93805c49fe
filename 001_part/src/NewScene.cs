/*
 * Loads the scene named "manu" when this object's collider is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class NewScene : MonoBehaviour
{
	public NewScene()
	{
	}

	public virtual void OnMouseDown()
	{
		Application.LoadLevel("manu");
	}

	public virtual void Main()
	{
	}
}
