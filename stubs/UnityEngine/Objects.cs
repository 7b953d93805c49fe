// Stand-in for the game engine (not the engine): objects, components and the hierarchy that the
// scripts use. Written from the scripts' calls; see README.md.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		/// Takes the object (and, for a GameObject, its children) out at the end of the frame.
		public static void Destroy(Object obj)
		{
			Engine.doomed.Add(obj);
		}

		public static void DestroyObject(Object obj)
		{
			Destroy(obj);
		}

		public static implicit operator bool(Object obj)
		{
			return obj is not null && !obj.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			return a ? ReferenceEquals(a, b) : !b;
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		/// <summary>
		/// Compares references only, so here a destroyed object is not Equals(null), whereas
		/// Unity's Equals counts a destroyed object as equal to null.
		/// </summary>
		public override bool Equals(object other)
		{
			return ReferenceEquals(this, other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Engine.objects.Add(this);
		}

		internal bool activeInHierarchy
		{
			get { return activeSelf && !destroyed && (transform.parent is null || transform.parent.gameObject.activeInHierarchy); }
		}

		public bool active
		{
			set { SetActive(value); }
		}

		/// <summary>
		/// Deactivating sends no OnDisable here, and activating wakes every script under the object
		/// even if its enabled is false; Unity sends OnDisable and gives OnEnable only to enabled
		/// scripts.
		/// </summary>
		public void SetActive(bool value)
		{
			bool was = activeInHierarchy;
			activeSelf = value;
			if (!was && activeInHierarchy && !Engine.building)
				foreach (var o in Engine.objects.ToList())
					if (o.activeInHierarchy && o.transform.IsUnder(transform))
						foreach (var b in o.components.OfType<MonoBehaviour>().ToList())
							Engine.Wake(b);
		}

		/// <summary>
		/// Matches the whole name only; Unity also takes a path containing '/' and walks the
		/// hierarchy with it.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.activeInHierarchy && o.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.objects.FirstOrDefault(o => o.activeInHierarchy && o.tag == tag);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(c => type.IsInstanceOfType(c));
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// Adds what [RequireComponent] asks for first. Outside Engine.Build the new script wakes at once.
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(required.type) is null)
					AddComponent(required.type);
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour behaviour && !Engine.building && activeInHierarchy)
				Engine.Wake(behaviour);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field here: setting it sends neither OnEnable nor OnDisable, unlike Unity's
		/// enabled property.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started, mainRun;

		public void Invoke(string methodName, float time)
		{
			Engine.Later(this, time, () => Engine.Send(this, methodName));
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	/// World position and rotation; children do not follow a moving parent.
	public class Transform : Component
	{
		public Vector3 position;
		public Transform parent;
		Quaternion turn = Quaternion.identity;

		public Quaternion rotation
		{
			get { return turn; }
			set { turn = value.Normalized(); }
		}

		public Vector3 eulerAngles
		{
			get { return turn.eulerAngles; }
			set { turn = Quaternion.Euler(value.x, value.y, value.z); }
		}

		public Vector3 forward { get { return turn * Vector3.forward; } }

		public void LookAt(Transform target)
		{
			turn = Quaternion.LookRotation(target.position - position);
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			turn = turn * Quaternion.Euler(xAngle, yAngle, zAngle);
		}

		public void Translate(Vector3 translation)
		{
			position += turn * translation;
		}

		public void DetachChildren()
		{
			foreach (var o in Engine.objects)
				if (ReferenceEquals(o.transform.parent, this))
					o.transform.parent = null;
		}

		internal bool IsUnder(Transform root)
		{
			for (var t = this; t is not null; t = t.parent)
				if (ReferenceEquals(t, root))
					return true;
			return false;
		}
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}

	public class RequireComponent : Attribute
	{
		public readonly Type type;

		public RequireComponent(Type type)
		{
			this.type = type;
		}
	}
}
