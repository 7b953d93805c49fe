/*
 * Spins the object about its local Y axis at 50 degrees per second.
 */
using UnityEngine;

public class rotation : MonoBehaviour {

	void Update ()
	{
		transform.Rotate(0,50*Time.deltaTime,0);
    }
}
