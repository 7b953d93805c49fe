/*
 * Copies this class's x/y/z and xl/yl/zl into death10 when a Player-tagged object enters its
 * trigger collider.
 */
using UnityEngine;

public class Checkpoint_1_10 : MonoBehaviour{
	public static float x = 168.0196f;
	public static float y = -4.733741f;
	public static float z = 5.583649f;
	
	public static float xl = 161.9264f;
	public static float yl = -1.371086f;
	public static float zl = 2.359048f;
	public void OnTriggerEnter(Collider check){
		// The tag match is exact and case-sensitive, so any other collider leaves death10 as it
		// was.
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
