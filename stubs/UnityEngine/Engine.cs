// Stand-in for the game engine's player (not the engine): it holds the scene, builds the host's
// levels, runs frames and sends the scripts their messages by name, as the engine does. The host
// (example/, tests/) uses it to add objects, give input, run frames and read what was drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// One thing a frame's GUI drew: kind is "texture", "button" or "label"; text is the label or the
	/// texture's name.
	public struct Drawn
	{
		public string kind;
		public Rect rect;
		public string text;
	}

	public static class Engine
	{
		/// Every line printed: logs, sounds, levels loaded, addresses opened, errors.
		public static readonly List<string> Lines = new List<string>();
		/// What the last frame's OnGUI calls drew.
		public static readonly List<Drawn> Drawn = new List<Drawn>();
		public static bool HasQuit;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		internal static double elapsed;
		internal static bool building;
		internal static float layoutY;
		/// Seconds in one frame, before Time.timeScale.
		const float FrameTime = 1 / 30f;
		static readonly List<KeyValuePair<string, Action>> levels = new List<KeyValuePair<string, Action>>();
		static readonly List<Timer> timers = new List<Timer>();
		static int frame;
		static int? pending;
		static bool clickUsed;
		static GameObject hovered;

		class Timer
		{
			public MonoBehaviour owner;
			public double due;
			public int frame;
			public Action action;
		}

		/// Empties the scene and the levels and puts time, input, screen and GUI back as at start;
		/// PlayerPrefs are read again from their file.
		public static void Reset()
		{
			Clear();
			levels.Clear();
			Lines.Clear();
			Drawn.Clear();
			elapsed = 0;
			HasQuit = false;
			Time.timeScale = 1;
			Time.deltaTime = 0;
			AudioListener.pause = false;
			Input.acceleration = Vector3.zero;
			Input.mousePosition = Vector3.zero;
			Input.touches = new Touch[0];
			Screen.width = 800;
			Screen.height = 600;
			GUI.skin = null;
			PlayerPrefs.Reload();
		}

		/// Registers a level: its index is the order of registration, its build adds its objects.
		public static void AddLevel(string name, Action build)
		{
			levels.Add(new KeyValuePair<string, Action>(name, build));
		}

		/// Loads a level now: every object goes, then the level is built.
		public static void Load(int index)
		{
			Clear();
			Log("level: " + index + " " + levels[index].Key);
			Build(levels[index].Value);
		}

		/// Runs build as a scene load: the scripts it adds wake (Awake, OnEnable, Main) once it returns,
		/// so the fields it sets are there before Awake.
		public static void Build(Action build)
		{
			building = true;
			try
			{
				build();
			}
			finally
			{
				building = false;
			}
			foreach (var o in objects.ToList())
				foreach (var b in o.components.OfType<MonoBehaviour>().ToList())
					if (!b.awoken && o.activeInHierarchy)
						Wake(b);
		}

		/// One frame: Start, mouse messages, Update, physics, due Invoke calls and coroutines,
		/// LateUpdate, OnGUI; then destruction and any level load.
		public static void Frame()
		{
			frame++;
			Time.deltaTime = FrameTime * Time.timeScale;
			elapsed += Time.deltaTime;
			Drawn.Clear();
			foreach (var b in Live())
				if (!b.started)
				{
					b.started = true;
					Send(b, "Start");
				}
			Mouse();
			foreach (var b in Live())
				Send(b, "Update");
			Physics.Step();
			foreach (var t in timers.Where(t => t.frame < frame && t.due <= elapsed).ToList())
			{
				timers.Remove(t);
				if (t.owner)
					t.action();
			}
			foreach (var b in Live())
				Send(b, "LateUpdate");
			clickUsed = false;
			foreach (var b in Live())
			{
				layoutY = 0;
				Send(b, "OnGUI");
			}
			foreach (var doomedObject in doomed.ToList())
				Remove(doomedObject);
			doomed.Clear();
			Input.mouseDown = false;
			Input.key = null;
			if (pending.HasValue)
			{
				int index = pending.Value;
				pending = null;
				Load(index);
			}
		}

		/// Frames for that many seconds, or until a script quits.
		public static void Run(float seconds)
		{
			for (int i = (int)Math.Round(seconds / FrameTime); i > 0 && !HasQuit; i--)
				Frame();
		}

		/// A tap or click at (x, y), origin at the top left like GUI rects, in one frame.
		public static void Tap(float x, float y)
		{
			Input.mousePosition = new Vector3(x, Screen.height - y, 0);
			Input.mouseDown = true;
			Frame();
		}

		/// A key held for one frame.
		public static void Press(string key)
		{
			Input.key = key;
			Frame();
		}

		public static void Log(string line)
		{
			Lines.Add(line);
			Console.WriteLine(line);
		}

		internal static void LoadLater(int index, string name)
		{
			if (index >= 0 && index < levels.Count)
				pending = index;
			else
				Log("error: level " + (name ?? index.ToString()) + " is not in the build; nothing loaded");
		}

		internal static int LevelIndex(string name)
		{
			return levels.FindIndex(l => l.Key == name);
		}

		internal static void Draw(string kind, Rect rect, string text)
		{
			Drawn.Add(new Drawn { kind = kind, rect = rect, text = text });
		}

		/// True for the first button of the frame that the click lands in.
		internal static bool Clicked(Rect rect)
		{
			if (!Input.mouseDown || clickUsed || !rect.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
				return false;
			clickUsed = true;
			return true;
		}

		internal static void Wake(MonoBehaviour b)
		{
			if (!b.awoken)
			{
				b.awoken = true;
				Send(b, "Awake");
			}
			Send(b, "OnEnable");
			if (!b.mainRun)
			{
				b.mainRun = true;
				Send(b, "Main");
			}
		}

		/// Calls the message by name whatever its access, with or without its parameter; one that
		/// returns IEnumerator runs as a coroutine. A script's exception is printed, as the engine does.
		internal static void Send(MonoBehaviour b, string message, object arg = null)
		{
			var method = b.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(m => m.Name == message && m.GetParameters().Length <= 1);
			if (method == null)
				return;
			object result;
			try
			{
				result = method.Invoke(b, method.GetParameters().Length == 0 ? null : new[] { arg });
			}
			catch (TargetInvocationException e)
			{
				Log("error: " + e.InnerException.GetType().Name + " in " + b.GetType().Name + "." + message + ": " + e.InnerException.Message);
				return;
			}
			if (result is IEnumerator routine)
				Step(b, routine);
		}

		internal static void SendAll(GameObject o, string message, object arg = null)
		{
			foreach (var b in o.components.OfType<MonoBehaviour>().Where(b => b.awoken).ToList())
				Send(b, message, arg);
		}

		internal static void Later(MonoBehaviour owner, float seconds, Action action)
		{
			timers.Add(new Timer { owner = owner, due = elapsed + seconds, frame = frame, action = action });
		}

		static void Step(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine.MoveNext())
				Later(owner, routine.Current is WaitForSeconds wait ? wait.seconds : 0, () => Step(owner, routine));
		}

		static List<MonoBehaviour> Live()
		{
			return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>())
				.Where(b => b.enabled && b.awoken).ToList();
		}

		static void Mouse()
		{
			GameObject over = null;
			RaycastHit hit;
			if (Camera.main && Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, float.PositiveInfinity))
				over = hit.collider.gameObject;
			if (hovered && hovered != over)
				SendAll(hovered, "OnMouseExit");
			hovered = over;
			if (!over)
				return;
			if (Input.GetMouseButtonDown(0))
				SendAll(over, "OnMouseDown");
			SendAll(over, "OnMouseOver");
		}

		static void Remove(Object doomedObject)
		{
			doomedObject.destroyed = true;
			if (doomedObject is Component c)
				c.gameObject.components.Remove(c);
			else if (doomedObject is GameObject g)
				foreach (var o in objects.Where(o => o.transform.IsUnder(g.transform)).ToList())
				{
					Gone(o);
					objects.Remove(o);
				}
		}

		static void Gone(GameObject o)
		{
			o.destroyed = true;
			foreach (var c in o.components)
				c.destroyed = true;
		}

		static void Clear()
		{
			foreach (var o in objects)
				Gone(o);
			objects.Clear();
			timers.Clear();
			doomed.Clear();
			Physics.touching.Clear();
			hovered = null;
			pending = null;
		}
	}
}
