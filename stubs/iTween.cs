// Stand-in for the iTween plug-in: RotateTo with the keys that ExcavatorControls passes, linear and local.
using System;
using System.Collections;
using UnityEngine;

public class iTween {
	public enum EaseType { linear }

	public static Hashtable Hash(params object[] args) {
		Hashtable hash = new Hashtable();
		for (int i = 0; i < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void RotateTo(GameObject target, Hashtable args) {
		((Tween)target.AddComponent(typeof(Tween))).args = args;
	}

	class Tween : MonoBehaviour {
		public Hashtable args;
		float elapsed, from, change = float.NaN;
		float Get(string key) { return Convert.ToSingle(args[key]); }
		void Update() {
			float progress = Math.Min(((elapsed += Time.deltaTime) - Get("delay")) / Get("time"), 1);
			if (progress < 0) return;
			Vector3 angles = gameObject.transform.localEulerAngles;
			// The shorter way round.
			if (float.IsNaN(change)) { from = angles.x; change = ((Get("x") - from) % 360 + 540) % 360 - 180; }
			gameObject.transform.localEulerAngles = new Vector3(from + change * progress, angles.y, angles.z);
			if (progress < 1) return;
			gameObject.behaviours.Remove(this);
			// A missing oncompletetarget throws here, whereas iTween defaults it to the tweened
			// object.
			if (args["oncomplete"] != null) ((GameObject)args["oncompletetarget"]).SendMessage((string)args["oncomplete"], args["oncompleteparams"]);
		}
	}
}
