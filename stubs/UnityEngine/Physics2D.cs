// Stand-in for Unity's 2D physics: point hits on 1 x 1 boxes, and the contacts that the host reports.
using System;
using System.Linq;

namespace UnityEngine {
	public struct RaycastHit2D {
		public Collider2D collider;
	}

	public static class Physics2D {
		// The first enabled collider of an active object whose box holds the point.
		public static RaycastHit2D Raycast(Vector2 point, Vector2 direction) => new RaycastHit2D {
			collider = Player.objects.Select(Live).FirstOrDefault(c => c != null
				&& Math.Abs(point.x - c.transform.position.x) <= 0.5f && Math.Abs(point.y - c.transform.position.y) <= 0.5f)
		};

		// Host: a contact starts or ends between a and b.
		public static void Touch(GameObject a, GameObject b) { Contact(a, b, "OnTriggerEnter2D"); }
		public static void Part(GameObject a, GameObject b) { Contact(a, b, "OnTriggerExit2D"); }

		static void Contact(GameObject a, GameObject b, string message) {
			Collider2D ca = Live(a), cb = Live(b);
			if (ca == null || cb == null) return;
			Player.Send(a, message, cb);
			Player.Send(b, message, ca);
		}

		static Collider2D Live(GameObject o) {
			var c = o?.GetComponent<Collider2D>();
			return c != null && c.enabled && o.active ? c : null;
		}
	}
}
