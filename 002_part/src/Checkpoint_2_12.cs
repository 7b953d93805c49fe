/*
 * Sets death12 from these statics on Player entry. Checkpoint_1_12 and 3_12 write the same fields,
 * so the most recent entry wins.
 */
using UnityEngine;

public class Checkpoint_2_12 : MonoBehaviour{
	public static float x = -43.78123f;
	public static float y = -38.28868f;
	public static float z = 21.18319f;
	
	public static float xl = -44.10378f;
	public static float yl = -33.90379f;
	public static float zl = 14.69812f;
	
	public void OnTriggerEnter(Collider check){
		if (check.gameObject.tag == "Player") {
			death12.xaxis = x;
			death12.yaxis = y;
			death12.zaxis = z;
			
			death12.xlaunch = xl;
			death12.ylaunch = yl;
			death12.zlaunch = zl;
		}
	}
}
