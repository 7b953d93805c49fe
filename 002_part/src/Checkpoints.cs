/*
 * Each class is a Unity component that waits for an object tagged Player to touch it, then copies
 * six fixed coordinates into static fields of a per-level class such as death16, death2 or Death.
 * x, y and z go to xaxis, yaxis and zaxis, and xl, yl and zl go to xlaunch, ylaunch and zlaunch.
 * Most classes react in OnTriggerEnter, which fires only when one of the two colliders is a
 * trigger. Checkpoint_6_16, Checkpoint_2_7, Checkpoint_3_7 and Checkpoint_3_8 react in
 * OnCollisionEnter, on a solid contact instead. Several checkpoints write the same target fields,
 * so the last one the player touched decides the stored values.
 */
using UnityEngine;
[System.Serializable]
public class Checkpoint_2_16 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = -44.84691f;
	[System.NonSerialized]
	public static float y = -27.44305f;
	[System.NonSerialized]
	public static float z = 93.83975f;
	[System.NonSerialized]
	public static float xl = -49.69399f;
	[System.NonSerialized]
	public static float yl = -23.22724f;
	[System.NonSerialized]
	public static float zl = 93.51056f;
	/// <summary>
	/// Unity calls this once each time another collider starts overlapping this trigger. Staying
	/// inside does not call it again, but leaving and re-entering does, which rewrites the same
	/// values.
	/// </summary>
	public virtual void OnTriggerEnter (Collider check) {

		// Only an object whose tag is exactly Player passes, by case-sensitive string equality;
		// any other tag leaves death16 untouched.
		if(check.gameObject.tag=="Player"){
			// The six writes run back to back, so once this block finishes, death16 holds a
			// position and a launch point that both came from this checkpoint.
			death16.xaxis=x;
			death16.yaxis=y;
			death16.zaxis=z;
			death16.xlaunch=xl;
			death16.ylaunch=yl;
			death16.zlaunch=zl;
		}
	}

	/// <summary>
	/// Does nothing; every value comes from the static initializers, and Unity creates the
	/// component itself.
	/// </summary>
	public Checkpoint_2_16() {}
}
[System.Serializable]
public class Checkpoint_3_16 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 38.18932f;
	[System.NonSerialized]
	public static float y = -27.73871f;
	[System.NonSerialized]
	public static float z = 158.3456f;
	[System.NonSerialized]
	public static float xl = 42.57832f;
	[System.NonSerialized]
	public static float yl = -24.17149f;
	[System.NonSerialized]
	public static float zl = 157.3964f;
	public virtual void OnTriggerEnter (Collider check) {

		if(check.gameObject.tag=="Player"){
			death16.xaxis=x;
			death16.yaxis=y;
			death16.zaxis=z;
			death16.xlaunch=xl;
			death16.ylaunch=yl;
			death16.zlaunch=zl;
		}
	}

	public Checkpoint_3_16() {}
}
[System.Serializable]
public class Checkpoint_4_16 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 8.237029f;
	[System.NonSerialized]
	public static float y = -32.77373f;
	[System.NonSerialized]
	public static float z = 99.75225f;
	[System.NonSerialized]
	public static float xl = 8.574734f;
	[System.NonSerialized]
	public static float yl = -28.77375f;
	[System.NonSerialized]
	public static float zl = 104.0758f;
	public virtual void OnTriggerEnter (Collider check) {

		if(check.gameObject.tag=="Player"){
			death16.xaxis=x;
			death16.yaxis=y;
			death16.zaxis=z;
			death16.xlaunch=xl;
			death16.ylaunch=yl;
			death16.zlaunch=zl;
		}
	}

	public Checkpoint_4_16() {}
}
[System.Serializable]
public class Checkpoint_5_16 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = -18.81493f;
	[System.NonSerialized]
	public static float y = -26.55424f;
	[System.NonSerialized]
	public static float z = 36.69281f;
	[System.NonSerialized]
	public static float xl = -18.61946f;
	/// <summary>
	/// yl is 5.00003 above y and zl is about 6.24 beyond z, a larger offset than in the other
	/// death16 checkpoints.
	/// </summary>
	[System.NonSerialized]
	public static float yl = -21.55421f;
	[System.NonSerialized]
	public static float zl = 42.93462f;
	public virtual void OnTriggerEnter (Collider check) {

		if(check.gameObject.tag=="Player"){
			death16.xaxis=x;
			death16.yaxis=y;
			death16.zaxis=z;
			death16.xlaunch=xl;
			death16.ylaunch=yl;
			death16.zlaunch=zl;
		}
	}

	public Checkpoint_5_16() {}
}
[System.Serializable]
public class Checkpoint_6_16 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 274.0428f;
	[System.NonSerialized]
	public static float y = -2.074781f;
	[System.NonSerialized]
	public static float z = 0.7197758f;
	[System.NonSerialized]
	public static float xl = 25f;
	[System.NonSerialized]
	public static float yl = 1.188837f;
	[System.NonSerialized]
	public static float zl = 3f;

	/// <summary>
	/// Called when this collider and the player's touch as solids, which needs a Rigidbody on at
	/// least one of them; check.gameObject is the other object.
	/// </summary>
	public virtual void OnCollisionEnter (Collision check) {

		if(check.gameObject.tag=="Player"){
			death16.xaxis=x;
			death16.yaxis=y;
			death16.zaxis=z;
			// These go to Death, not death16, so death16's own launch fields keep whatever was
			// stored in them before.
			Death.xlaunch=xl;
			Death.ylaunch=yl;
			Death.zlaunch=zl;
		}
	}

	public Checkpoint_6_16() {}
}
[System.Serializable]
public class Checkpoint_1_2 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 149.3296f;
	[System.NonSerialized]
	public static float y = -2.074781f;
	[System.NonSerialized]
	public static float z = 0.7197758f;
	[System.NonSerialized]
	public static float xl = 142.7986f;
	[System.NonSerialized]
	public static float yl = 0.6910994f;
	[System.NonSerialized]
	public static float zl = 0.1182213f;
	public virtual void OnTriggerEnter (Collider check) {

		if(check.gameObject.tag=="Player"){
			death2.xaxis=x;
			death2.yaxis=y;
			// The int cast truncates toward zero, so 0.7197758 becomes 0 and the fraction is lost
			// before death2 receives it.
			death2.zaxis=(int)z;
			death2.xlaunch=xl;
			death2.ylaunch=yl;
			death2.zlaunch=zl;
		}
	}

	public Checkpoint_1_2() {}
}
[System.Serializable]
public class Checkpoint_2_2 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 274.0428f;
	[System.NonSerialized]
	public static float y = -2.074781f;
	[System.NonSerialized]
	public static float z = 0.7197758f;
	[System.NonSerialized]
	public static float xl = 274.1667f;
	[System.NonSerialized]
	public static float yl = -0.4452373f;
	[System.NonSerialized]
	public static float zl = 7.597075f;
	public virtual void OnTriggerEnter (Collider check) {

		if(check.gameObject.tag=="Player"){
			death2.xaxis=x;
			death2.yaxis=y;
			// (int)0.7197758 gives 0 again, the same zaxis that Checkpoint_1_2 stores.
			death2.zaxis=(int)z;
			death2.xlaunch=xl;
			death2.ylaunch=yl;
			death2.zlaunch=zl;
		}
	}

	public Checkpoint_2_2() {}
}
[System.Serializable]
public class Checkpoint_3_2 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 274.2062f;
	[System.NonSerialized]
	public static float y = -2.074781f;
	[System.NonSerialized]
	public static float z = -48.79124f;
	[System.NonSerialized]
	public static float xl = 284.2778f;
	[System.NonSerialized]
	public static float yl = 2.046973f;
	[System.NonSerialized]
	public static float zl = -48.44724f;
	public virtual void OnTriggerEnter (Collider check) {

		if(check.gameObject.tag=="Player"){
			death2.xaxis=x;
			death2.yaxis=y;
			// (int)-48.79124 truncates toward zero to -48, not -49.
			death2.zaxis=(int)z;
			death2.xlaunch=xl;
			death2.ylaunch=yl;
			death2.zlaunch=zl;
		}
	}

	public Checkpoint_3_2() {}
}
[System.Serializable]
public class Checkpoint_1_3 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 5.418684f;
	[System.NonSerialized]
	public static float y = -0.631301f;
	[System.NonSerialized]
	public static float z = 6.325711f;
	[System.NonSerialized]
	public static float xl = 5.408234f;
	/// <summary>
	/// yl is 4.000007 above y (3.368706 against -0.631301), while zl lies about 7.17 behind z.
	/// </summary>
	[System.NonSerialized]
	public static float yl = 3.368706f;
	[System.NonSerialized]
	public static float zl = -0.847187f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death3.xaxis=x;
			death3.yaxis=y;
			death3.zaxis=z;
			death3.xlaunch=xl;
			death3.ylaunch=yl;
			death3.zlaunch=zl;
		}
	}

	public Checkpoint_1_3() {}
}
[System.Serializable]
public class Checkpoint_2_3 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 37.2768f;
	[System.NonSerialized]
	public static float y = -0.5207525f;
	[System.NonSerialized]
	public static float z = 21.84598f;
	[System.NonSerialized]
	public static float xl = 30.35347f;
	/// <summary>
	/// Again yl sits about 4.0 above y, and the launch point is about 6.92 lower in x.
	/// </summary>
	[System.NonSerialized]
	public static float yl = 3.479254f;
	[System.NonSerialized]
	public static float zl = 21.58764f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death3.xaxis=x;
			death3.yaxis=y;
			death3.zaxis=z;
			death3.xlaunch=xl;
			death3.ylaunch=yl;
			death3.zlaunch=zl;
		}
	}

	public Checkpoint_2_3() {}
}
[System.Serializable]
public class Checkpoint_3_3 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 97.08492f;
	[System.NonSerialized]
	public static float y = -5.618476f;
	[System.NonSerialized]
	public static float z = 18.28611f;
	[System.NonSerialized]
	public static float xl = 97.59108f;
	[System.NonSerialized]
	public static float yl = -2.159847f;
	[System.NonSerialized]
	public static float zl = 24.44589f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death3.xaxis=x;
			death3.yaxis=y;
			death3.zaxis=z;
			death3.xlaunch=xl;
			death3.ylaunch=yl;
			death3.zlaunch=zl;
		}
	}

	public Checkpoint_3_3() {}
}
[System.Serializable]
public class Checkpoint_1_4 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 32.16159f;
	[System.NonSerialized]
	public static float y = -0.486363f;
	[System.NonSerialized]
	public static float z = -14.82163f;
	[System.NonSerialized]
	public static float xl = 43.39737f;
	[System.NonSerialized]
	public static float yl = 3.11804f;
	[System.NonSerialized]
	public static float zl = -15.74626f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			// (int)32.16159 gives 32, and at zaxis (int)-14.82163 gives -14, because the cast
			// truncates toward zero.
			death4.xaxis=(int)x;
			death4.yaxis=y;
			death4.zaxis=(int)z;
			death4.xlaunch=xl;
			death4.ylaunch=yl;
			death4.zlaunch=zl;
		}
	}

	public Checkpoint_1_4() {}
}
[System.Serializable]
public class Checkpoint_2_4 : MonoBehaviour {
	/// <summary>
	/// This x equals Checkpoint_1_4's, so both store 32 in death4.xaxis; they differ only in y, z
	/// and the launch point.
	/// </summary>
	[System.NonSerialized]
	public static float x = 32.16159f;
	[System.NonSerialized]
	public static float y = -11.20205f;
	[System.NonSerialized]
	public static float z = -44.4097f;
	[System.NonSerialized]
	public static float xl = 39.80408f;
	[System.NonSerialized]
	public static float yl = -8.893467f;
	[System.NonSerialized]
	public static float zl = -44.79436f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death4.xaxis=(int)x;
			death4.yaxis=y;
			// (int)-44.4097 gives -44.
			death4.zaxis=(int)z;
			death4.xlaunch=xl;
			death4.ylaunch=yl;
			death4.zlaunch=zl;
		}	
	}

	public Checkpoint_2_4() {}
}
[System.Serializable]
public class Checkpoint_3_4 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 38.16167f;
	[System.NonSerialized]
	public static float y = -32.74648f;
	[System.NonSerialized]
	public static float z = -89.62721f;
	[System.NonSerialized]
	public static float xl = 37.90112f;
	[System.NonSerialized]
	public static float yl = -30.09265f;
	[System.NonSerialized]
	public static float zl = -80.72124f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			// (int)38.16167 gives 38, and (int)-89.62721 gives -89.
			death4.xaxis=(int)x;
			death4.yaxis=y;
			death4.zaxis=(int)z;
			death4.xlaunch=xl;
			death4.ylaunch=yl;
			death4.zlaunch=zl;
		}

	}

	public Checkpoint_3_4() {}
}
[System.Serializable]
public class Checkpoint_4_4 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 77.66155f;
	[System.NonSerialized]
	public static float y = -32.79161f;
	[System.NonSerialized]
	public static float z = -109.0825f;
	[System.NonSerialized]
	public static float xl = 71.06825f;
	[System.NonSerialized]
	public static float yl = -29.09375f;
	[System.NonSerialized]
	public static float zl = -108.6076f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			// (int)77.66155 gives 77, and (int)-109.0825 gives -109.
			death4.xaxis=(int)x;
			death4.yaxis=y;
			death4.zaxis=(int)z;
			death4.xlaunch=xl;
			death4.ylaunch=yl;
			death4.zlaunch=zl;
		}
	}

	public Checkpoint_4_4() {}
}
[System.Serializable]
public class Checkpoint_1_5 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 88.98428f;
	[System.NonSerialized]
	public static float y = 10.06952f;
	[System.NonSerialized]
	public static float z = 9.484014f;
	[System.NonSerialized]
	public static float xl = 89.56008f;
	/// <summary>
	/// yl is 4.00008 above y, and zl is about 5.12 behind z.
	/// </summary>
	[System.NonSerialized]
	public static float yl = 14.0696f;
	[System.NonSerialized]
	public static float zl = 4.363367f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death5.xaxis=x;
			death5.yaxis=y;
			death5.zaxis=z;
			death5.xlaunch=xl;
			death5.ylaunch=yl;
			death5.zlaunch=zl;
		}
	}

	public Checkpoint_1_5() {}
}
[System.Serializable]
public class Checkpoint_2_5 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 134.259f;
	[System.NonSerialized]
	public static float y = 18.24847f;
	[System.NonSerialized]
	public static float z = 91.08232f;
	[System.NonSerialized]
	public static float xl = 134.241f;
	/// <summary>
	/// Here yl is only about 2.79 above y, and zl about 6.93 behind z.
	/// </summary>
	[System.NonSerialized]
	public static float yl = 21.04262f;
	[System.NonSerialized]
	public static float zl = 84.15416f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death5.xaxis=x;
			death5.yaxis=y;
			death5.zaxis=z;
			death5.xlaunch=xl;
			death5.ylaunch=yl;
			death5.zlaunch=zl;
		}
	}

	public Checkpoint_2_5() {}
}
[System.Serializable]
public class Checkpoint_3_5 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 118.0855f;
	[System.NonSerialized]
	public static float y = 19.12993f;
	[System.NonSerialized]
	public static float z = 102.5592f;
	[System.NonSerialized]
	public static float xl = 25f;
	[System.NonSerialized]
	public static float yl = 1.188837f;
	[System.NonSerialized]
	public static float zl = 3f;
	public virtual void OnTriggerEnter (Collider check) {

		if(check.gameObject.tag=="Player"){
			death5.xaxis=x;
			death5.yaxis=y;
			death5.zaxis=z;
			// death5's launch fields are not written here, so they keep whatever was stored in
			// them before this checkpoint was entered.
			Death.xlaunch=xl;
			Death.ylaunch=yl;
			Death.zlaunch=zl;
		}
	}

	public Checkpoint_3_5() {}
}
[System.Serializable]
public class Checkpoint_4_5 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 97.08891f;
	[System.NonSerialized]
	public static float y = 19.28421f;
	[System.NonSerialized]
	public static float z = 167.9438f;
	[System.NonSerialized]
	public static float xl = 99.56039f;
	[System.NonSerialized]
	public static float yl = 22.70889f;
	[System.NonSerialized]
	public static float zl = 159.4068f;

	/// <summary>
	/// Same trigger handling as Checkpoint_1_5 and Checkpoint_2_5, with all six values going to
	/// death5.
	/// </summary>
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death5.xaxis=x;
			death5.yaxis=y;
			death5.zaxis=z;
			death5.xlaunch=xl;
			death5.ylaunch=yl;
			death5.zlaunch=zl;
		}
	}

	public Checkpoint_4_5() {}
}
[System.Serializable]
public class Checkpoint_1_6 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 150.1059f;
	[System.NonSerialized]
	public static float y = -19.39118f;
	[System.NonSerialized]
	public static float z = -1.8355f;
	[System.NonSerialized]
	public static float xl = 143.1861f;
	/// <summary>
	/// yl is exactly 4 above y (-15.39118 against -19.39118), and xl lies about 6.92 behind x.
	/// </summary>
	[System.NonSerialized]
	public static float yl = -15.39118f;
	[System.NonSerialized]
	public static float zl = -2.176572f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death6.xaxis=x;
			death6.yaxis=y;
			death6.zaxis=z;
			death6.xlaunch=xl;
			death6.ylaunch=yl;
			death6.zlaunch=zl;
		}
	}

	public Checkpoint_1_6() {}
}
[System.Serializable]
public class Checkpoint_2_6 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 204.2139f;
	[System.NonSerialized]
	public static float y = -26.1679f;
	[System.NonSerialized]
	public static float z = -1.83829f;
	[System.NonSerialized]
	public static float xl = 197.2866f;
	/// <summary>
	/// yl is 3.99998 above y and xl about 6.93 behind x, the same pattern as Checkpoint_1_6.
	/// </summary>
	[System.NonSerialized]
	public static float yl = -22.16792f;
	[System.NonSerialized]
	public static float zl = -1.848101f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death6.xaxis=x;
			death6.yaxis=y;
			death6.zaxis=z;
			death6.xlaunch=xl;
			death6.ylaunch=yl;
			death6.zlaunch=zl;
		}
	}

	public Checkpoint_2_6() {}
}
[System.Serializable]
public class Checkpoint_3_6 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 247.0262f;
	[System.NonSerialized]
	public static float y = -19.02876f;
	[System.NonSerialized]
	public static float z = -1.90853f;
	[System.NonSerialized]
	public static float xl = 251.3751f;
	/// <summary>
	/// Unlike the two earlier death6 checkpoints, xl is about 4.35 ahead of x and yl only about
	/// 1.66 above y.
	/// </summary>
	[System.NonSerialized]
	public static float yl = -17.36592f;
	[System.NonSerialized]
	public static float zl = -1.673757f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death6.xaxis=x;
			death6.yaxis=y;
			death6.zaxis=z;
			death6.xlaunch=xl;
			death6.ylaunch=yl;
			death6.zlaunch=zl;
		}
	}

	public Checkpoint_3_6() {}
}
[System.Serializable]
public class Checkpoint_1_7 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 49.1418f;
	[System.NonSerialized]
	public static float y = -5.531382f;
	[System.NonSerialized]
	public static float z = 80.8364f;
	[System.NonSerialized]
	public static float xl = 42.18241f;
	[System.NonSerialized]
	public static float yl = -2.184135f;
	[System.NonSerialized]
	public static float zl = 80.64322f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			// (int)49.1418 gives 49, and at xlaunch (int)42.18241 gives 42; y, z, yl and zl keep
			// their fractions.
			death7.xaxis=(int)x;
			death7.yaxis=y;
			death7.zaxis=z;
			death7.xlaunch=(int)xl;
			death7.ylaunch=yl;
			death7.zlaunch=zl;
		}
	}

	public Checkpoint_1_7() {}
}
[System.Serializable]
public class Checkpoint_2_7 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 274.0428f;
	[System.NonSerialized]
	public static float y = -2.074781f;
	[System.NonSerialized]
	public static float z = 0.7197758f;
	[System.NonSerialized]
	public static float xl = 25f;
	[System.NonSerialized]
	public static float yl = 1.188837f;
	[System.NonSerialized]
	public static float zl = 3f;

	/// <summary>
	/// Fires on a solid contact with the player, not on a trigger overlap, so a trigger collider on
	/// this object would not call it.
	/// </summary>
	public virtual void OnCollisionEnter (Collision check) {

		if(check.gameObject.tag=="Player"){
			Death.xaxis=x;
			Death.yaxis=y;
			Death.zaxis=z;
			Death.xlaunch=xl;
			Death.ylaunch=yl;
			Death.zlaunch=zl;
		}
	}

	public Checkpoint_2_7() {}
}
[System.Serializable]
public class Checkpoint_3_7 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 274.2062f;
	[System.NonSerialized]
	public static float y = -2.074781f;
	[System.NonSerialized]
	public static float z = -48.79124f;
	[System.NonSerialized]
	public static float xl = 25f;
	[System.NonSerialized]
	public static float yl = 1.188837f;
	[System.NonSerialized]
	public static float zl = 3f;

	public virtual void OnCollisionEnter (Collision check) {

		if(check.gameObject.tag=="Player"){
			Death.xaxis=x;
			Death.yaxis=y;
			Death.zaxis=z;
			Death.xlaunch=xl;
			Death.ylaunch=yl;
			Death.zlaunch=zl;
		}
	}

	public Checkpoint_3_7() {}
}
[System.Serializable]
public class Checkpoint_1_8 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 67.64622f;
	[System.NonSerialized]
	public static float y = -18.68053f;
	[System.NonSerialized]
	public static float z = -15.51479f;
	[System.NonSerialized]
	public static float xl = 67.30689f;
	[System.NonSerialized]
	public static float yl = -16.14193f;
	[System.NonSerialized]
	public static float zl = -11.43455f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death8.xaxis=x;
			death8.yaxis=y;
			death8.zaxis=z;
			death8.xlaunch=xl;
			death8.ylaunch=yl;
			death8.zlaunch=zl;
		}
	}

	public Checkpoint_1_8() {}
}
[System.Serializable]
public class Checkpoint_2_8 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 66.06133f;
	[System.NonSerialized]
	public static float y = -34.63242f;
	[System.NonSerialized]
	public static float z = -54.7868f;
	[System.NonSerialized]
	public static float xl = 68.15944f;
	[System.NonSerialized]
	public static float yl = -32.92841f;
	[System.NonSerialized]
	public static float zl = -58.76354f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death8.xaxis=x;
			death8.yaxis=y;
			death8.zaxis=z;
			death8.xlaunch=xl;
			death8.ylaunch=yl;
			death8.zlaunch=zl;
		}
	}

	public Checkpoint_2_8() {}
}
[System.Serializable]
public class Checkpoint_3_8 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 274.2062f;
	[System.NonSerialized]
	public static float y = -2.074781f;
	[System.NonSerialized]
	public static float z = -48.79124f;
	[System.NonSerialized]
	public static float xl = 25f;
	[System.NonSerialized]
	public static float yl = 1.188837f;
	[System.NonSerialized]
	public static float zl = 3f;

	public virtual void OnCollisionEnter (Collision check) {

		if(check.gameObject.tag=="Player"){
			Death.xaxis=x;
			Death.yaxis=y;
			Death.zaxis=z;
			Death.xlaunch=xl;
			Death.ylaunch=yl;
			Death.zlaunch=zl;
		}
	}

	public Checkpoint_3_8() {}
}
[System.Serializable]
public class Checkpoint_1_9 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 17.77108f;
	[System.NonSerialized]
	public static float y = -5.995603f;
	[System.NonSerialized]
	public static float z = 127.0652f;
	[System.NonSerialized]
	public static float xl = 17.78157f;
	/// <summary>
	/// yl is about 4.0 above y, and zl is about 6.93 behind z.
	/// </summary>
	[System.NonSerialized]
	public static float yl = -1.997244f;
	[System.NonSerialized]
	public static float zl = 120.134f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death9.xaxis=x;
			death9.yaxis=y;
			death9.zaxis=z;
			death9.xlaunch=xl;
			death9.ylaunch=yl;
			death9.zlaunch=zl;
		}
	}

	public Checkpoint_1_9() {}
}
[System.Serializable]
public class Checkpoint_2_9 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = -6.637329f;
	[System.NonSerialized]
	public static float y = 5.074679f;
	[System.NonSerialized]
	public static float z = 180.6623f;
	[System.NonSerialized]
	public static float xl = -6.444468f;
	/// <summary>
	/// yl is about 3.98 above y, and zl about 7.09 behind z.
	/// </summary>
	[System.NonSerialized]
	public static float yl = 9.051551f;
	[System.NonSerialized]
	public static float zl = 173.5727f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death9.xaxis=x;
			death9.yaxis=y;
			death9.zaxis=z;
			death9.xlaunch=xl;
			death9.ylaunch=yl;
			death9.zlaunch=zl;
		}
	}

	public Checkpoint_2_9() {}
}
[System.Serializable]
public class Checkpoint_3_9 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 29.0409f;
	[System.NonSerialized]
	public static float y = 4.24706f;
	[System.NonSerialized]
	public static float z = 225.4029f;
	[System.NonSerialized]
	public static float xl = 27.93573f;
	[System.NonSerialized]
	public static float yl = 9.41282f;
	/// <summary>
	/// Here the launch point lies ahead of the position: zl is about 10.63 beyond z, and yl about
	/// 5.17 above y.
	/// </summary>
	[System.NonSerialized]
	public static float zl = 236.0301f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death9.xaxis=x;
			death9.yaxis=y;
			death9.zaxis=z;
			death9.xlaunch=xl;
			death9.ylaunch=yl;
			death9.zlaunch=zl;
		}
	}

	public Checkpoint_3_9() {}
}
[System.Serializable]
public class Checkpoint_4_9 : MonoBehaviour {
	[System.NonSerialized]
	public static float x = 117.0728f;
	[System.NonSerialized]
	public static float y = 5.721864f;
	[System.NonSerialized]
	public static float z = 186.3494f;
	[System.NonSerialized]
	public static float xl = 115.5928f;
	[System.NonSerialized]
	public static float yl = 9.064063f;
	[System.NonSerialized]
	public static float zl = 177.7742f;
	public virtual void OnTriggerEnter (Collider check) {
		
		if(check.gameObject.tag=="Player"){
			death9.xaxis=x;
			death9.yaxis=y;
			death9.zaxis=z;
			death9.xlaunch=xl;
			death9.ylaunch=yl;
			death9.zlaunch=zl;
		}
	}

	/// <summary>
	/// Does nothing, like the other constructors; the values come from the static initializers.
	/// </summary>
	public Checkpoint_4_9() {}
}
