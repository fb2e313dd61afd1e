// Stand-in for Unity's player loop (host): runs the scene's frames, 0.02 s each.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Player {
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<(MonoBehaviour behaviour, string method, double due, float rate)> invokes = new();
		internal static List<(Object obj, double due)> destroys = new();
		internal static double time;

		public static void Run(float seconds) {
			for (int n = (int)System.Math.Round(seconds / 0.02); n > 0; n--) Frame();
		}

		public static void Frame() {
			foreach (var b in Behaviours()) {
				if (!Live(b)) continue;
				// Awake comes here, just before Start in the behaviour's first live frame, where
				// Unity sends Awake when an active object is created.
				if (!b.started) {
					b.started = true;
					Send(b, "Awake");
					Send(b, "Start");
				}
				Send(b, "Update");
			}
			foreach (var call in invokes.Where(c => Due(c.due)).ToList()) {
				invokes.Remove(call);
				if (!Exists(call.behaviour)) continue;
				if (call.rate > 0) invokes.Add(call with { due = call.due + call.rate });
				Send(call.behaviour, call.method);
			}
			foreach (var body in objects.Where(o => o.active).SelectMany(o => o.components.OfType<Rigidbody2D>()))
				body.transform.position += new Vector3(body.velocity.x * 0.02f, body.velocity.y * 0.02f);
			// OnGUI runs once a frame here, where Unity may call it several times a frame, once
			// per GUI event.
			foreach (var b in Behaviours())
				if (b.started && Live(b)) Send(b, "OnGUI");
			foreach (var d in destroys.Where(d => Due(d.due)).ToList()) {
				destroys.Remove(d);
				if (d.obj is GameObject g) objects.RemoveAll(o => o.Under(g));
				else ((Component)d.obj).gameObject.components.Remove((Component)d.obj);
			}
			if (Application.pending is int level) {
				Application.pending = null;
				objects.RemoveAll(o => !objects.Any(k => k.keep && o.Under(k)));
				Application.loadedLevel = level;
				Application.load(level);
				Debug.Log("level " + level);
			}
			Input.NextFrame();
			time += 0.02;
		}

		// Calls a behaviour's message by name, as Unity does.
		internal static void Send(MonoBehaviour b, string message, params object[] args) {
			b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				?.Invoke(b, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		internal static void Send(GameObject o, string message, params object[] args) {
			foreach (var b in o.components.OfType<MonoBehaviour>().ToList()) Send(b, message, args);
		}

		static List<MonoBehaviour> Behaviours() => objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		static bool Exists(MonoBehaviour b) => objects.Contains(b.gameObject) && b.gameObject.components.Contains(b);
		static bool Live(MonoBehaviour b) => b.gameObject.active && Exists(b);
		static bool Due(double due) => due <= time + 1e-6;
	}
}
