/*
 * Keeps a launch count in PlayerPrefs under the key "dingdong", stored as a string, and shows it
 * on a GUI button.
 */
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
		int count = 0;
		// On a first run the key is absent and the count starts at "1"; after that the stored text
		// is parsed and raised by one, so "4" becomes "5".
		if (PlayerPrefs.HasKey("dingdong"))
		{
			count = UnityBuiltins.parseInt(PlayerPrefs.GetString("dingdong"));
			count++;
			PlayerPrefs.SetString("dingdong", count.ToString());
		}
		else
		{
			count = 1;
			PlayerPrefs.SetString("dingdong", "1");
		}
		print(RuntimeServices.op_Addition("Score : ", PlayerPrefs.GetString("dingdong")));
	}

	public virtual void OnGUI()
	{
		// The button only displays the stored count; its click result is not used.
		GUI.Button(new Rect(5, 50, 150, 30), PlayerPrefs.GetString("dingdong"));
	}

	public virtual void Main()
	{
	}
}
