/*
 * Moves the object along x and z each frame from device tilt.
 */
using System;
using UnityEngine;
[System.Serializable]
public class assplayer : MonoBehaviour
{
	public float speed = 15f;

	public void Update()
	{
		// Dividing by speed shrinks each step: a tilt of 1 at speed 15 moves 1/15 unit per frame.
		float newX = transform.position.x + -Input.acceleration.y/speed;
		Vector3 position = transform.position;
		position.x = newX;
		transform.position = position;
		float newZ = transform.position.z + Input.acceleration.x/speed;
		position = transform.position;
		position.z = newZ;
		transform.position = position;
	}
}
