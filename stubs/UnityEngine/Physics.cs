// Stand-in for the game engine's physics (not the engine): bodies keep their values, sphere
// colliders send enter and exit messages when they start or stop overlapping, and rays hit spheres.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public bool freezeRotation;
	}

	public class Collider : Component
	{
		public bool isTrigger;
	}

	/// A sphere of radius around its object's position.
	public class SphereCollider : Collider
	{
		public float radius = 0.5f;
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	/// Looks along its object's +z with a 60 degree vertical field of view.
	public class Camera : Behaviour
	{
		public static Camera main
		{
			get
			{
				var o = GameObject.FindGameObjectWithTag("MainCamera");
				var camera = o ? o.GetComponent<Camera>() : null;
				return camera && camera.enabled ? camera : null;
			}
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			float half = (float)Math.Tan(Math.PI / 6);
			var local = new Vector3((2 * position.x / Screen.width - 1) * half * Screen.width / Screen.height, (2 * position.y / Screen.height - 1) * half, 1);
			return new Ray(transform.position, transform.rotation * local);
		}
	}

	public static class Physics
	{
		internal static HashSet<(SphereCollider, SphereCollider)> touching = new HashSet<(SphereCollider, SphereCollider)>();

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			return Raycast(new Ray(origin, direction), out hitInfo, float.PositiveInfinity);
		}

		/// The nearest sphere in front of the ray's origin within maxDistance.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			float nearest = maxDistance;
			foreach (var c in Colliders())
			{
				var toCentre = c.transform.position - ray.origin;
				float along = Vector3.Dot(toCentre, ray.direction);
				float inside = c.radius * c.radius - (toCentre.sqrMagnitude - along * along);
				if (inside < 0)
					continue;
				float distance = along - (float)Math.Sqrt(inside);
				if (distance >= 0 && distance <= nearest)
				{
					nearest = distance;
					hitInfo.collider = c;
				}
			}
			return hitInfo.collider is not null;
		}

		static List<SphereCollider> Colliders()
		{
			return Engine.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<SphereCollider>()).ToList();
		}

		/// Pairs where at least one side has a Rigidbody: triggers get OnTriggerEnter and
		/// OnTriggerExit, solid pairs OnCollisionEnter.
		internal static void Step()
		{
			var all = Colliders();
			var now = new HashSet<(SphereCollider, SphereCollider)>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					SphereCollider a = all[i], b = all[j];
					float reach = a.radius + b.radius;
					if ((a.rigidbody || b.rigidbody) && (a.transform.position - b.transform.position).sqrMagnitude < reach * reach)
						now.Add((a, b));
				}
			var left = touching.Where(p => !now.Contains(p) && all.Contains(p.Item1) && all.Contains(p.Item2)).ToList();
			var entered = now.Where(p => !touching.Contains(p)).ToList();
			touching = now;
			foreach (var (a, b) in entered)
				if (a.isTrigger || b.isTrigger)
				{
					Engine.SendAll(a.gameObject, "OnTriggerEnter", b);
					Engine.SendAll(b.gameObject, "OnTriggerEnter", a);
				}
				else
				{
					Engine.SendAll(a.gameObject, "OnCollisionEnter", new Collision { gameObject = b.gameObject });
					Engine.SendAll(b.gameObject, "OnCollisionEnter", new Collision { gameObject = a.gameObject });
				}
			foreach (var (a, b) in left)
				if (a.isTrigger || b.isTrigger)
				{
					Engine.SendAll(a.gameObject, "OnTriggerExit", b);
					Engine.SendAll(b.gameObject, "OnTriggerExit", a);
				}
		}
	}
}
