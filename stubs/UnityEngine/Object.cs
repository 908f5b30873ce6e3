// Stand-in for the Unity engine's objects, scene and components: the members that src/ and example/ call, no more.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		bool destroyed;

		/// <summary>
		/// Removes a GameObject from the scene, or a component from its GameObject, at once.
		/// </summary>
		public static void Destroy(Object obj) {
			if (obj is GameObject gameObject) {
				GameObject.scene.Remove(gameObject);
				foreach (Component component in gameObject.components)
					component.destroyed = true;
			}
			else if (obj is Component component)
				component.gameObject.components.Remove(component);
			if (obj != null)
				obj.destroyed = true;
		}

		/// <summary>
		/// The loaded scene's objects of type T, GameObjects or components, in the order they were made.
		/// </summary>
		public static T[] FindObjectsOfType<T>(bool includeInactive = false) where T : Object {
			return GameObject.scene.Where(o => includeInactive || o.active)
				.SelectMany(o => o.components.Prepend<Object>(o)).OfType<T>().ToArray();
		}

		/// <summary>
		/// False for null and for what was destroyed.
		/// </summary>
		public static implicit operator bool(Object exists) {
			return !ReferenceEquals(exists, null) && !exists.destroyed;
		}
	}

	public class GameObject : Object {
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		public string name;
		public string tag = "Untagged";
		/// <summary>
		/// An inactive object gets no calls and is not found.
		/// </summary>
		public bool active = true;
		public readonly Transform transform;

		/// <summary>
		/// Joins the loaded scene.
		/// </summary>
		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public Component AddComponent(Type componentType) {
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component GetComponent(Type type) {
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		public T[] GetComponents<T>() {
			return components.OfType<T>().ToArray();
		}

		public static GameObject Find(string name) {
			return scene.FirstOrDefault(o => o.active && o.name == name);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return (Rigidbody)gameObject.GetComponent(typeof(Rigidbody)); } }
		public Renderer renderer { get { return (Renderer)gameObject.GetComponent(typeof(Renderer)); } }
	}

	public class MonoBehaviour : Component {
		public static void print(object message) {
			Console.WriteLine(message);
		}
	}

	/// <summary>
	/// There are no parents here, so position and localPosition are one value.
	/// </summary>
	public class Transform : Component {
		public Vector3 position;
		public Vector3 localPosition { get { return position; } set { position = value; } }
	}

	/// <summary>
	/// Mass 1, no gravity, friction or collisions; the start moves the body by its velocity each fixed step.
	/// </summary>
	public class Rigidbody : Component {
		public Vector3 velocity;

		public void AddForce(Vector3 force) {
			velocity = velocity + force * Time.fixedDeltaTime;
		}
	}

	public class Renderer : Component {
		public Material material = new Material();
	}

	public class Material {
		public Vector2 mainTextureOffset;
	}

	public class TextMesh : Component {
		public string text;
	}

	public class Collider : Component {
	}
}
