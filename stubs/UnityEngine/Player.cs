// Stand-in for the Unity engine: the player's frame loop, with the calls a host needs to build
// scenes, run frames, report contacts and draw gizmos.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Player
	{
		// The builder of each scene, by name.
		public static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static string scene;
		internal static string next;
		internal static List<GameObject> objects = new List<GameObject>();

		public static GameObject[] Objects { get { return objects.ToArray(); } }

		// Takes an object and its children out of the scene: an asset, such as a prefab, runs only as a
		// clone.
		public static void Asset(GameObject asset)
		{
			objects.Remove(asset);
			foreach (Transform child in asset.transform.children) Asset(child.gameObject);
		}

		// One frame: Awake, Start, the rigidbody step, Update, then destroyed objects go and a
		// requested scene load happens, waking the scene built.
		public static void Frame()
		{
			Awake();
			foreach (MonoBehaviour behaviour in Behaviours().Where(b => !b.started && !b.gameObject.dying))
			{
				behaviour.started = true;
				Call(behaviour, "Start");
			}
			foreach (Rigidbody body in Objects.Select(o => o.GetComponent<Rigidbody>()).Where(b => b != null))
			{
				Vector3 turn = body.angularVelocity * (Time.deltaTime * 180 / (float)Math.PI);
				float angle = (float)Math.Sqrt(turn.x * turn.x + turn.y * turn.y + turn.z * turn.z);
				body.transform.rotation = Quaternion.AngleAxis(angle, turn) * body.transform.rotation;
			}
			foreach (MonoBehaviour behaviour in Behaviours().Where(b => b.started))
				Call(behaviour, "Update");
			foreach (GameObject gameObject in Objects.Where(o => o.dying))
				Kill(gameObject);
			if (next == null) return;
			foreach (GameObject gameObject in Objects.Where(o => !Root(o).kept))
				Kill(gameObject);
			scene = next;
			next = null;
			Debug.Log("Scene loaded: " + scene);
			scenes[scene]();
			Awake();
		}

		static void Awake()
		{
			foreach (MonoBehaviour behaviour in Behaviours().Where(b => !b.awoken))
			{
				behaviour.awoken = true;
				Call(behaviour, "Awake");
			}
		}

		// A contact of two objects: both get OnCollisionEnter and OnCollisionStay.
		public static void Contact(GameObject a, GameObject b)
		{
			foreach (string message in new[] { "OnCollisionEnter", "OnCollisionStay" })
			{
				Send(a, message, new Collision { gameObject = b });
				Send(b, message, new Collision { gameObject = a });
			}
		}

		public static void DrawGizmos()
		{
			foreach (MonoBehaviour behaviour in Behaviours()) Call(behaviour, "OnDrawGizmos");
		}

		// Destroys every object and drops the input and any load asked for: a fresh start.
		public static void Reset()
		{
			foreach (GameObject gameObject in Objects) Kill(gameObject);
			next = null;
			Input.touches = new Touch[0];
			Input.keys.Clear();
		}

		static MonoBehaviour[] Behaviours()
		{
			return Objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
		}

		static void Send(GameObject gameObject, string message, Collision collision)
		{
			foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().ToArray())
				Call(behaviour, message, collision);
		}

		// Magic methods are found by name, private or public.
		static void Call(MonoBehaviour behaviour, string name, object argument = null)
		{
			if (behaviour.destroyed) return;
			MethodInfo method = behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null) return;
			object[] arguments = method.GetParameters().Length == 0 ? null : new[] { argument };
			method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, arguments, null);
		}

		static GameObject Root(GameObject gameObject)
		{
			Transform top = gameObject.transform;
			while (top.parent != null) top = top.parent;
			return top.gameObject;
		}

		static void Kill(GameObject gameObject)
		{
			gameObject.destroyed = true;
			foreach (Component component in gameObject.components) component.destroyed = true;
			objects.Remove(gameObject);
			foreach (Transform child in gameObject.transform.children) Kill(child.gameObject);
		}
	}
}
