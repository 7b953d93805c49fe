/*
 * On Player entry, writes x/y/z and xl/yl/zl into death11. It shares y = -6.620502 with
 * Checkpoint_3_11, and the last checkpoint entered wins.
 */
using UnityEngine;

public class Checkpoint_4_11 : MonoBehaviour{
	public static float x = 221.9331f;
	public static float y = -6.620502f;
	public static float z = -1.984178f;
	
	public static float xl = 221.583f;
	public static float yl = -3.715795f;
	public static float zl = -8.52611f;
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
