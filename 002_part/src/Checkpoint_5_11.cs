/*
 * Sets death11's axis and launch fields from these statics each time a Player-tagged object enters
 * this trigger collider.
 */
using UnityEngine;

public class Checkpoint_5_11 : MonoBehaviour{
	public static float x = 217.2035f;
	public static float y = -0.737813f;
	public static float z = 24.18747f;
	
	public static float xl = 217.398f;
	public static float yl = 2.870148f;
	public static float zl = 18.37355f;
	public void OnTriggerEnter(Collider check){
		// Only the Player tag passes, and a repeated entry simply rewrites the same values.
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
