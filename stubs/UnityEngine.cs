// Plain stand-in for the Unity engine: only what the scripts call.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		/// <summary>
		/// Calls only this component's non-public method, unlike Unity, which calls it on every
		/// component.
		/// </summary>
		public void SendMessage (string methodName) => GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (this, null);
	}

	public class MonoBehaviour : Component {}
	public class Transform { public Vector3 position; }

	public class GameObject {
		static Dictionary<string, GameObject> all = new ();
		List<Component> components = new ();
		public Transform transform = new ();

		public GameObject (string name) => all[name] = this;
		public static GameObject Find (string name) => all.GetValueOrDefault (name);

		public T AddComponent<T> () where T : Component, new () {
			// Unlike Unity, adding a component runs no Awake here.
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component => (T)components.Find (c => c is T);
	}

	public class Texture2D {}
	public class Material {
		public Texture2D mainTexture;
		public Color color;

		public Material () {}
		public Material (Material source) => (mainTexture, color) = (source.mainTexture, source.color);
	}

	public class MeshRenderer { public Material material; }
	public class TextMesh { public string text; }

	public record struct Color (float r, float g, float b, float a) {
		public static Color red = new (1, 0, 0, 1), green = new (0, 1, 0, 1);
	}

	public static class Time { public static float time; }
}
