// Stand-in for the Unity engine: only what the scripts, the iTween stand-in and the example call. No physics, no rendering.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 up = new Vector3(0, 1, 0), down = new Vector3(0, -1, 0);
		public static Vector3 operator *(Vector3 v, float f) { return new Vector3(v.x * f, v.y * f, v.z * f); }
	}
	public static class Time { public static float deltaTime; }
	public class Rigidbody { public bool isKinematic; }
	public class WheelCollider { public float steerAngle; }
	public class WaitForSeconds {
		public float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform {
		Vector3 angles;
		static float Wrap(float angle) { return (angle % 360 + 360) % 360; }
		public Vector3 localEulerAngles {
			get { return angles; }
			set { angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
		}
		public void Rotate(Vector3 eulers) { localEulerAngles = new Vector3(angles.x + eulers.x, angles.y + eulers.y, angles.z + eulers.z); }
	}

	public class GameObject {
		public static List<GameObject> scene = new List<GameObject>();
		public string name;
		public bool activeSelf = true;
		public Transform transform = new Transform();
		public Rigidbody rigidbody = new Rigidbody();
		public List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		public GameObject(string name) { this.name = name; scene.Add(this); }
		public void SetActive(bool value) { activeSelf = value; }
		public MonoBehaviour AddComponent(Type type) {
			MonoBehaviour behaviour = (MonoBehaviour)Activator.CreateInstance(type);
			behaviour.gameObject = this;
			behaviours.Add(behaviour);
			return behaviour;
		}
		public void SendMessage(string methodName, object value) {
			foreach (MonoBehaviour behaviour in behaviours) behaviour.Call(methodName, value);
		}
		// One frame of the player's loop.
		public static void Frame(float deltaTime) {
			Time.deltaTime = deltaTime;
			foreach (GameObject gameObject in scene.ToArray())
				if (gameObject.activeSelf)
					foreach (MonoBehaviour behaviour in gameObject.behaviours.ToArray()) behaviour.Step();
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject { get; internal set; }
		bool started;
		IEnumerator routine;
		float wait;
		/// <summary>
		/// This removes the object from the scene at once, whereas Unity delays destruction until
		/// after the current frame's updates.
		/// </summary>
		public static void Destroy(GameObject target) { GameObject.scene.Remove(target); }
		public void StartCoroutine(IEnumerator routine) { this.routine = routine; Resume(); }
		void Resume() {
			// Only WaitForSeconds can be yielded here: a yield of null throws, whereas Unity waits
			// one frame.
			if (routine.MoveNext()) wait = ((WaitForSeconds)routine.Current).seconds;
			else routine = null;
		}
		internal void Call(string methodName, params object[] args) {
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) method.Invoke(this, args);
		}
		internal void Step() {
			if (!started) { started = true; Call("Start"); }
			Call("Update");
			if (routine != null && (wait -= Time.deltaTime) <= 0) Resume();
		}
	}
}
