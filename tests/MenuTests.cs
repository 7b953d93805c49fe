/*
 * Drives the menu and utility scripts through the Engine helper. Tests register scenes with
 * AddLevel, start the first with Load(0), then use Frame, Run, Tap and Press. They check which
 * objects exist, what was drawn or logged, and what PlayerPrefs holds. A scene switch is detected
 * by finding an object that only the target scene's builder creates. Reset between phases stands
 * for a new run, with PlayerPrefs carried over in the test's prefs file.
 */
extern alias part001;

using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// The jobs of 001_part.
public class MenuTests : Stage
{
	[Fact]
	public void SplashDrawsItsFrameAndLoadsTheNextLevelOnlyAfterItsSeconds()
	{
		// Scene 0 is the splash, set to move on to scene 1, the menu, after 3 seconds.
		Engine.AddLevel("splash", () =>
		{
			var splash = Put("Splash", 0, 0, 0, typeof(DalbeRaSplash1)).GetComponent<DalbeRaSplash1>();
			splash.intNextLevelID = 1;
			splash.intShowSplashForSeconds = 3;
			splash.blnBTLogoHasWhiteBackground = true;
			splash.texBTLogoColorCenter = new Texture { name = "logo" };
		});
		Engine.AddLevel("menu", () => Put("Menu", 0, 0, 0));
		Engine.Load(0);
		// At 2.9 s the splash is still up, drawing 10 textures with the logo at (100, 100, 600,
		// 400). 0.2 s later its 3 seconds have passed and the menu has replaced it.
		Engine.Run(2.9f);
		Assert.NotNull(GameObject.Find("Splash"));
		Assert.Equal(10, Engine.Drawn.Count(d => d.kind == "texture"));
		var logo = Engine.Drawn.Single(d => d.text == "logo").rect;
		Assert.Equal(new Rect(100, 100, 600, 400), logo);
		Engine.Run(0.2f);
		Assert.Null(GameObject.Find("Splash"));
		Assert.NotNull(GameObject.Find("Menu"));
	}

	[Fact]
	public void LevelSelectOpensOnlyLevelOneOnAFirstRunAndLoadsItsLevel()
	{
		Engine.AddLevel("select", () =>
		{
			var select = Put("Select", 0, 0, 0, typeof(AudioSource), typeof(DalbeRaMenuSub)).GetComponent<DalbeRaMenuSub>();
			select.intLevelID001 = 1;
			select.intLevelID002 = 1;
			Put("Loading", 0, 0, 0);
			Put("PleaseTap", 0, 0, 0);
		});
		Engine.AddLevel("level 1", () => Put("Level", 0, 0, 0));
		Engine.Load(0);
		// A first run marks Level01 as Open and writes keys through Level16 while leaving Level02
		// empty, so exactly one button is drawn.
		Engine.Frame();
		Assert.Equal("Open", PlayerPrefs.GetString("Level01"));
		Assert.True(PlayerPrefs.HasKey("Level16"));
		Assert.Equal("", PlayerPrefs.GetString("Level02"));
		Assert.Single(Engine.Drawn, d => d.kind == "button");
		// The tap at (300, 140) misses the one open button. The tap at (160, 140) hits it, loads
		// scene 1 and logs a sound line.
		Engine.Tap(300, 140);
		Assert.Null(GameObject.Find("Level"));
		Engine.Tap(160, 140);
		Assert.NotNull(GameObject.Find("Level"));
		Assert.Contains("sound: Select", Engine.Lines);
	}

	/// A main camera at the origin looking along +z, for clicks on objects.
	static void Eye()
	{
		Put("Main Camera", 0, 0, 0, typeof(Camera)).tag = "MainCamera";
	}

	[Fact]
	public void SplashDrawsBlackAndWhiteTilesWithoutAWhiteBackground()
	{
		// blnBTLogoHasWhiteBackground is left false, which selects the black and white tile and
		// leaves the colour logo undrawn.
		var splash = Put("Splash", 0, 0, 0, typeof(DalbeRaSplash1)).GetComponent<DalbeRaSplash1>();
		splash.texBTLogoBWTileCenter = new Texture { name = "bw logo" };
		splash.texBTLogoColorCenter = new Texture { name = "colour logo" };
		Engine.Frame();
		Assert.Contains(Engine.Drawn, d => d.text == "bw logo");
		Assert.DoesNotContain(Engine.Drawn, d => d.text == "colour logo");
	}

	[Fact]
	public void MainMenuKeepsTheCameraInPlaceAndATapAnywhereLoadsTheNextLevel()
	{
		Engine.AddLevel("main menu", () =>
		{
			Put("Menu", 0, 0, 0, typeof(AudioSource), typeof(DalbeRaMenuMain)).GetComponent<DalbeRaMenuMain>().intNextLevelID = 1;
			Put("Camera", 1, 2, 3);
		});
		Engine.AddLevel("level select", () => Put("Select", 0, 0, 0));
		Engine.Load(0);
		Engine.Frame();
		// After one frame the camera made at (1, 2, 3) has been moved to the menu's fixed point.
		Near(new Vector3(1241.503f, 80, -254.5f), GameObject.Find("Camera").transform.position);
		// A tap away from any control, near the corner at (790, 590), still loads scene 1.
		Engine.Tap(790, 590);
		Assert.NotNull(GameObject.Find("Select"));
		Assert.Contains("sound: Menu", Engine.Lines);
	}

	[Fact]
	public void LevelSelectKeepsALevelLockedForAnyValueButOpen()
	{
		// Lower-case open counts as locked, since only the exact text Open unlocks a level. Level
		// 2 therefore shows its locked texture, and the single button is level 1's.
		PlayerPrefs.SetString("Level02", "open");
		var select = Put("Select", 0, 0, 0, typeof(DalbeRaMenuSub)).GetComponent<DalbeRaMenuSub>();
		select.texLevel002Locked = new Texture { name = "locked 2" };
		Engine.Frame();
		Assert.Contains(Engine.Drawn, d => d.text == "locked 2");
		Assert.Single(Engine.Drawn, d => d.kind == "button");
	}

	[Fact]
	public void LevelSelectHidesTheGridAndShowsLoadingOnceALevelIsChosen()
	{
		// Level 7 is not registered, so the tap logs an error and loads nothing, but the menu
		// still switches to its loading state.
		Put("Select", 0, 0, 0, typeof(AudioSource), typeof(DalbeRaMenuSub)).GetComponent<DalbeRaMenuSub>().intLevelID001 = 7;
		var loading = Put("Loading", 0, 5, 0);
		var pleaseTap = Put("PleaseTap", 9, 5, 0);
		Engine.Tap(160, 140);
		Assert.Contains("error: level 7 is not in the build; nothing loaded", Engine.Lines);
		Engine.Frame();
		// In that state nothing is drawn, Loading moves to x 1262.736 keeping its y, PleaseTap
		// moves to x 0, and the label font size is 16.
		Assert.Empty(Engine.Drawn);
		Near(new Vector3(1262.736f, 5, 0), loading.transform.position);
		Near(new Vector3(0, 5, 0), pleaseTap.transform.position);
		Assert.Equal(16, GUI.skin.label.fontSize);
	}

	[Fact]
	public void DeleteAllSavedDataClearsEveryKeyAtStart()
	{
		PlayerPrefs.SetString("Level01", "Open");
		PlayerPrefs.SetInt("muted", 1);
		Put("Delete", 0, 0, 0, typeof(DeleteAllSavedData));
		Engine.Frame();
		// Reset after the frame so the check reads the prefs file as a new run would.
		Engine.Reset();
		Assert.False(PlayerPrefs.HasKey("Level01"));
		Assert.False(PlayerPrefs.HasKey("muted"));
	}

	[Fact]
	public void WebSiteButtonOpensTheAddress()
	{
		Put("Web", 0, 0, 0, typeof(NewBehaviourScript));
		Engine.Frame();
		Assert.DoesNotContain(Engine.Lines, l => l.StartsWith("open url"));
		Engine.Tap(10, 10);
		Assert.Contains("open url: http://www.yoursite.com", Engine.Lines);
	}

	[Theory]
	[InlineData(typeof(NewScene), "manu")]
	[InlineData(typeof(backmanu), "MainManu")]
	[InlineData(typeof(info), "Lavel 17")]
	public void SceneLinkLoadsItsLevelByNameOnAClick(Type link, string level)
	{
		Engine.AddLevel("start", () =>
		{
			Eye();
			// The link sphere sits 10 units straight ahead of the Eye camera, where the tap at
			// (400, 300) lands. A click on it loads the scene registered under the theory's name.
			Put("Link", 0, 0, 10, typeof(SphereCollider), link);
		});
		Engine.AddLevel(level, () => Put("Arrived", 0, 0, 0));
		Engine.Load(0);
		Engine.Frame();
		Assert.Null(GameObject.Find("Arrived"));
		Engine.Tap(400, 300);
		Assert.NotNull(GameObject.Find("Arrived"));
	}

	[Fact]
	public void StartCounterAddsOneEachStartAndShowsIt()
	{
		Put("Score", 0, 0, 0, typeof(Score));
		Engine.Frame();
		// The count is kept as a string under dingdong. It is 1 after the first start and 2 after
		// a Reset and second start, and that value is also logged and shown on a button.
		Assert.Equal("1", PlayerPrefs.GetString("dingdong"));
		Engine.Reset();
		Put("Score", 0, 0, 0, typeof(Score));
		Engine.Frame();
		Assert.Equal("2", PlayerPrefs.GetString("dingdong"));
		Assert.Contains("log: Score : 2", Engine.Lines);
		Assert.Contains(Engine.Drawn, d => d.kind == "button" && d.text == "2");
	}

	[Fact]
	public void FollowCameraSettlesBehindTheTargetAtItsHeading()
	{
		var target = Put("Target", 0, 0, 0);
		// A heading of 90 degrees about y faces +x. Settling behind the target puts the camera 10
		// back on -x and 5 up, turned to the same 90.
		target.transform.eulerAngles = new Vector3(0, 90, 0);
		var follower = Put("Camera", 0, 0, -10, typeof(part001::SmoothFollow));
		follower.GetComponent<part001::SmoothFollow>().target = target.transform;
		Engine.Run(5);
		Near(new Vector3(-10, 5, 0), follower.transform.position, 2);
		Assert.Equal(90, follower.transform.eulerAngles.y, 1);
	}

	[Fact]
	public void LookAtCameraTurnsSmoothlyToItsTargetAndFreezesItsBody()
	{
		Put("Target", 10, 0, 0);
		var looker = Put("Looker", 0, 0, 0, typeof(Rigidbody), typeof(SmoothLookAt));
		looker.GetComponent<SmoothLookAt>().target = GameObject.Find("Target").transform;
		// One frame turns the looker only part way toward the target at +x, to between 1 and 89
		// degrees, and freezes its Rigidbody rotation. 3 more seconds complete the turn to 90.
		Engine.Frame();
		Assert.True(looker.GetComponent<Rigidbody>().freezeRotation);
		Assert.InRange(looker.transform.eulerAngles.y, 1, 89);
		Engine.Run(3);
		Assert.Equal(90, looker.transform.eulerAngles.y, 1);
	}

	[Fact]
	public void LookAtCameraTurnsAtOnceWhenNotSmooth()
	{
		Put("Target", 10, 0, 0);
		var looker = Put("Looker", 0, 0, 0, typeof(SmoothLookAt));
		looker.GetComponent<SmoothLookAt>().target = GameObject.Find("Target").transform;
		// With smooth off, the single frame turns it fully to 90 degrees.
		looker.GetComponent<SmoothLookAt>().smooth = false;
		Engine.Frame();
		Assert.Equal(90, looker.transform.eulerAngles.y, 3);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void TimedDestructionTakesTheObjectAfterItsTimeAndKeepsDetachedChildren(bool detachChildren)
	{
		Engine.Build(() =>
		{
			var timed = Put("Timed", 0, 0, 0, typeof(TimedObjectDestructor)).GetComponent<TimedObjectDestructor>();
			timed.timeOut = 1;
			timed.detachChildren = detachChildren;
			Put("Child", 0, 0, 0).transform.parent = timed.transform;
		});
		// With timeOut 1, the object remains at 0.9 s and is gone by 1.1 s. Its child survives
		// only when detachChildren was set.
		Engine.Run(0.9f);
		Assert.NotNull(GameObject.Find("Timed"));
		Engine.Run(0.2f);
		Assert.Null(GameObject.Find("Timed"));
		Assert.Equal(detachChildren, GameObject.Find("Child") != null);
	}

	[Fact]
	public void TiltMovesAtSpeedWithTheTiltCappedAtOne()
	{
		var ball = Put("Ball", 0, 0, 0, typeof(ass));
		// Tilt (1, -1) has length √2 and is capped to length 1, giving direction (0.707, 0,
		// 0.707). After 1 s each axis reaches 7.071, so the speed is 10.
		Input.acceleration = new Vector3(1, -1, 0);
		Engine.Run(1);
		Near(new Vector3(7.071f, 0, 7.071f), ball.transform.position, 2);
	}

	[Fact]
	public void ExitQuitsAtOnceAndExit1WhileEscapeIsHeld()
	{
		// exit1 leaves the game running until escape is pressed. After a Reset, exit quits on its
		// first frame.
		Put("Exit1", 0, 0, 0, typeof(exit1));
		Engine.Frame();
		Assert.False(Engine.HasQuit);
		Engine.Press("escape");
		Assert.True(Engine.HasQuit);
		Engine.Reset();
		Put("Exit", 0, 0, 0, typeof(exit));
		Engine.Frame();
		Assert.True(Engine.HasQuit);
	}

	[Fact]
	public void HoveredObjectCreepsAndTurnsBlueAndLeavingRestoresIt()
	{
		Eye();
		var button = Put("Button", -3.5f, 0, 10, typeof(SphereCollider), typeof(Renderer), typeof(AudioSource), typeof(mouseEventScript2));
		button.GetComponent<SphereCollider>().radius = 1;
		Engine.Tap(218, 300);
		Assert.Contains("sound: Button", Engine.Lines);
		// After 2/30 s the hovered button has crept 0.1 along x and 0.0036 toward the camera, and
		// it has turned blue. Moving the mouse to (0, 0) puts it back at its start and white.
		Engine.Run(2 / 30f);
		Near(new Vector3(-3.4f, 0, 10 - 0.0036f), button.transform.position, 4);
		Assert.Equal(Color.blue, button.GetComponent<Renderer>().material.color);
		Input.mousePosition = Vector3.zero;
		Engine.Frame();
		Near(new Vector3(-3.5f, 0, 10), button.transform.position, 4);
		Assert.Equal(new Color(1, 1, 1, 1), button.GetComponent<Renderer>().material.color);
	}
}
