using UnityEngine;

public class Checkpoint_6_11 : MonoBehaviour{
	public static float x = -223.7641f;
	public static float y = -1.522466f;
	public static float z = 116.0868f;
	
	public static float xl = 25.00000f;
	public static float yl = 1.188837f;
	public static float zl = 3.000000f;
	
	/// <summary>
	/// The respawn point goes to death11; the launch values equal Checkpoint_1_13's (25, 1.188837, 3)
	/// and go to Death.
	/// </summary>
	public void OnTriggerEnter(Collider check){
		if (check.gameObject.tag == "Player") {
			death11.xaxis = x;
			death11.yaxis = y;
			death11.zaxis = z;
			
			Death.xlaunch = xl;
			Death.ylaunch = yl;
			Death.zlaunch = zl;
		}
	}
	
}
