/*
 * Stores this checkpoint's x/y/z and xl/yl/zl in death12 on Player entry. yl is about 4.17 higher
 * than y.
 */
using UnityEngine;

public class Checkpoint_3_12 : MonoBehaviour{
	public static float x = -19.04904f;
	public static float y = -44.5059f;
	public static float z = 42.64814f;
	
	public static float xl = -18.66009f;
	public static float yl = -40.33319f;
	public static float zl = 50.00051f;
	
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
