// Stand-in for the Unity engine, the game's host.
using System.Collections;

namespace UnityEngine {
	public class Object {
		public string name;

		/// <summary>
		/// Shallow-copies the components only, without children or name; Unity clones the whole
		/// hierarchy.
		/// </summary>
		public static GameObject Instantiate(GameObject original) {
			var obj = new GameObject { _active = original._active };
			foreach (Component c in original._components) {
				var copy = (Component)c.MemberwiseClone();
				copy.gameObject = obj;
				obj._components.Add(copy);
			}
			return obj;
		}

		/// <summary>
		/// Only detaches from the parent and leaves the object alive; Unity destroys it after the
		/// current frame's update.
		/// </summary>
		public static void Destroy(GameObject obj) => obj.transform.parent = null;
	}

	public class GameObject : Object {
		internal bool _active = true;
		internal List<Component> _components = new();
		public Transform transform;

		public GameObject() => transform = new Transform { gameObject = this };
		public T GetComponent<T>() => _components.OfType<T>().FirstOrDefault();
		public void SetActive(bool value) => _active = value;
		public bool activeInHierarchy => _active && (transform.parent?.gameObject.activeInHierarchy ?? true);

		public Component AddComponent(Type type) {
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			_components.Add(c);
			return c;
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		/// <summary>
		/// Includes inactive objects, which Unity's default skips.
		/// </summary>
		public T[] GetComponentsInChildren<T>() => gameObject._components.OfType<T>()
			.Concat(transform.Cast<Transform>().SelectMany(t => t.GetComponentsInChildren<T>())).ToArray();
	}

	public class MonoBehaviour : Component {
		public bool enabled = true;
	}

	public class Transform : Component, IEnumerable {
		Transform _parent;
		List<Transform> _children = new();

		public Transform parent {
			get => _parent;
			set {
				_parent?._children.Remove(this);
				(_parent = value)?._children.Add(this);
			}
		}

		// A copy, as children may be destroyed meanwhile.
		public IEnumerator GetEnumerator() => _children.ToArray().GetEnumerator();
	}

	public record struct Color(float r, float g, float b) {
		public static Color white => new(1, 1, 1);
		public static Color gray => new(0.5f, 0.5f, 0.5f);
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> _ints = new();
		public static void SetInt(string key, int value) => _ints[key] = value;
		public static int GetInt(string key) => _ints.GetValueOrDefault(key);
	}
}
