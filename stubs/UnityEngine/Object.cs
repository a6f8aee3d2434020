// Stand-in for the Unity engine: the base of every engine object, components and behaviours.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		// A destroyed object compares equal to null, as in Unity.
		public static bool operator ==(Object a, Object b)
		{
			return Dead(a) || Dead(b) ? Dead(a) && Dead(b) : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public override bool Equals(object other) { return base.Equals(other); }

		public override int GetHashCode() { return base.GetHashCode(); }

		static bool Dead(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

		// Clones the object with its components, their public field values and its children.
		// References inside the copied hierarchy point at the copies.
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			var map = new Dictionary<Object, Object>();
			GameObject clone = Copy(original, map);
			// Only public instance fields are copied, unlike Unity, which also copies private
			// serialized fields. Unlike Unity, the clone is not woken inside Instantiate.
			foreach (KeyValuePair<Object, Object> pair in map)
			{
				if (!(pair.Key is Component)) continue;
				foreach (FieldInfo field in pair.Key.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
				{
					object value = field.GetValue(pair.Key);
					field.SetValue(pair.Value, value is Object o && map.ContainsKey(o) ? map[o] : value);
				}
			}
			clone.name = original.name + "(Clone)";
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}

		static GameObject Copy(GameObject original, Dictionary<Object, Object> map)
		{
			var clone = new GameObject(original.name) { tag = original.tag };
			map[original] = clone;
			foreach (Component component in original.components)
				map[component] = component is Transform ? clone.transform : clone.Add((Component)Activator.CreateInstance(component.GetType()));
			foreach (Transform child in original.transform.children)
				Copy(child.gameObject, map).transform.parent = clone.transform;
			return clone;
		}

		// The object goes at the end of the frame.
		public static void Destroy(Object obj)
		{
			// Only a GameObject is marked; a component passed here stays, whereas Unity removes it
			// at the end of the frame.
			if (obj is GameObject gameObject) gameObject.dying = true;
		}

		public static Object FindObjectOfType(Type type)
		{
			return Player.objects.SelectMany(o => o.components).FirstOrDefault(type.IsInstanceOfType);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			if (target is GameObject gameObject) gameObject.kept = true;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;
	}

	public sealed class RequireComponent : Attribute
	{
		public RequireComponent(Type type) { }
	}

	public sealed class ExecuteInEditMode : Attribute
	{
	}
}
