// A stand-in for the Unity engine, with just what src/ and Program.cs call.
global using System.Numerics;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Imitates engine classes, with static fields holding the input, scene and playing state.
/// </summary>
public static class Vector3Extensions {
	extension (Vector3) { public static Vector3 back => -Vector3.UnitZ; }
}

public enum KeyCode { None, Escape }

public static class Input {
	public static KeyCode keyDown;
	public static bool GetKeyDown (KeyCode key) { return key == keyDown; }
}

public static class Application {
	public static string loadedLevelName;
	public static bool isPlaying = true;
	public static void LoadLevel (string name) { loadedLevelName = name; }
	public static void Quit () { isPlaying = false; }
}

public static class Debug { public static void Log (object message) { System.Console.WriteLine (message); } }

public static class Time { public static float deltaTime = 0.016f; }

public class Object { public static implicit operator bool (Object o) { return o != null; } }

public class Rigidbody : Object { public bool freezeRotation; }

public class Transform : Object {
	public Vector3 position;
	public Quaternion rotation = Quaternion.Identity;

	// +Z faces the target, as in Unity's left-handed world.
	public void LookAt (Transform target, Vector3 up) {
		rotation = Quaternion.CreateFromRotationMatrix (Matrix4x4.CreateWorld (Vector3.Zero, position - target.position, up));
	}

	public Vector3 TransformDirection (Vector3 direction) { return Vector3.Transform (direction, rotation); }
}

public class MonoBehaviour : Object {
	public Transform transform = new Transform ();
	public Rigidbody rigidbody;

	public void SendMessage (string name) {
		// Unlike Unity's SendMessage, this finds only non-public methods and throws when none
		// matches.
		GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (this, null);
	}
}
