using UnityEngine;

/// <summary>
/// Takes spawned objects out of the scene.
/// </summary>
public static class Spawner
{
	public static void Destroy(GameObject objectToDestroy)
	{
		Object.Destroy(objectToDestroy);
	}
}
