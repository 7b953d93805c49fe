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
		// Cached so the exit handler can restore it.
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
		// Restores the stored position and colour, and resets the step so the next hover starts
		// slowly.
		transform.position = startingPoints;
		GetComponent<Renderer>().material.color = initialColor;
		increment = 0;
	}

	public virtual void OnMouseOver()
	{
		Debug.Log("Mouse Over");
		// The step grows each hovered frame, so the object accelerates along z. After three frames
		// it has moved 0.0006+0.0012+0.0018 = 0.0036.
		increment -= 0.0006f;
		float num = transform.position.z + increment;
		Vector3 position = transform.position;
		Vector3 vector;
		float num2;
		position.z = num2 = num;
		Vector3 vector2;
		transform.position = vector2 = position;
		GetComponent<Renderer>().material.color = Color.blue;
		// Only x is clamped, to a minimum of -3.4. z is never limited.
		if (transform.position.x < -3.4f)
		{
			float x;
			vector = transform.position;
			float num3;
			vector.x = num3 = x = -3.4f;
			Vector3 vector3;
			transform.position = vector3 = vector;
		}
	}

	public virtual void Main()
	{
		startingPoints = new Vector3(transform.position.x, transform.position.y, transform.position.z);
	}
}
