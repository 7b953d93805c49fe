/*
 * Turns 8 degrees about local Z each frame, so speed depends on frame rate.
 */
using UnityEngine;

public class rotation1 : MonoBehaviour {

	void Update ()
	{
		transform.Rotate(0,0*Time.deltaTime,8);
    }
}
