/*
 * Gives hover and click feedback on an object with a collider. While the pointer is over it, the
 * object turns blue and slides along z faster each frame. When the pointer leaves, the position,
 * colour and speed go back to their saved values. A click plays the object's AudioSource.
 */
using System;
using UnityEngine;

[Serializable]
public class mouseEventScript2 : MonoBehaviour
{
	public Color initialColor;

	public float increment;

	public Vector3 startingPoints;

	public mouseEventScript2()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Start()
	{
		// The colour is saved here, before any hover changes it, so that OnMouseExit can restore
		// it.
		initialColor = GetComponent<Renderer>().material.color;
	}

	public virtual void OnMouseDown()
	{
		Debug.Log("Mouse Enter");
		GetComponent<AudioSource>().Play();
	}

	public virtual void OnMouseExit()
	{
		Debug.Log("Mouse Exit");
		// startingPoints is assigned only in Main.
		transform.position = startingPoints;
		GetComponent<Renderer>().material.color = initialColor;
		increment = 0;
	}

	public virtual void OnMouseOver()
	{
		Debug.Log("Mouse Over");
		// The step grows by 0.0006 every frame, so the movement speeds up; after three frames z
		// has dropped by 0.0006 + 0.0012 + 0.0018 = 0.0036.
		increment -= 0.0006f;
		Vector3 position = transform.position;
		position.z += increment;
		transform.position = position;
		GetComponent<Renderer>().material.color = Color.blue;
		// The x coordinate is held at -3.4 or above.
		if (transform.position.x < -3.4f)
		{
			position = transform.position;
			position.x = -3.4f;
			transform.position = position;
		}
	}

	public virtual void Main()
	{
		startingPoints = transform.position;
	}
}
