/*
 * Like Checkpoint_1, this writes Death's six fields on Player entry and replaces whatever another
 * Death-writing checkpoint stored last.
 */
using UnityEngine;

public class Checkpoint_2 : MonoBehaviour{
	public static float x = -5.515123f;
	public static float y = 1.170307f;
	public static float z = -62.1898f;

	public static float xl = 0.8285623f;
	public static float yl = 5.170314f;
	public static float zl = -59.40586f;
	public void OnTriggerEnter(Collider check){
		if(check.gameObject.tag == "Player"){
			Death.xaxis = x;
			Death.yaxis = y;
			Death.zaxis = z;
			Death.xlaunch = xl;
			Death.ylaunch = yl;
			Death.zlaunch = zl;
		}
	}
}
