/*
 * When an object tagged Player enters this trigger, the fixed position and launch values below are
 * copied into death16's static fields, replacing whatever an earlier checkpoint stored there.
 */
using UnityEngine;

public class Checkpoint_1_16 : MonoBehaviour {
	
	static public float x = -3.098609f;
	static public float y = -27.20188f;
	static public float z = 76.89405f;
	static public float xl = -4.283804f;
	static public float yl = -23.20185f;
	static public float zl = 83.72068f;	

	void OnTriggerEnter (Collider check) {
		if (check.gameObject.tag=="Player") {
			death16.xaxis = Checkpoint_1_16.x;
			death16.yaxis = Checkpoint_1_16.y;
			death16.zaxis = Checkpoint_1_16.z;
			death16.xlaunch = Checkpoint_1_16.xl;
			death16.ylaunch = Checkpoint_1_16.yl;
			death16.zlaunch = Checkpoint_1_16.zl;
		}
	}
}
