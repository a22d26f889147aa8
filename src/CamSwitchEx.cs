using UnityEngine;

public class CamSwitchEx : MonoBehaviour {
	public GameObject MC;
	public GameObject RA_Cam;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void CamButtonClick()
	{
		// Whichever camera is active, exactly one of the two ends up active.
		if(MC.activeSelf==true)
		{
			
			RA_Cam.SetActive(true);
			MC.SetActive(false);
		}
		else
		{
			RA_Cam.SetActive(false);
			MC.SetActive(true);
		}
	}
}
