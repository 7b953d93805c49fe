/*
 * Drives the level scripts through the Engine helper. Each test builds objects with Put, Player or
 * Zone, then advances time with Frame, Run or Tap, and checks positions, static fields,
 * PlayerPrefs and what was drawn or logged. Objects whose fields must be linked to each other
 * before they run are made inside Engine.Build. Checkpoint and fall-zone scripts keep their points
 * in static fields. The tests read these directly, or by reflection through Static and GetField
 * when the script type arrives as a theory parameter. The extern alias selects that assembly's
 * SmoothFollow, since MenuTests uses another type of the same name.
 */
extern alias part002;

using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// The jobs of 002_part.
public class LevelTests : Stage
{
	/// A ball tagged Player, with a Rigidbody and a SphereCollider of radius 0.5.
	static GameObject Player(float x, float y, float z)
	{
		// The Player tag is what the checkpoint, fall and radius scripts react to.
		// CheckpointIgnoresAnythingButThePlayer shows that an untagged body with the same
		// components changes nothing.
		var ball = Put("Ball", x, y, z, typeof(Rigidbody), typeof(SphereCollider));
		ball.tag = "Player";
		return ball;
	}

	/// A trigger sphere of radius 1 holding the given scripts.
	static GameObject Zone(string name, float x, float y, float z, params Type[] scripts)
	{
		var zone = Put(name, x, y, z, typeof(SphereCollider));
		// The collider is made a trigger before any script is added, so the zone reports the ball
		// entering instead of pushing it away.
		zone.GetComponent<SphereCollider>().isTrigger = true;
		zone.GetComponent<SphereCollider>().radius = 1;
		foreach (var type in scripts)
			zone.AddComponent(type);
		return zone;
	}

	[Fact]
	public void CheckpointMessageShowsForItsDisplayTimeAfterEntering()
	{
		// The zone runs one frame alone first, so the missing label proves the message waits for a
		// player rather than showing at start.
		Engine.Build(() => Zone("Message", 0, 0, 0, typeof(tg)));
		Engine.Frame();
		Assert.DoesNotContain(Engine.Drawn, d => d.kind == "label");
		Engine.Build(() => Player(0, 0, 0));
		Engine.Frame();
		Assert.Contains(Engine.Drawn, d => d.kind == "label" && d.text == "Checkpoint");
		// Together with the next step this brackets the display time: the message is still shown
		// 1.9 s after entering and gone by 2.1 s.
		Engine.Run(1.9f);
		Assert.Contains(Engine.Drawn, d => d.text == "Checkpoint");
		Engine.Run(0.2f);
		Assert.DoesNotContain(Engine.Drawn, d => d.text == "Checkpoint");
	}

	[Fact]
	public void PinnedCameraStandsAtItsThreeValues()
	{
		// camx, camy and camz are static, so they are set before the object exists. After one
		// frame the object has left its own (9, 9, 9) for (1, 2, 3).
		camera.camx = 1;
		camera.camy = 2;
		camera.camz = 3;
		var pinned = Put("Pinned", 9, 9, 9, typeof(camera));
		Engine.Frame();
		Near(new Vector3(1, 2, 3), pinned.transform.position);
	}

	[Fact]
	public void BulletFliesForwardAndIsGoneAfterItsLifeTime()
	{
		var bullet = Put("Bullet", 0, 0, 0, typeof(SimpleBullet));
		// At 0.4 s the bullet sits at z 4, a speed of 10 units a second along +z. By 0.6 s it is
		// destroyed, so its life time lies between those two.
		Engine.Run(0.4f);
		Assert.NotNull(GameObject.Find("Bullet"));
		Assert.Equal(4, bullet.transform.position.z, 3);
		Engine.Run(0.2f);
		Assert.Null(GameObject.Find("Bullet"));
	}

	/// <summary>
	/// Reads a public static field by name and converts it to float, for theory cases where the
	/// script type is only known as a Type. A missing name makes GetField return null and this call
	/// throw.
	/// </summary>
	static float Static(Type type, string name)
	{
		return Convert.ToSingle(type.GetField(name).GetValue(null));
	}

	[Fact]
	public void CheckpointsStoreTheirPointsInTheirFallZoneWhenThePlayerEntersOrTouches()
	{
		// Each checkpoint and its player sit 50 units from the others, so in the single frame
		// every player touches only its own zone.
		Engine.Build(() =>
		{
			Zone("Trigger", 0, 0, 0, typeof(Checkpoint_1_10));
			// Touch has a solid SphereCollider, not a trigger, so this checkpoint is reached by
			// collision with the player placed on it.
			Put("Touch", 50, 0, 0, typeof(SphereCollider), typeof(Checkpoint_2_14));
			Zone("Level 11", 100, 0, 0, typeof(Checkpoint_6_11));
			Player(0, 0, 0);
			Player(50, 0, 0);
			Player(100, 0, 0);
		});
		Engine.Frame();
		// Each checkpoint writes its x, y, z (and, where checked, its xl, yl, zl launch values)
		// into a different fall zone's statics: Checkpoint_6_11 into death11, Checkpoint_1_10 into
		// death10, Checkpoint_2_14 into Death.
		Near(new Vector3(Checkpoint_6_11.x, Checkpoint_6_11.y, Checkpoint_6_11.z), new Vector3(death11.xaxis, death11.yaxis, death11.zaxis));
		Near(new Vector3(Checkpoint_1_10.x, Checkpoint_1_10.y, Checkpoint_1_10.z), new Vector3(death10.xaxis, death10.yaxis, death10.zaxis));
		Near(new Vector3(Checkpoint_1_10.xl, Checkpoint_1_10.yl, Checkpoint_1_10.zl), new Vector3(death10.xlaunch, death10.ylaunch, death10.zlaunch));
		Near(new Vector3(Checkpoint_2_14.x, Checkpoint_2_14.y, Checkpoint_2_14.z), new Vector3(Death.xaxis, Death.yaxis, Death.zaxis));
		Near(new Vector3(Checkpoint_2_14.xl, Checkpoint_2_14.yl, Checkpoint_2_14.zl), new Vector3(Death.xlaunch, Death.ylaunch, Death.zlaunch));
	}

	[Fact]
	public void CheckpointIgnoresAnythingButThePlayer()
	{
		Engine.Build(() =>
		{
			// The fall zone is built alongside so its points hold their level values. The untagged
			// crate overlapping the checkpoint must leave those values as they are.
			Zone("Fall", 100, 0, 0, typeof(death11));
			Zone("Checkpoint", 0, 0, 0, typeof(Checkpoint_1_11));
			Put("Crate", 0, 0, 0, typeof(Rigidbody), typeof(SphereCollider));
		});
		Engine.Frame();
		Assert.Equal(106.3231f, death11.xaxis);
		Assert.Equal(-10.78015f, death11.xlaunch);
	}

	[Theory]
	[InlineData(typeof(Death))]
	[InlineData(typeof(death2))]
	[InlineData(typeof(death3))]
	[InlineData(typeof(death4))]
	[InlineData(typeof(death5))]
	[InlineData(typeof(death6))]
	[InlineData(typeof(death7))]
	[InlineData(typeof(death8))]
	[InlineData(typeof(death9))]
	[InlineData(typeof(death10))]
	[InlineData(typeof(death11))]
	[InlineData(typeof(death12))]
	[InlineData(typeof(death13))]
	[InlineData(typeof(death14))]
	[InlineData(typeof(death15))]
	[InlineData(typeof(death16))]
	public void FallZoneStopsThePlayerAndPutsItAndTheCameraAtItsPoints(Type fallZone)
	{
		GameObject ball = null, view = null;
		// hasdie is static, so it is cleared first; the final assert then proves this frame set
		// it.
		fallZone.GetField("hasdie").SetValue(null, false);
		Engine.Build(() =>
		{
			view = Put("Main Camera", 0, 50, 0);
			view.tag = "MainCamera";
			ball = Player(500, 0, 0);
			// Rotation and both velocities start non-zero so the asserts below can show the fall
			// zone resets them.
			ball.transform.rotation = Quaternion.Euler(10, 20, 30);
			ball.GetComponent<Rigidbody>().velocity = new Vector3(1, 2, 3);
			ball.GetComponent<Rigidbody>().angularVelocity = new Vector3(4, 5, 6);
			var zone = Zone("Fall", 500, 0, 0, fallZone);
			// Ball is an instance field of a type known only at run time, so it is assigned by
			// reflection on the zone's component.
			fallZone.GetField("Ball").SetValue(zone.GetComponent(fallZone), ball.transform);
		});
		Engine.Frame();
		// The ball lands on the zone's xaxis, yaxis, zaxis point. The camera lands on the zone's
		// launch point raised by SmoothFollow1.height.
		Near(new Vector3(Static(fallZone, "xaxis"), Static(fallZone, "yaxis"), Static(fallZone, "zaxis")), ball.transform.position);
		Near(new Vector3(Static(fallZone, "xlaunch"), Static(fallZone, "ylaunch") + SmoothFollow1.height, Static(fallZone, "zlaunch")), view.transform.position);
		Near(Vector3.zero, ball.GetComponent<Rigidbody>().velocity);
		Near(Vector3.zero, ball.GetComponent<Rigidbody>().angularVelocity);
		// A |w| of 1 means the identity rotation, accepting either sign a quaternion can take.
		Assert.Equal(1, Math.Abs(ball.transform.rotation.w), 4);
		Assert.True((bool)fallZone.GetField("hasdie").GetValue(null));
	}

	[Fact]
	public void PlayerWhoPassedACheckpointRespawnsAtItsPoint()
	{
		GameObject ball = null;
		Engine.Build(() =>
		{
			Put("Main Camera", 0, 0, 0).tag = "MainCamera";
			ball = Player(0, 0, 0);
			Zone("Checkpoint", 0, 0, 0, typeof(Checkpoint_1));
			Zone("Fall", 100, 0, 0, typeof(Death)).GetComponent<Death>().Ball = ball.transform;
		});
		// On the first frame the player is inside the checkpoint at the origin, which stores its
		// points in Death. Only then is it moved into the fall zone at x 100, which sends it back
		// to those points.
		Engine.Frame();
		ball.transform.position = new Vector3(100, 0, 0);
		Engine.Frame();
		Near(new Vector3(Checkpoint_1.x, Checkpoint_1.y, Checkpoint_1.z), ball.transform.position);
		Near(new Vector3(Checkpoint_1.xl, Checkpoint_1.yl + SmoothFollow1.height, Checkpoint_1.zl), GameObject.Find("Main Camera").transform.position);
	}

	[Fact]
	public void FallZoneAwakeRestoresItsLevelsPoints()
	{
		// Both values are zeroed first. Their return right after Build, with no frame run, shows
		// they are set when the zone wakes.
		death16.xaxis = 0;
		death16.zlaunch = 0;
		Engine.Build(() => Zone("Fall", 0, 0, 0, typeof(death16)));
		Assert.Equal(72.00613f, death16.xaxis);
		Assert.Equal(95.90653f, death16.zlaunch);
	}

	[Fact]
	public void LevelCameraFollowsFromBehindAndAboveAndItsButtonZoomsOutAndIn()
	{
		GameObject ball = null, view = null;
		Engine.Build(() =>
		{
			ball = Player(0, 0, 0);
			view = Put("Main Camera", 0, 5, -10);
			var follow = view.AddComponent<SmoothFollow1>();
			follow.target = ball.transform;
			follow.targetRB = ball.GetComponent<Rigidbody>();
		});
		// Five seconds lets the camera settle level with the ball on x, 4 above it, and between 5
		// and 8 behind it on z.
		Engine.Run(5);
		Assert.Equal(4, view.transform.position.y, 2);
		Assert.Equal(0, view.transform.position.x, 3);
		Assert.InRange(view.transform.position.z, -8, -5);
		// Forward must point from the camera at (0, 4, z) to the ball at the origin, which is the
		// direction (0, -4, -z) normalized.
		Near(new Vector3(0, -4, -view.transform.position.z).normalized, view.transform.forward);
		// The tap at (35, 570) toggles the follow height: to 7.5 on the first press and back to 4
		// on the second, each checked after 5 s of settling.
		Engine.Tap(35, 570);
		Engine.Run(5);
		Assert.Equal(7.5f, SmoothFollow1.height);
		Assert.Equal(7.5f, view.transform.position.y, 2);
		Engine.Tap(35, 570);
		Engine.Run(5);
		Assert.Equal(4, view.transform.position.y, 2);
	}

	[Fact]
	public void HeadingCameraTurnsTowardTheDirectionOfTravel()
	{
		var ball = Player(0, 0, 0);
		// The velocity points along +x. The expected (-10, 5, 0) puts the camera, which started
		// behind on -z, 10 units behind that heading and 5 up.
		ball.GetComponent<Rigidbody>().velocity = new Vector3(3, 0, 0);
		var follower = Put("Camera", 0, 5, -10, typeof(part002::SmoothFollow)).GetComponent<part002::SmoothFollow>();
		follower.target = ball.transform;
		follower.targetRB = ball.GetComponent<Rigidbody>();
		Engine.Run(5);
		Near(new Vector3(-10, 5, 0), follower.transform.position, 2);
	}

	[Fact]
	public void PauseStopsTimeAndSoundAndPlayResumesThem()
	{
		var paused = Put("Main Camera", 0, 0, 0, typeof(GUITexture), typeof(pause));
		paused.GetComponent<GUITexture>().pixelInset = new Rect(0, 0, 100, 100);
		// The tap at (100, 570) toggles pause: time scale goes to 0 with audio paused, then back
		// to 1 with audio playing.
		Engine.Tap(100, 570);
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause);
		Engine.Tap(100, 570);
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		// A stationary touch at (50, 50) lies inside the texture's pixel inset (0, 0, 100, 100)
		// and is answered with the log line checked below.
		Input.touches = new[] { new Touch { phase = TouchPhase.Stationary, position = new Vector2(50, 50) } };
		Engine.Frame();
		Assert.Contains("log: hi", Engine.Lines);
	}

	[Fact]
	public void MuteButtonTogglesTheSoundAndSavesIt()
	{
		var source = Put("Main Camera", 0, 0, 0, typeof(AudioSource), typeof(sounds)).GetComponent<AudioSource>();
		// The tap at (110, 90) toggles mute and saves it under muted as 1 or 0. On the next frame
		// the button text reads UnMute.
		Engine.Tap(110, 90);
		Assert.True(source.mute);
		Assert.Equal(1, PlayerPrefs.GetInt("muted"));
		Engine.Frame();
		Assert.Contains(Engine.Drawn, d => d.text == "UnMute");
		Engine.Tap(110, 90);
		Assert.False(source.mute);
		Assert.Equal(0, PlayerPrefs.GetInt("muted"));
	}

	[Fact]
	public void MuteWithoutAnAudioSourceStartsAndSavesTheChoice()
	{
		Put("Main Camera", 0, 0, 0, typeof(sounds));
		Engine.Tap(110, 90);
		Assert.Equal(1, PlayerPrefs.GetInt("muted"));
		// A second sounds object that starts after the mute, with no AudioSource anywhere in the
		// scene, must log no error.
		Put("Sound", 0, 0, 0, typeof(sounds));
		Engine.Frame();
		Assert.DoesNotContain(Engine.Lines, l => l.StartsWith("error:"));
	}

	[Fact]
	public void MuteSavedInAnEarlierRunIsRestoredAtStart()
	{
		PlayerPrefs.SetInt("muted", 1);
		// The engine is reset after the preference is written, so sounds starts as in a fresh run
		// and reads the saved value from the prefs file.
		Engine.Reset();
		var source = Put("Main Camera", 0, 0, 0, typeof(AudioSource), typeof(sounds)).GetComponent<AudioSource>();
		Engine.Frame();
		Assert.True(source.mute);
		Assert.Contains(Engine.Drawn, d => d.text == "UnMute");
	}

	/// A MenuLevelLock with icons for levels 1 to 3, a main camera at the origin looking along +z,
	/// and LevelNCollider spheres at the given distances straight ahead, one above the other.
	static MenuLevelLock LockMenu(params float[] distances)
	{
		// Scene 0 is menu, and scenes 1 to 3 are Level 1 to Level 3. Each of those places an
		// Arrived object, so a load can be detected.
		Engine.AddLevel("menu", () => { });
		for (int n = 1; n <= 3; n++)
			Engine.AddLevel("Level " + n, () => Put("Arrived", 0, 0, 0));
		var menu = Put("Menu", 0, 0, 0, typeof(MenuLevelLock)).GetComponent<MenuLevelLock>();
		Put("Main Camera", 0, 0, 0, typeof(Camera)).tag = "MainCamera";
		for (int n = 1; n <= 3; n++)
		{
			foreach (var icon in new[] { "Unlocked", "Locked" })
				typeof(MenuLevelLock).GetField("level" + n + icon).SetValue(menu, Put("Icon", 0, 0, 0, typeof(GUITexture)).GetComponent<GUITexture>());
			// y = 3n - 6 puts the spheres at -3, 0 and 3. The Level2Collider at y 0 is the one
			// straight ahead that the tests' tap at (400, 300) hits.
			typeof(MenuLevelLock).GetField("level" + n + "Collider").SetValue(menu, Put("Level" + n + "Collider", 0, 3 * n - 6, distances[n - 1], typeof(SphereCollider)));
		}
		return menu;
	}

	[Fact]
	public void LevelLockMenuUnlocksSavedLevelsAndAClickLoadsOne()
	{
		// Saved levels 1 and 2 unlock icons 2 and 3. The tap on the Level2 sphere 10 units ahead
		// then loads Level 2 and logs its index and name.
		PlayerPrefs.SetInt("SavedLevel1", 1);
		PlayerPrefs.SetInt("SavedLevel2", 2);
		var menu = LockMenu(10, 10, 10);
		Engine.Frame();
		Assert.True(menu.level2Unlocked.enabled && menu.level3Unlocked.enabled);
		Assert.False(menu.level2Locked.enabled || menu.level3Locked.enabled);
		Assert.NotNull(GameObject.Find("Level3Collider"));
		Engine.Tap(400, 300);
		Assert.NotNull(GameObject.Find("Arrived"));
		Assert.Contains("level: 2 Level 2", Engine.Lines);
	}

	[Fact]
	public void LevelLockMenuLoadsNothingForALockedOrFarLevel()
	{
		// With nothing saved, levels 2 and 3 stay locked and the Level3 sphere is gone after the
		// first frame. The Level2 sphere here is 25 units away.
		var menu = LockMenu(10, 25, 10);
		Engine.Frame();
		Assert.True(menu.level2Locked.enabled && menu.level3Locked.enabled);
		Assert.Null(GameObject.Find("Level3Collider"));
		Engine.Tap(400, 300);
		Assert.Null(GameObject.Find("Arrived"));
		// Setting levelReached1 to 1 brings back the Level2 sphere, yet the tap still loads
		// nothing. So 25 units is beyond the reach of a click, where 10 was within it.
		menu.levelReached1 = 1;
		Engine.Frame();
		Assert.NotNull(GameObject.Find("Level2Collider"));
		Engine.Tap(400, 300);
		Assert.Null(GameObject.Find("Arrived"));
	}

	[Fact]
	public void ActiveOnlyWhileThePlayerIsNearWithALargerRadiusToLeave()
	{
		GameObject target = null, ball = null;
		Engine.Build(() =>
		{
			target = Put("Target", 0, 0, 0);
			// Adding the script alone gives the object the SphereCollider set up next. Its radius
			// of 2 and the parenting tie the target's activity to the player.
			var zone = Put("Zone", 0, 0, 0, typeof(DisableOutsideRadius));
			zone.GetComponent<SphereCollider>().isTrigger = true;
			zone.GetComponent<SphereCollider>().radius = 2;
			zone.transform.parent = target.transform;
			ball = Player(10, 0, 0);
		});
		Engine.Frame();
		// Find only sees active objects, so null means the target was switched off with the ball
		// 10 units away.
		Assert.Null(GameObject.Find("Target"));
		ball.transform.position = new Vector3(2, 0, 0);
		Engine.Frame();
		Assert.NotNull(GameObject.Find("Target"));
		// With its centre at 2.6 the ball is past the radius of 2 it entered by, yet the target
		// stays on. Leaving takes a larger distance, which 10 exceeds.
		ball.transform.position = new Vector3(2.6f, 0, 0);
		Engine.Frame();
		Assert.NotNull(GameObject.Find("Target"));
		ball.transform.position = new Vector3(10, 0, 0);
		Engine.Frame();
		Assert.Null(GameObject.Find("Target"));
	}

	[Fact]
	public void TiltPlayerMovesByTheTiltOverSpeed()
	{
		var ball = Put("Ball", 0, 0, 0, typeof(assplayer));
		// Tilt x drives x and tilt -y drives z. A tilt of 0.5 held for 0.1 s gives 0.1 on each, a
		// rate of 2 units a second per unit of tilt.
		Input.acceleration = new Vector3(0.5f, -0.5f, 0);
		Engine.Run(0.1f);
		Near(new Vector3(0.1f, 0, 0.1f), ball.transform.position);
	}

	[Fact]
	public void StopidBallStopsBothBodiesAtStart()
	{
		// Velocities are set before Build, so the script's first frame, not the test, is what
		// brings them to zero.
		var player = Put("Player", 0, 0, 0, typeof(Rigidbody));
		var other = Put("Other", 0, 0, 0, typeof(Rigidbody));
		player.GetComponent<Rigidbody>().velocity = new Vector3(1, 2, 3);
		other.GetComponent<Rigidbody>().velocity = new Vector3(4, 5, 6);
		Engine.Build(() =>
		{
			var stop = Put("Stop", 0, 0, 0, typeof(StopidBall)).GetComponent<StopidBall>();
			stop.player = player.transform;
			stop.pObject = other;
		});
		Engine.Frame();
		Near(Vector3.zero, player.GetComponent<Rigidbody>().velocity);
		Near(Vector3.zero, other.GetComponent<Rigidbody>().velocity);
	}

	[Fact]
	public void SpinnersTurnAboutTheirAxes()
	{
		var y = Put("Y", 0, 0, 0, typeof(rotation));
		var z = Put("Z", 0, 0, 0, typeof(rotation1));
		var x = Put("X", 0, 0, 0, typeof(rotation2));
		// After 1/3 s, rotation has turned 50/3 degrees about y (50 a second). rotation1 has
		// turned 80 about z and rotation2 80 about x (240 a second each).
		Engine.Run(1 / 3f);
		Near(new Vector3(0, 50 / 3f, 0), y.transform.eulerAngles, 2);
		Near(new Vector3(0, 0, 80), z.transform.eulerAngles, 2);
		Near(new Vector3(80, 0, 0), x.transform.eulerAngles, 2);
	}

	[Fact]
	public void RayAheadGivesThisFramesHit()
	{
		var eye = Put("Eye", 0, 0, 0, typeof(PerFrameRaycast)).GetComponent<PerFrameRaycast>();
		var wall = Put("Wall", 0, 0, 5, typeof(SphereCollider));
		// The ray from the origin along +z hits the wall at z 5. Once the wall moves to x 5, the
		// next frame's hit has no collider.
		Engine.Frame();
		Assert.Equal("Wall", eye.GetHitInfo().collider.name);
		wall.transform.position = new Vector3(5, 0, 0);
		Engine.Frame();
		Assert.Null(eye.GetHitInfo().collider);
	}

	[Fact]
	public void PatrolPointKeepsItsPositionFromAwake()
	{
		var point = Put("Point", 1, 2, 3, typeof(PatrolPoint));
		// The position is captured when the component is added, so moving the object afterwards
		// does not change it.
		point.transform.position = new Vector3(5, 5, 5);
		Near(new Vector3(1, 2, 3), point.GetComponent<PatrolPoint>().position);
	}
}
