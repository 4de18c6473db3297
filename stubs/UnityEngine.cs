// A plain stand-in for Unity with only what speedMeter calls; GUI prints what it would draw.
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {}
	public record struct Vector2(float x, float y);
	public record struct Vector3(float x, float y, float z);
	public record struct Rect(float x, float y, float width, float height);
	public record Texture2D(int width, int height);
	public class Rigidbody { public Vector3 velocity; }
	public class GUIText { public string text; }
	public class Transform {
		/// <summary>
		/// Returns direction unchanged; Unity converts it from world to local space.
		/// </summary>
		public Vector3 InverseTransformDirection(Vector3 direction) => direction;
	}
	public class GameObject {
		static List<GameObject> scene = new();
		public string name, tag;
		public Transform transform = new();
		public Rigidbody rigidbody = new();
		public GUIText guiText = new();
		public GameObject(string name) { this.name = name; scene.Add(this); }
		public static GameObject Find(string name) => scene.Find(o => o.name == name);
		public static GameObject FindWithTag(string tag) => scene.Find(o => o.tag == tag);
	}
	public static class Screen { public static int width, height; }
	public static class Mathf {
		public static float Floor(float f) => System.MathF.Floor(f);
		public static float Lerp(float a, float b, float t) => a + (b - a) * System.Math.Clamp(t, 0, 1);
	}
	public static class GUIUtility {
		/// <summary>
		/// Ignores pivot and only sums angles; Unity rotates GUI.matrix around pivot.
		/// </summary>
		public static void RotateAroundPivot(float angle, Vector2 pivot) => GUI.angle += angle;
	}
	public static class GUI {
		internal static float angle;
		public static void DrawTexture(Rect position, Texture2D image) => System.Console.WriteLine($"{image} {position} turned {angle}");
	}
}
