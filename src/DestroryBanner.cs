using UnityEngine;
using System.Collections;

public class DestroryBanner : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Runs once on the first enable; the coroutine stops if this object is deactivated or
		// destroyed.
		StartCoroutine (Destroy_banner());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator Destroy_banner()
	{
		yield return new WaitForSeconds(10f);
		Destroy(gameObject);
	}
}
