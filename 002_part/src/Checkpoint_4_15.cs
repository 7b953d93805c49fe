/*
 * Overwrites death15's six fields with this class's statics when a Player-tagged object enters its
 * trigger. Whichever death15 checkpoint fired last wins.
 */
using UnityEngine;

public class Checkpoint_4_15 : MonoBehaviour{
	public static float x = -84.80707f;
	public static float y = -2.497972f;
	public static float z = 21.68567f;
	
	public static float xl = -76.48428f;
	public static float yl = 1.710897f;
	public static float zl = 22.01989f;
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
