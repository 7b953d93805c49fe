/*
 * Copies the static point and xl/yl/zl into death15 whenever a Player-tagged object enters this
 * trigger collider.
 */
using UnityEngine;

public class Checkpoint_3_15 : MonoBehaviour{
	public static float x = -58.83333f;
	public static float y = -3.834901f;
	public static float z = 19.45604f;
	
	/// <summary>
	/// xl is about 6.38 east of x (-52.44854 against -58.83333), and yl is about 4.94 higher.
	/// </summary>
	public static float xl = -52.44854f;
	public static float yl = 1.103256f;
	public static float zl = 19.34913f;
	public void OnTriggerEnter(Collider check){
		if(check.gameObject.tag == "Player"){
			death15.xaxis = x;
			death15.yaxis = y;
			death15.zaxis = z;
			death15.xlaunch = xl;
			death15.ylaunch = yl;
			death15.zlaunch = zl;
		}
	}
									
}
