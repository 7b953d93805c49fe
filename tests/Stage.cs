using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// Each test starts on an empty engine with a PlayerPrefs file of its own.
public abstract class Stage : IDisposable
{
	readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");

	protected Stage()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
		Engine.Reset();
	}

	public void Dispose()
	{
		File.Delete(prefs);
	}

	/// An object at (x, y, z) with the given components, as a scene would hold it.
	protected static GameObject Put(string name, float x, float y, float z, params Type[] components)
	{
		var o = new GameObject(name);
		o.transform.position = new Vector3(x, y, z);
		foreach (var type in components)
			o.AddComponent(type);
		return o;
	}

	protected static void Near(Vector3 expected, Vector3 actual, int digits = 3)
	{
		Assert.Equal(expected.x, actual.x, digits);
		Assert.Equal(expected.y, actual.y, digits);
		Assert.Equal(expected.z, actual.z, digits);
	}
}
