using System.Linq;
using UnityEngine;
using Xunit;

/// The jobs of 002_part.
public class LevelTests : Stage
{
	/// A ball tagged Player, with a Rigidbody and a SphereCollider of radius 0.5.
	static GameObject Player(float x, float y, float z)
	{
		var ball = Put("Ball", x, y, z, typeof(Rigidbody), typeof(SphereCollider));
		ball.tag = "Player";
		return ball;
	}

	/// A trigger sphere of radius 1 holding the given scripts.
	static GameObject Zone(string name, float x, float y, float z, params System.Type[] scripts)
	{
		var zone = Put(name, x, y, z, typeof(SphereCollider));
		zone.GetComponent<SphereCollider>().isTrigger = true;
		zone.GetComponent<SphereCollider>().radius = 1;
		foreach (var type in scripts)
			zone.AddComponent(type);
		return zone;
	}

	[Fact]
	public void CheckpointMessageShowsForItsDisplayTimeAfterEntering()
	{
		Engine.Build(() => Zone("Message", 0, 0, 0, typeof(tg)));
		Engine.Frame();
		Assert.DoesNotContain(Engine.Drawn, d => d.kind == "label");
		Engine.Build(() => Player(0, 0, 0));
		Engine.Frame();
		Assert.Contains(Engine.Drawn, d => d.kind == "label" && d.text == "Checkpoint");
		Engine.Run(1.9f);
		Assert.Contains(Engine.Drawn, d => d.text == "Checkpoint");
		Engine.Run(0.2f);
		Assert.DoesNotContain(Engine.Drawn, d => d.text == "Checkpoint");
	}

	[Fact]
	public void PinnedCameraStandsAtItsThreeValues()
	{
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
		Engine.Run(0.4f);
		Assert.NotNull(GameObject.Find("Bullet"));
		Assert.Equal(4, bullet.transform.position.z, 3);
		Engine.Run(0.2f);
		Assert.Null(GameObject.Find("Bullet"));
	}
}
