/*
 * Turns 8 degrees about local X each frame, so speed depends on frame rate.
 */
using UnityEngine;

public class rotation2 : MonoBehaviour {

	void Update ()
	{
		transform.Rotate(8,0*Time.deltaTime,0);
    }
}
