/*
 * Shows a centered message, "Checkpoint" by default, for displayTime seconds whenever any collider
 * enters this trigger.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class tg : MonoBehaviour
{
	public string message;

	public bool displayMessage;

	public float displayTime;

	public tg()
	{
		message = "Checkpoint";
		displayTime = 2f;
	}

	/// <summary>
	/// Unity runs this as a coroutine; overlapping entries start several, and the earliest to
	/// finish hides the label.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter()
	{
		displayMessage = true;
		yield return new WaitForSeconds(displayTime);
		displayMessage = false;
	}

	public virtual void OnGUI()
	{
		if (displayMessage)
		{
			// A 100x20 box centered on screen: at 1920x1080 it starts at (910, 530).
			GUI.Label(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 10, 100, 20), message);
		}
	}

	public virtual void Main()
	{
	}
}
