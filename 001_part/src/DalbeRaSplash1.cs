/*
 * Shows a full-screen splash built from a three-by-three grid of stretched tiles with a logo over
 * the middle, then loads another level once enough time has passed. Update adds frame time to
 * fltTimerForSplash, and OnGUI both reads that timer to decide when to switch and draws the tiles.
 * The boolean picks which of the two texture sets is drawn. Every rectangle is worked out again on
 * each OnGUI call from the current Screen size, so resizing needs no extra handling.
 */
using System;
using UnityEngine;

[Serializable]
public class DalbeRaSplash1 : MonoBehaviour
{
	public Texture texBTLogoColorTile1;

	public Texture texBTLogoColorTile2;

	public Texture texBTLogoColorTile3;

	public Texture texBTLogoColorTile4;

	public Texture texBTLogoColorTile5;

	public Texture texBTLogoColorTile6;

	public Texture texBTLogoColorTile7;

	public Texture texBTLogoColorTile8;

	public Texture texBTLogoColorTile9;

	public Texture texBTLogoColorCenter;

	public Texture texBTLogoBWTile1;

	public Texture texBTLogoBWTile2;

	public Texture texBTLogoBWTile3;

	public Texture texBTLogoBWTile4;

	public Texture texBTLogoBWTile5;

	public Texture texBTLogoBWTile6;

	public Texture texBTLogoBWTile7;

	public Texture texBTLogoBWTile8;

	public Texture texBTLogoBWTile9;

	public Texture texBTLogoBWTileCenter;

	public bool blnBTLogoHasWhiteBackground;

	public int intNextLevelID;

	public int intShowSplashForSeconds;

	/// <summary>
	/// Seconds since the splash started, compared against intShowSplashForSeconds in OnGUI.
	/// </summary>
	internal float fltTimerForSplash;

	public DalbeRaSplash1()
	{
	}

	public virtual void Start()
	{
		fltTimerForSplash = 0;
	}

	public virtual void Update()
	{
		// Add real frame time so the splash lasts the same number of seconds at any frame rate.
		fltTimerForSplash = fltTimerForSplash + Time.deltaTime;
	}

	public virtual void OnGUI()
	{
		// Because this is a strict float-to-int comparison, a value of 3 switches on the first
		// OnGUI call after the timer passes 3.0 seconds.
		if (fltTimerForSplash > intShowSplashForSeconds)
		{
			// The timer is cleared before the level loads, so later OnGUI calls made before the
			// switch do not trigger another load.
			fltTimerForSplash = 0;
			// The next scene is chosen by build index, not by name.
			Application.LoadLevel(intNextLevelID);
		}
		// Integer division sets the corner size; at 1920x1080 it is 1080/6 = 180 pixels.
		int intCornerSize = Screen.height / 6;
		// The colour tiles show when the logo has a white background and the black-and-white tiles
		// show otherwise.
		if (blnBTLogoHasWhiteBackground)
		{
			// Corner tiles stay square at the corner size, edge tiles stretch along one axis, and
			// tile 5 fills the whole middle area; at 1920x1080 tile 5 is 1560x720 starting at
			// (180, 180).
			Rect screenRect = new Rect(0, 0, intCornerSize, intCornerSize);
			GUI.DrawTexture(screenRect, texBTLogoColorTile1);
			screenRect = new Rect(intCornerSize, 0, Screen.width - intCornerSize * 2, intCornerSize);
			GUI.DrawTexture(screenRect, texBTLogoColorTile2);
			screenRect = new Rect(Screen.width - intCornerSize, 0, intCornerSize, intCornerSize);
			GUI.DrawTexture(screenRect, texBTLogoColorTile3);
			screenRect = new Rect(0, intCornerSize, intCornerSize, Screen.height - intCornerSize * 2);
			GUI.DrawTexture(screenRect, texBTLogoColorTile4);
			screenRect = new Rect(intCornerSize, intCornerSize, Screen.width - intCornerSize * 2, Screen.height - intCornerSize * 2);
			GUI.DrawTexture(screenRect, texBTLogoColorTile5);
			screenRect = new Rect(Screen.width - intCornerSize, intCornerSize, intCornerSize, Screen.height - intCornerSize * 2);
			GUI.DrawTexture(screenRect, texBTLogoColorTile6);
			screenRect = new Rect(0, Screen.height - intCornerSize, intCornerSize, intCornerSize);
			GUI.DrawTexture(screenRect, texBTLogoColorTile7);
			screenRect = new Rect(intCornerSize, Screen.height - intCornerSize, Screen.width - intCornerSize * 2, intCornerSize);
			GUI.DrawTexture(screenRect, texBTLogoColorTile8);
			screenRect = new Rect(Screen.width - intCornerSize, Screen.height - intCornerSize, intCornerSize, intCornerSize);
			GUI.DrawTexture(screenRect, texBTLogoColorTile9);
			// The logo is as tall as the middle band and 1.5 times as wide, centred across the
			// screen; at 1920x1080 that is 1080x720 at x = (1920 - 1080) / 2 = 420. It is drawn
			// last so it sits on top of tile 5.
			screenRect = new Rect((Screen.width - (Screen.height - intCornerSize * 2) * 1.5f) / 2, intCornerSize, (Screen.height - intCornerSize * 2) * 1.5f, Screen.height - intCornerSize * 2);
			GUI.DrawTexture(screenRect, texBTLogoColorCenter);
		}
		else
		{
			// Same layout as the colour branch, only with the black-and-white textures.
			Rect screenRect = new Rect(0, 0, intCornerSize, intCornerSize);
			GUI.DrawTexture(screenRect, texBTLogoBWTile1);
			screenRect = new Rect(intCornerSize, 0, Screen.width - intCornerSize * 2, intCornerSize);
			GUI.DrawTexture(screenRect, texBTLogoBWTile2);
			screenRect = new Rect(Screen.width - intCornerSize, 0, intCornerSize, intCornerSize);
			GUI.DrawTexture(screenRect, texBTLogoBWTile3);
			screenRect = new Rect(0, intCornerSize, intCornerSize, Screen.height - intCornerSize * 2);
			GUI.DrawTexture(screenRect, texBTLogoBWTile4);
			screenRect = new Rect(intCornerSize, intCornerSize, Screen.width - intCornerSize * 2, Screen.height - intCornerSize * 2);
			GUI.DrawTexture(screenRect, texBTLogoBWTile5);
			screenRect = new Rect(Screen.width - intCornerSize, intCornerSize, intCornerSize, Screen.height - intCornerSize * 2);
			GUI.DrawTexture(screenRect, texBTLogoBWTile6);
			screenRect = new Rect(0, Screen.height - intCornerSize, intCornerSize, intCornerSize);
			GUI.DrawTexture(screenRect, texBTLogoBWTile7);
			screenRect = new Rect(intCornerSize, Screen.height - intCornerSize, Screen.width - intCornerSize * 2, intCornerSize);
			GUI.DrawTexture(screenRect, texBTLogoBWTile8);
			screenRect = new Rect(Screen.width - intCornerSize, Screen.height - intCornerSize, intCornerSize, intCornerSize);
			GUI.DrawTexture(screenRect, texBTLogoBWTile9);
			screenRect = new Rect((Screen.width - (Screen.height - intCornerSize * 2) * 1.5f) / 2, intCornerSize, (Screen.height - intCornerSize * 2) * 1.5f, Screen.height - intCornerSize * 2);
			GUI.DrawTexture(screenRect, texBTLogoBWTileCenter);
		}
	}

	public virtual void Main()
	{
		fltTimerForSplash = 0;
	}
}
