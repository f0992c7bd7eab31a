// Stand-in for the Unity engine, which hosts this project and is not rebuilt here. It holds only
// what the project's files call, so that their code builds and runs on the .NET SDK.
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public string name { get; set; }
	}
	
	public class ScriptableObject : Object {
	}
	
	[System.AttributeUsage(System.AttributeTargets.Field)]
	public class SerializeField : System.Attribute {
	}
	
	public static class Mathf {
		public static int Max(int a, int b) {
			return a > b ? a : b;
		}
		
		public static float Max(float a, float b) {
			return a > b ? a : b;
		}
	}
	
	public static class Time {
		// Seconds since the last frame; set by the caller, as the engine's frame loop would.
		public static float deltaTime;
	}
	
	public static class Debug {
		public static void Log(object message) {
			System.Console.WriteLine(message);
		}
	}
	
	// Keeps the values in memory only; a key never set gives the default.
	public static class PlayerPrefs {
		private static Dictionary<string, int> ints = new Dictionary<string, int>();
		
		public static void SetInt(string key, int value) {
			ints[key] = value;
		}
		
		public static int GetInt(string key) {
			return GetInt(key, 0);
		}
		
		public static int GetInt(string key, int defaultValue) {
			int value;
			return ints.TryGetValue(key, out value) ? value : defaultValue;
		}
		
		public static void Save() {
			// Nothing more to write: the values are kept in memory.
		}
	}
}
