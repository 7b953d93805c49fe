/*
 * On Player entry, copies x/y/z and xl/yl/zl into death10. Checkpoint_1_10 and 2_10 overwrite the
 * same fields on their own entries.
 */
using UnityEngine;

public class Checkpoint_3_10 : MonoBehaviour{
	public static float x = 180.3194f;
	public static float y = -4.768322f;
	public static float z = -106.9516f;
	
	public static float xl = 181.4228f;
	public static float yl = -1.776988f;
	public static float zl = -101.1814f;
	public void OnTriggerEnter(Collider check){
		if(check.gameObject.tag == "Player"){
			death10.xaxis = x;
			death10.yaxis = y;
			death10.zaxis = z;
			death10.xlaunch = xl;
			death10.ylaunch = yl;
			death10.zlaunch = zl;
		}
	}
}
