/*
 * When a Player-tagged collider enters, stores x/y/z and the xl/yl/zl triple in death12's static
 * fields.
 */
using UnityEngine;

public class Checkpoint_1_12 : MonoBehaviour{
	public static float x = -18.70716f;
	public static float y = -29.49046f;
	public static float z = -28.5833f;
	
	/// <summary>
	/// yl sits about 4.17 above y (-25.32052 against -29.49046), while x and z differ by under 7.
	/// </summary>
	public static float xl = -11.7919f;
	public static float yl = -25.32052f;
	public static float zl = -27.96532f;
	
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
