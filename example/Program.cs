using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// The host's part, as the engine's player would do it: builds the game's screens from the scripts
/// as the levels they load by number, starts at level 0 and plays commands read from standard input.
static class Program
{
	static void Main()
	{
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
		Screen.width = 800;
		Screen.height = 600;
		Engine.AddLevel("splash", Splash);
		Engine.AddLevel("main menu", MainMenu);
		Engine.AddLevel("level select", LevelSelect);
		Engine.AddLevel("level", Level);
		Engine.Load(0);
		string line;
		while (!Engine.HasQuit && (line = Console.ReadLine()) != null)
		{
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			Console.WriteLine("> " + line);
			if (words[0] == "tap" && words.Length == 3)
				Engine.Tap(float.Parse(words[1]), float.Parse(words[2]));
			else if (words[0] == "tilt" && words.Length == 3)
				Input.acceleration = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
			else if (words[0] == "key" && words.Length == 2)
				Engine.Press(words[1]);
			else if (words[0] == "wait" && words.Length == 2)
				Engine.Run(float.Parse(words[1]));
			else
				Console.WriteLine("commands: tap X Y, tilt X Y, key NAME, wait SECONDS");
			Show();
		}
	}

	/// What the last frame drew and, in a level, where the Ball and the Main Camera are.
	static void Show()
	{
		foreach (var d in Engine.Drawn)
			Console.WriteLine("  {0} \"{1}\" at {2},{3} size {4}x{5}", d.kind, d.text, d.rect.x, d.rect.y, d.rect.width, d.rect.height);
		var ball = GameObject.Find("Ball");
		if (ball)
			Console.WriteLine("  Ball {0}  Main Camera {1}", At(ball.transform.position), At(GameObject.Find("Main Camera").transform.position));
	}

	static string At(Vector3 v)
	{
		return string.Format("({0:0.00}, {1:0.00}, {2:0.00})", v.x, v.y, v.z);
	}

	/// Gives every Texture field of the script a blank placeholder named after the field.
	static void Blanks(object script)
	{
		foreach (var field in script.GetType().GetFields().Where(f => f.FieldType == typeof(Texture)))
			field.SetValue(script, new Texture { name = field.Name });
	}

	static GameObject Put(string name, float x, float y, float z)
	{
		var o = new GameObject(name);
		o.transform.position = new Vector3(x, y, z);
		return o;
	}

	static GameObject Trigger(string name, float x, float y, float z)
	{
		var o = Put(name, x, y, z);
		var sphere = o.AddComponent<SphereCollider>();
		sphere.isTrigger = true;
		sphere.radius = 1;
		return o;
	}

	static void Splash()
	{
		var splash = Put("Splash", 0, 0, 0).AddComponent<DalbeRaSplash1>();
		splash.intNextLevelID = 1;
		splash.intShowSplashForSeconds = 3;
		Blanks(splash);
	}

	static void MainMenu()
	{
		var menu = Put("Main Menu", 0, 0, 0);
		menu.AddComponent<AudioSource>();
		menu.AddComponent<DalbeRaMenuMain>().intNextLevelID = 2;
		menu.AddComponent<exit1>();
		Put("Camera", 0, 0, 0);
	}

	static void LevelSelect()
	{
		var select = Put("Level Select", 0, 0, 0);
		select.AddComponent<AudioSource>();
		var grid = select.AddComponent<DalbeRaMenuSub>();
		Blanks(grid);
		foreach (var field in grid.GetType().GetFields().Where(f => f.Name.StartsWith("intLevelID")))
			field.SetValue(grid, 3);
		Put("Loading", 0, 0, 0);
		Put("PleaseTap", 0, 0, 0);
	}

	/// The ball rolls along +x (tilt 0 -1) through Checkpoint_1's point into the fall zone.
	static void Level()
	{
		var ball = Put("Ball", 26, 1.170309f, -4.344691f);
		ball.tag = "Player";
		ball.AddComponent<Rigidbody>();
		ball.AddComponent<SphereCollider>();
		ball.AddComponent<assplayer>();
		var view = Put("Main Camera", 18, 5, -4.344691f);
		view.tag = "MainCamera";
		view.AddComponent<Camera>();
		var follow = view.AddComponent<SmoothFollow1>();
		follow.target = ball.transform;
		follow.targetRB = ball.GetComponent<Rigidbody>();
		Blanks(follow);
		Blanks(view.AddComponent<pause>());
		view.AddComponent<AudioSource>();
		view.AddComponent<sounds>();
		var checkpoint = Trigger("Checkpoint 1", Checkpoint_1.x, Checkpoint_1.y, Checkpoint_1.z);
		checkpoint.AddComponent<Checkpoint_1>();
		checkpoint.AddComponent<tg>();
		Trigger("Fall Zone", 35.45f, 1.170309f, -4.344691f).AddComponent<Death>().Ball = ball.transform;
	}
}
