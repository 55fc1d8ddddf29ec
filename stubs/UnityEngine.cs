// Plain stand-in for the Unity engine and its player: only what ControllerScript calls.
using System;
using System.Reflection;
using UnityEngine;

// Builds a ControllerScript, fills its public fields with placeholders named after them, calls
// Start, then for each console line sets Input and calls Update and OnGUI.
var script = new ControllerScript ();
foreach (var field in script.GetType ().GetFields ()) {
	var placeholder = (UnityEngine.Object) Activator.CreateInstance (field.FieldType);
	placeholder.name = field.Name;
	field.SetValue (script, placeholder);
}
script.cycleSounder.audio.clip = new AudioClip { name = "cycle" };
void Send (string message) => script.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (script, null);
Send ("Start");
while ((Input.line = Console.ReadLine ()) != null) {
	float.TryParse (Input.line, out Input.acceleration.y);
	Send ("Update");
	Send ("OnGUI");
}

namespace UnityEngine {
	public class Object { public string name; }
	public class AudioClip : Object {}
	public class Texture2D : Object {}
	public class GameObject : Object { public AudioSource audio = new (); }
	public class MonoBehaviour { public AudioSource audio { get; } = new (); }
	public class AudioSource {
		public AudioClip clip;
		public bool isPlaying;
		/// <summary>
		/// Only prints the clip name, unlike Unity, which plays the clip.
		/// </summary>
		public void Play () => Console.WriteLine ("play " + clip.name);
	}
	public struct Rect { public Rect (float x, float y, float width, float height) {} }
	public record struct Vector3 { public float x, y, z; }
	public enum KeyCode { Escape }
	public enum SleepTimeout { NeverSleep = -1 }
	public static class Screen { public static SleepTimeout sleepTimeout; public static int width, height; }
	public static class Input {
		public static string line;
		public static Vector3 acceleration;
		public static bool GetKey (KeyCode key) => line == "esc";
		public static bool GetMouseButtonDown (int button) => line == "tap";
	}
	public static class Application { public static void Quit () => Environment.Exit (0); }
	public static class Debug { public static void Log (object message) => Console.Error.WriteLine (message); }
	public static class GUI { public static void DrawTexture (Rect position, Texture2D image) => Console.WriteLine (image.name); }
}
