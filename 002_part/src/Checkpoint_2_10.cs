/*
 * Player entry here sets death10's fields. Of Checkpoint_1_10, 2_10 and 3_10, whichever was
 * entered most recently decides death10's values.
 */
using UnityEngine;

public class Checkpoint_2_10 : MonoBehaviour{
	public static float x = 192.7447f;
	public static float y = -4.592956f;
	public static float z = -58.92902f;
	
	public static float xl = 188.4576f;
	public static float yl = -0.8353164f;
	public static float zl = -50.73298f;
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
