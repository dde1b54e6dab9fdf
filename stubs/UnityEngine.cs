// Stand-in for the Unity engine, which is not on these machines: only what src/ uses and what a host
// needs to drive it. It draws nothing; GUI.Button answers the click that the host puts in GUI.click.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public record struct Vector2(float x, float y);
	public record struct Vector3(float x, float y, float z);
	public record struct Rect(float x, float y, float width, float height);

	public record struct Quaternion(float x, float y, float z, float w) {
		public static Quaternion identity => new Quaternion(0, 0, 0, 1);
	}

	// Holds translation and scale only: the scripts pass no rotation.
	public struct Matrix4x4 {
		internal Vector3 translation, scale;
		public static Matrix4x4 identity => new Matrix4x4 { scale = new Vector3(1, 1, 1) };
		public void SetTRS(Vector3 position, Quaternion rotation, Vector3 scale) { translation = position; this.scale = scale; }
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public void Translate(Vector3 translation) { position = new Vector3(position.x + translation.x, position.y + translation.y, position.z + translation.z); }
	}

	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour { }
	public class Camera : Behaviour { public static Camera main; }

	public class GameObject {
		public bool active = true;
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		public GameObject() { transform = AddComponent<Transform>(); }

		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		// Calls the named method, private or public, on each component that has it.
		public void SendMessage(string methodName) {
			foreach (var component in components.ToArray())
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class GUISkin { }
	public class GUIStyle { }

	public static class GUI {
		public static GUISkin skin;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		// The screen point clicked in the current frame; the button that takes it uses it up.
		public static Vector2? click;

		public static bool Button(Rect position, string text) => Button(position, text, null);

		public static bool Button(Rect position, string text, GUIStyle style) {
			if (click is not Vector2 point) return false;
			float x = position.x * matrix.scale.x + matrix.translation.x, y = position.y * matrix.scale.y + matrix.translation.y;
			if (point.x < x || point.y < y || point.x >= x + position.width * matrix.scale.x || point.y >= y + position.height * matrix.scale.y) return false;
			click = null;
			return true;
		}
	}

	public static class Time { public static float timeScale = 1f; }
	public static class Screen { public static int width, height; }

	public static class Application {
		// -1 until a level is loaded.
		public static int loadedLevel = -1;
		public static void LoadLevel(int index) { loadedLevel = index; }
	}

	public static class Mathf {
		public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
	}
}
