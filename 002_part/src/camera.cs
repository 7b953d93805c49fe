/*
 * Pins this object each frame to the whole-unit coordinates held in the static camx, camy and
 * camz.
 */
using UnityEngine;
public class camera : MonoBehaviour {

    public static int camx;
    public static int camy;
	public static int camz;

	public void Start () 
	{
	}

	public void Update ()
	{
		Vector3 pos = transform.position;
		pos.x = camx;
		transform.position = pos;
		pos = transform.position;
		pos.y = camy;
		transform.position = pos;
		pos = transform.position;
		pos.z = camz;
		transform.position = pos;
	}

}
