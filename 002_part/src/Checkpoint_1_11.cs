/*
 * Sets death11's six fields from this class's statics whenever a Player-tagged object enters its
 * trigger collider.
 */
using UnityEngine;

public class Checkpoint_1_11 : MonoBehaviour{
	/// <summary>
	/// These fields are static, so every instance of this component shares them and writes the same
	/// point.
	/// </summary>
	public static float x = 141.8453f;
	public static float y = -3.178251f;
	public static float z = -34.17092f;
	
	public static float xl = 140.865f;
	public static float yl = -0.4451164f;
	public static float zl = -40.64666f;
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
