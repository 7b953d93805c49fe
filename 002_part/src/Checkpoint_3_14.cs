/*
 * Sets Death's six fields on a physical collision with a Player-tagged object, using the shared
 * triple (25, 1.188837, 3). It matches Checkpoint_2_14 except for x/z.
 */
using UnityEngine;

public class Checkpoint_3_14 : MonoBehaviour{
	public static float x = 274.2062f;
	public static float y = -2.074781f;
	public static float z = -48.79124f;
	
	public static float xl = 25.00000f;
	public static float yl = 1.188837f;
	public static float zl = 3.000000f;

	/// <summary>
	/// This is a collision callback, so it does not run if the collider is marked as a trigger.
	/// </summary>
	public void OnCollisionEnter(Collision check){
		if (check.gameObject.tag == "Player") {
			Death.xaxis = x;
			Death.yaxis = y;
			Death.zaxis = z;

			Death.xlaunch = xl;
			Death.ylaunch = yl;
			Death.zlaunch = zl;
		}
    }
}
