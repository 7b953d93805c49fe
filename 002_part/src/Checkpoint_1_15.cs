/*
 * Overwrites death15's axis and launch fields with this class's statics each time a Player-tagged
 * object enters its trigger.
 */
using UnityEngine;

public class Checkpoint_1_15 : MonoBehaviour{
	/// <summary>
	/// These are public static fields, so other scripts can change the point before the trigger
	/// fires.
	/// </summary>
	public static float x = -28.51155f;
	public static float y = 2.123878f;
	public static float z = 31.57119f;
	
	public static float xl = -28.25655f;
	public static float yl = 5.374625f;
	public static float zl = 37.40985f;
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
