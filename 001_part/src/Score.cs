using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Score : MonoBehaviour
{
	public Score()
	{
	}

	public virtual void Start()
	{
		bool flag = true;
		int num = default(int);
		num = 0;
		// The counter is stored as a string and rises by one every time this component starts.
		if (PlayerPrefs.HasKey("dingdong") == flag)
		{
			// Parses the stored string before incrementing.
			num = UnityBuiltins.parseInt(PlayerPrefs.GetString("dingdong"));
			num++;
			PlayerPrefs.SetString("dingdong", num.ToString());
		}
		else
		{
			num = 1;
			PlayerPrefs.SetString("dingdong", "1");
		}
		print(RuntimeServices.op_Addition("Score : ", PlayerPrefs.GetString("dingdong").ToString()));
	}

	public virtual void OnGUI()
	{
		// Used as a label only; clicks are ignored.
		GUI.Button(new Rect(5, 50, 150, 30), PlayerPrefs.GetString("dingdong").ToString());
	}

	public virtual void Main()
	{
	}
}
