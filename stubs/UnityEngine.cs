// Stand-in for the Unity engine: only what src/ and example/ call.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public struct Vector2 (float x, float y) {
		public float x = x, y = y;
		public static Vector2 Lerp (Vector2 a, Vector2 b, float t) {
			t = System.Math.Clamp (t, 0f, 1f);
			return new Vector2 (a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t);
		}

		public override string ToString () => $"({x}, {y})";
	}

	public struct Vector3 (float x, float y, float z) { public float x = x, y = y, z = z; }

	public static class Time { public static float fixedDeltaTime = 0.02f; }

	public static class Random { public static int Range (int min, int max) => System.Random.Shared.Next (min, max); }

	public class Sprite { }

	public class WaitForSeconds (float seconds) { public float seconds = seconds; }

	public class GameObject {
		internal readonly List<Component> components = new ();

		public T AddComponent<T> () where T : Component, new () {
			var component = new T { gameObject = this };
			components.Add (component);
			// Unity would also call OnEnable here when the object is active.
			component.Call ("Awake");
			return component;
		}

		/// <summary>
		/// Unity calls these only when the active state changes, and it also stops the object's
		/// coroutines on deactivation; this stub does neither.
		/// </summary>
		public void SetActive (bool value) {
			foreach (var component in components)
				component.Call (value ? "OnEnable" : "OnDisable");
		}
	}

	public class Component {
		public GameObject gameObject;
		public T GetComponent<T> () where T : Component => gameObject.components.Find (c => c is T) as T;
		/// <summary>
		/// Finds only non-public methods, while Unity also calls public Awake or OnEnable.
		/// </summary>
		internal object Call (string methodName) => GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (this, null);
	}

	public class RectTransform : Component { public Vector2 anchoredPosition; public Vector3 localScale; }

	public class MonoBehaviour : Component {
		record Coroutine (MonoBehaviour owner, string name, IEnumerator routine) { public float wait; }

		static readonly List<Coroutine> running = new ();

		public void StartCoroutine (string methodName) {
			running.Add (new Coroutine (this, methodName, (IEnumerator)Call (methodName)));
			Step (running [^1]);
		}

		public void StopCoroutine (string methodName) => running.RemoveAll (c => c.owner == this && c.name == methodName);

		public static void RunFrame (float deltaTime) {
			foreach (var coroutine in running.ToArray ())
				if ((coroutine.wait -= deltaTime) <= 0f)
					Step (coroutine);
		}

		static void Step (Coroutine coroutine) {
			if (coroutine.routine.MoveNext ())
				coroutine.wait = coroutine.routine.Current is WaitForSeconds wait ? wait.seconds : 0f;
			else
				running.Remove (coroutine);
		}
	}
}

namespace UnityEngine.UI {
	public class Image : Component { public Sprite sprite; }
}
