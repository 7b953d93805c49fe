/*
 * Writes this class's statics into death11 when a Player-tagged object enters the trigger,
 * replacing values left there by any other death11 checkpoint.
 */
using UnityEngine;

public class Checkpoint_3_11 : MonoBehaviour{
	public static float x = 186.8431f;
	public static float y = -6.620502f;
	public static float z = -11.66906f;
	
	public static float xl = 186.1214f;
	public static float yl = -4.424535f;
	public static float zl = -5.143724f;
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
