/*
 * Responds to a physical collision with a Player-tagged object rather than a trigger entry. It
 * then writes x/y/z and (25, 1.188837, 3) into Death.
 */
using UnityEngine;

public class Checkpoint_2_14 : MonoBehaviour{
	public static float x = 274.0428f;
	public static float y = -2.074781f;
	public static float z = 0.7197758f;
	
	public static float xl = 25.00000f;
	public static float yl = 1.188837f;
	public static float zl = 3.000000f;

	/// <summary>
	/// Unity never calls this for trigger colliders, so the collider here must be non-trigger.
	/// </summary>
	public void OnCollisionEnter(Collision check){
		if(check.gameObject.tag == "Player"){
			Death.xaxis = x;
			Death.yaxis = y;
			Death.zaxis = z;

			Death.xlaunch = xl;
			Death.ylaunch = yl;
			Death.zlaunch = zl;
		}
    }
}
