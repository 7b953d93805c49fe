/*
 * Overwrites death15's six fields with this class's statics when a Player-tagged object enters the
 * trigger. Checkpoint_1_15, 3_15 and 4_15 also write death15.
 */
using UnityEngine;

public class Checkpoint_2_15 : MonoBehaviour{
	public static float x = -28.48575f;
	public static float y = 2.110297f;
	public static float z = 7.843695f;
	
	public static float xl = -27.30731f;
	public static float yl = 5.356028f;
	public static float zl = 14.29389f;
	public void OnTriggerEnter(Collider check){
		if(check.gameObject.tag == "Player"){
			death15.xaxis = x;
			death15.yaxis = y;
			death15.zaxis = z;
			death15.xlaunch = xl;
			death15.ylaunch = yl;
			death15.zlaunch = zl;
		}
	}
									
}
