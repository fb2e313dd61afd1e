// Stand-in for Unity's GameObject, Component, Transform and MonoBehaviour.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();
		internal bool self = true, keep;

		// Puts it in the scene.
		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Player.objects.Add(this);
		}

		public bool activeSelf => self;
		// Active itself and every parent.
		internal bool active => self && (transform.parent == null || transform.parent.gameObject.active);
		internal bool Under(GameObject top) => this == top || transform.parent != null && transform.parent.gameObject.Under(top);

		/// <summary>
		/// Sends no OnEnable or OnDisable here, unlike Unity, which does.
		/// </summary>
		public void SetActive(bool value) { self = value; }
		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : Component, new() {
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public static GameObject Find(string name) => Player.objects.FirstOrDefault(o => o.active && o.name == name);
		/// <summary>
		/// An undefined tag gives an empty array here, unlike Unity, which throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) => Player.objects.Where(o => o.active && o.tag == tag).ToArray();
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	// The position is the world's; children don't follow their parent.
	public class Transform : Component {
		public Vector3 position;
		public Transform parent;
	}

	public class MonoBehaviour : Component {
		internal bool started;
		public void Invoke(string method, float time) { InvokeRepeating(method, time, 0); }
		public void InvokeRepeating(string method, float time, float repeatRate) { Player.invokes.Add((this, method, Player.time + time, repeatRate)); }
	}
}
