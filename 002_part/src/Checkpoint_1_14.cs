/*
 * When a Player-tagged object enters this trigger, death14 receives this class's static x/y/z and
 * xl/yl/zl values, replacing whatever was stored there before.
 */
using UnityEngine;

public class Checkpoint_1_14 : MonoBehaviour{
	public static float x = -54.38798f;
	public static float y = 1.809115f;
	public static float z = 4.274627f;
	
	public static float xl = -54.12805f;
	public static float yl = 5.809121f;
	public static float zl = -2.494772f;
	public void OnTriggerEnter(Collider check){
		if(check.gameObject.tag == "Player"){
			death14.xaxis = x;
			death14.yaxis = y;
			death14.zaxis = z;
			death14.xlaunch = xl;
			death14.ylaunch = yl;
			death14.zlaunch = zl;
		}
	}
									
}
