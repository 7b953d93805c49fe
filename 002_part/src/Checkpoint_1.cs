/*
 * When an object tagged Player enters this trigger, the six static values overwrite Death's
 * xaxis/yaxis/zaxis and xlaunch/ylaunch/zlaunch fields. Whichever Death-writing checkpoint was
 * entered last wins.
 */
using UnityEngine;

public class Checkpoint_1 : MonoBehaviour{
	public static float x = 29.31949f;
	public static float y = 1.170309f;
	public static float z = -4.344691f;

	public static float xl = 26.62102f;
	public static float yl = 5.170296f;
	public static float zl = 1.720605f;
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
