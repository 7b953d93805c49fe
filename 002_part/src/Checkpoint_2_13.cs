/*
 * Writes Death on Player entry with its own x/y/z and the same xl/yl/zl (25, 1.188837, 3) as
 * Checkpoint_1_13.
 */
using UnityEngine;

public class Checkpoint_2_13 : MonoBehaviour{
	public static float x = -0.0183931f;
	public static float y = 1.188432f;
	public static float z = -63.12815f;
	
	public static float xl = 25.00000f;
	public static float yl = 1.188837f;
	public static float zl = 3.000000f;
	
	public void OnTriggerEnter(Collider check){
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
