// Stand-in for Unity's Object: destroying, keeping, copying and finding the scene's objects.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;

		// Done at the end of the frame in which the time comes.
		public static void Destroy(Object obj, float t = 0) { Player.destroys.Add((obj, Player.time + t)); }
		public static void DestroyObject(Object obj) { Destroy(obj); }
		public static void DontDestroyOnLoad(Object obj) { ((obj as Component)?.gameObject ?? (GameObject)obj).keep = true; }

		// Host: the active objects and their components, in creation order.
		public static T[] FindObjectsOfType<T>() where T : Object =>
			Player.objects.Where(o => o.active).SelectMany(o => o.components.Prepend<Object>(o)).OfType<T>().ToArray();

		// Copies the original with everything under it, and points each copied field that referred
		// to an object or component inside the original at its copy.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			var top = (GameObject)original;
			var copies = new Dictionary<Object, Object>();
			foreach (var o in Player.objects.Where(o => o.Under(top)).ToList()) {
				var copy = (GameObject)o.MemberwiseClone();
				copies[o] = copy;
				copy.components = o.components.Select(c => (Component)(copies[c] = (Component)c.MemberwiseClone())).ToList();
				Player.objects.Add(copy);
			}
			foreach (var copy in copies.Values)
				for (var type = copy.GetType(); type != null; type = type.BaseType)
					foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (f.GetValue(copy) is Object value && copies.TryGetValue(value, out var to)) f.SetValue(copy, to);
			var shift = position - top.transform.position;
			foreach (var copy in copies.Values.OfType<GameObject>()) copy.transform.position += shift;
			var clone = (GameObject)copies[top];
			clone.name += "(Clone)";
			clone.self = true;
			clone.transform.parent = null;
			return clone;
		}
	}
}
