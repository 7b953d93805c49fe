/*
 * Draws a square pause/play toggle near the bottom-left of the screen that freezes game time and
 * audio, and logs when a held touch lands on this object's GUI texture.
 */
using UnityEngine;
[System.Serializable]
public class pause : MonoBehaviour
{
	public Texture bt;
	public Texture bt2;
	public GUISkin skin;
	public Texture texPauseButton;
	public Texture texPlayButton;
	
	public void Update()
	{
		Touch touch = default(Touch);
		if (Input.touchCount > 0)
		{
			touch = Input.touches[0];
		}
		
		// With no touches, the default Touch has phase Began, so this test fails.
		if (touch.phase == TouchPhase.Stationary && guiTexture.HitTest(touch.position))
		{
			Debug.Log("hi");
		}
	}

	public void OnGUI()
	{
		GUI.skin = skin;
		GUI.depth = 0;
		//Pausing function on button press		
		if (Time.timeScale == 1)
		{
			// The square side is one tenth of the screen height, using integer division: a height
			// of 800 gives an 80-pixel square at x 90, y 720.
			GUI.DrawTexture(new Rect(	((Screen.height / 10) * 1 + 10),
										   (Screen.height - (Screen.height / 10)),
										   (Screen.height / 10),
										   (Screen.height / 10)), texPauseButton);

			if (GUI.Button(new Rect((Screen.height / 10) * 1 + 10,
									Screen.height - (Screen.height / 10),
									Screen.height / 10,
									Screen.height / 10), ""))
			{
				Time.timeScale = 0;
				AudioListener.pause = true;
			}
		}
		else
		{
			GUI.DrawTexture(new Rect(	((Screen.height / 10) * 1 + 10),
										Screen.height - (Screen.height / 10),
										Screen.height / 10,
										Screen.height / 10), texPlayButton);
			if (GUI.Button(new Rect((Screen.height / 10) * 1 + 10,
									Screen.height - (Screen.height / 10),
									Screen.height / 10,
									Screen.height / 10), ""))
			{
				Time.timeScale = 1;
				AudioListener.pause = false;
			}
		}
	}
}
