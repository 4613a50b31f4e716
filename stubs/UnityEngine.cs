// Stands in for the Unity engine: what the script calls, and what the engine would set.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public enum KeyCode { None, W, A, S, D }

public record struct Vector3 (float x, float y, float z) {
	public static Vector3 zero => new Vector3 (0, 0, 0);
	public static Vector3 operator * (Vector3 v, float f) => new Vector3 (v.x * f, v.y * f, v.z * f);
}

public static class Time {
	public static float deltaTime;
}

public static class Input {
	public static KeyCode held, last;
	public static bool GetKey (KeyCode key) => held == key;
	public static bool GetKeyDown (KeyCode key) => held == key && last != key;
	public static float GetAxis (string axisName) => axisName == "Vertical"
		? (held == KeyCode.W ? 1 : held == KeyCode.S ? -1 : 0)
		: (held == KeyCode.D ? 1 : held == KeyCode.A ? -1 : 0);
}

public class Transform {
	public Vector3 eulerAngles;
	public void Rotate (float x, float y, float z) => eulerAngles.y = (eulerAngles.y + y) % 360;
	// Turns about the up axis only, as the script does.
	public Vector3 TransformDirection (Vector3 d) {
		float a = eulerAngles.y * MathF.PI / 180;
		return new Vector3 (d.x * MathF.Cos (a) + d.z * MathF.Sin (a), d.y, d.z * MathF.Cos (a) - d.x * MathF.Sin (a));
	}
}

public class MonoBehaviour {
	public Transform transform = new Transform ();
	public List<object> components = new List<object> ();
	public T GetComponent<T> () => (T) components.Find (c => c is T);
}

public class Animator {
	public Dictionary<string, bool> bools = new Dictionary<string, bool> ();
	public void SetBool (string name, bool value) => bools[name] = value;
}

public class CharacterController {
	// There is no world here to move through.
	public void Move (Vector3 motion) { }
}
