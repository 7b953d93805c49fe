/*
 * Like Checkpoint_1, this writes Death's six fields on Player entry. Its xl/yl/zl triple (25,
 * 1.188837, 3) is the same one Checkpoint_2_13, 2_14 and 3_14 write.
 */
using UnityEngine;

public class Checkpoint_1_13 : MonoBehaviour{
	public static float x = 25.76678f;
	public static float y = 1.188837f;
	public static float z = -0.2357678f;
	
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
