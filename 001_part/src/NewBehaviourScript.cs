/*
 * Draws a single GUI button in the automatic layout, and clicking it opens a fixed web page in the
 * system browser.
 */
using System;
using UnityEngine;

[Serializable]
public class NewBehaviourScript : MonoBehaviour
{
	public NewBehaviourScript()
	{
	}

	public virtual void OnGUI()
	{
		if (GUILayout.Button("Visit Web Site"))
		{
			Application.OpenURL("http://www.yoursite.com");
		}
	}

	public virtual void Main()
	{
	}
}
