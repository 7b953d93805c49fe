/*
 * This class shares x = 141.8453 with Checkpoint_1_11. On Player entry it overwrites death11's six
 * fields with its own statics.
 */
using UnityEngine;

public class Checkpoint_2_11 : MonoBehaviour{
	public static float x = 141.8453f;
	public static float y = -3.118147f;
	public static float z = 10.88415f;
	
	public static float xl = 141.4858f;
	public static float yl = 0.4027051f;
	public static float zl = 15.74704f;
	public void OnTriggerEnter(Collider check){
		if(check.gameObject.tag == "Player"){
			death11.xaxis = x;
			death11.yaxis = y;
			death11.zaxis = z;
			death11.xlaunch = xl;
			death11.ylaunch = yl;
			death11.zlaunch = zl;
		}
	}
}
