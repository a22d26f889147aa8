// Plays Unity's part: puts each script and each of its public fields in a scene, then runs one command a line
// (SCRIPT.METHOD, SCRIPT.FIELD VALUE, SCRIPT.FIELD.FIELD VALUE, wait SECONDS) and prints the scene after each.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program {
	static string[] off = { "RA_Loader", "RA_Tipper", "PickCam", "RA_Cam", "Excavator_Controls", "Ex_Cam" };

	public static void Main() {
		// Invariant culture makes "0.5" and "20" parse with a dot, and makes angles print with a
		// dot, on any machine.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		foreach (Type type in typeof(Program).Assembly.GetTypes().Where(t => t.IsPublic && t.IsSubclassOf(typeof(MonoBehaviour)))) {
			MonoBehaviour script = new GameObject(type.Name).AddComponent(type);
			// Only reference-type fields are filled: a GameObject field gets its own scene object
			// named after the field, and any other class gets an instance from its parameterless
			// constructor.
			foreach (FieldInfo field in type.GetFields().Where(f => f.FieldType.IsClass))
				field.SetValue(script, field.FieldType == typeof(GameObject) ? new GameObject(field.Name) : Activator.CreateInstance(field.FieldType));
		}
		// The names in off are matched against every object, both those made for scripts and those
		// made for fields.
		foreach (GameObject gameObject in GameObject.scene) gameObject.SetActive(!off.Contains(gameObject.name));
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ');
			string[] path = words[0].Split('.');
			// For a "wait" line this is normally null, but it is never used, because the path has
			// one segment and the wait branch runs first.
			object target = GameObject.scene.SelectMany(o => o.behaviours).FirstOrDefault(b => b.GetType().Name == path[0]);
			// Walks the middle segments: "ExcavatorTracks.FLW.steerAngle" fetches the FLW field's
			// object, leaving steerAngle to set.
			for (int i = 1; i < path.Length - 1; i++) target = target.GetType().GetField(path[i]).GetValue(target);
			if (words[0] == "wait") {
				// Frames of 0.02 run while more than 0.01 remains, which absorbs rounding: "wait
				// 0.5" runs 25 frames.
				for (double time = double.Parse(words[1]); time > 0.01; time -= 0.02) GameObject.Frame(0.02f);
			} else if (words.Length == 1) {
				target.GetType().GetMethod(path[^1]).Invoke(target, null);
			} else {
				FieldInfo field = target.GetType().GetField(path[^1]);
				// The text is converted into the field's type, so "True" becomes a bool and "30" a
				// float.
				field.SetValue(target, Convert.ChangeType(words[1], field.FieldType));
			}
			foreach (GameObject gameObject in GameObject.scene) {
				Vector3 angles = gameObject.transform.localEulerAngles;
				Console.WriteLine($"{gameObject.name} {(gameObject.activeSelf ? "on" : "off")} ({angles.x:0.#}, {angles.y:0.#}, {angles.z:0.#}){(gameObject.rigidbody.isKinematic ? " kinematic" : "")}");
			}
			Console.WriteLine();
		}
	}
}
