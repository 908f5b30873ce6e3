// Stand-in for the Unity engine's services (time, input, saved prefs, scene loading, screen) and its math types.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public float sqrMagnitude { get { return x * x + y * y + z * z; } }

		public void Normalize() {
			float magnitude = (float)Math.Sqrt(sqrMagnitude);
			this = magnitude > 1E-05f ? this * (1 / magnitude) : zero;
		}

		public static Vector3 operator *(Vector3 a, float d) {
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}
	}

	public struct Vector2 {
		public float x;
		public float y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public static class Mathf {
		public static int CeilToInt(float f) {
			return (int)Math.Ceiling(f);
		}
	}

	/// <summary>
	/// time is moved on by the start, one fixed step a frame.
	/// </summary>
	public static class Time {
		public static float time;
		public static float fixedDeltaTime = 0.02f;
	}

	/// <summary>
	/// Both the tilt and the axes are set by the start.
	/// </summary>
	public static class Input {
		public static Vector3 acceleration;
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static float GetAxis(string axisName) {
			float value;
			axes.TryGetValue(axisName, out value);
			return value;
		}

		public static void SetAxis(string axisName, float value) {
			axes[axisName] = value;
		}
	}

	/// <summary>
	/// Kept in memory for the run.
	/// </summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static IEnumerable<string> keys { get { return ints.Keys; } }

		public static int GetInt(string key) {
			int value;
			ints.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value) {
			ints[key] = value;
		}

		public static void DeleteAll() {
			ints.Clear();
		}
	}

	/// <summary>
	/// Records what the scripts ask for; the start loads the scene at the end of the frame, and ends on a quit.
	/// </summary>
	public static class Application {
		public static string levelRequested;
		public static bool quitRequested;

		public static void LoadLevel(string name) {
			levelRequested = name;
		}

		public static void Quit() {
			quitRequested = true;
		}
	}

	public static class Screen {
		/// <summary>
		/// Starts at the system's setting, -2; 0 keeps the screen on.
		/// </summary>
		public static int sleepTimeout = -2;
	}

	public class WaitForSeconds {
		public readonly float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}
}
