using UnityEngine;

public class ExcavatorTracks : MonoBehaviour {
		public WheelCollider FLW;
		public GameObject FL;
		// Use this for initialization
		void Start () {
		
		}
		
		// Update is called once per frame
		void Update () {

	
			// Y follows 30% of steer minus current Z; steer 20 with Z 0 gives 6.
			FL.transform.localEulerAngles = new Vector3(FL.transform.localEulerAngles.x, FLW.steerAngle *0.3f- FL.transform.localEulerAngles.z, FL.transform.localEulerAngles.z);
		}
}
