// Stand-in for the game engine's services (not the engine): time, screen, input, levels, saved
// preferences, sound and logs. Sound, addresses and logs are printed, not played or opened.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
		public static float time { get { return (float)Engine.elapsed; } }
	}

	/// Set by the host.
	public static class Screen
	{
		public static int width = 800, height = 600;
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled,
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	/// Set by the host; screen points have their origin at the bottom left.
	public static class Input
	{
		public static Vector3 acceleration;
		public static Vector3 mousePosition;
		public static Touch[] touches = new Touch[0];
		internal static bool mouseDown;
		internal static string key;

		public static int touchCount { get { return touches.Length; } }

		public static bool GetKey(string name)
		{
			return key == name;
		}

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && mouseDown;
		}
	}

	/// A level loads at the end of the frame, from the levels the host added (Engine.AddLevel).
	public static class Application
	{
		public static void LoadLevel(int index)
		{
			Engine.LoadLater(index, null);
		}

		public static void LoadLevel(string name)
		{
			Engine.LoadLater(Engine.LevelIndex(name), "\"" + name + "\"");
		}

		public static void Quit()
		{
			Engine.HasQuit = true;
			Engine.Log("quit");
		}

		public static void OpenURL(string url)
		{
			Engine.Log("open url: " + url);
		}
	}

	/// Kept in a text file, one key and value a line, so that they last from run to run: the file
	/// named by the environment variable PLAYERPREFS_FILE, else playerprefs.txt in the working folder.
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;

		static string FilePath
		{
			get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt"; }
		}

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, string>();
					if (File.Exists(FilePath))
						foreach (var line in File.ReadAllLines(FilePath).Where(l => l.Contains('\t')))
							values[line.Substring(0, line.IndexOf('\t'))] = line.Substring(line.IndexOf('\t') + 1);
				}
				return values;
			}
		}

		internal static void Reload()
		{
			values = null;
		}

		static void Save()
		{
			File.WriteAllLines(FilePath, Values.Select(v => v.Key + "\t" + v.Value));
		}

		public static bool HasKey(string key)
		{
			return Values.ContainsKey(key);
		}

		public static string GetString(string key)
		{
			return Values.TryGetValue(key, out var value) ? value : "";
		}

		public static void SetString(string key, string value)
		{
			Values[key] = value;
			Save();
		}

		public static int GetInt(string key)
		{
			return int.TryParse(GetString(key), out var value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			SetString(key, value.ToString());
		}

		public static void DeleteAll()
		{
			Values.Clear();
			Save();
		}
	}

	public class AudioSource : Behaviour
	{
		public bool mute;

		public void Play()
		{
			Engine.Log("sound: " + name);
		}
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Log("log: " + message);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
