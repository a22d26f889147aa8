/*
 * Each CamButtonClick steps through camera objects, and isTipperActive picks which set. Loader
 * mode cycles MC_Loader, RA_Loader, PickCam; tipper mode toggles MC_Tipper and RA_Tipper.
 */
using UnityEngine;

public class CamSwitch23Script : MonoBehaviour {
	public bool isTipperActive;
	public GameObject MC_Loader, MC_Tipper;
	public GameObject RA_Loader, RA_Tipper;
	public GameObject PickCam;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void CamButtonClick()
	{
		// If none of the three loader objects is active, a click changes nothing.
		if(!isTipperActive)
		{
			if(MC_Loader.activeSelf==true)
			{

				RA_Loader.SetActive(true);
				MC_Loader.SetActive(false);
			}
			else if(RA_Loader.activeSelf==true)
			{
				RA_Loader.SetActive(false);
				MC_Loader.SetActive(false);
				PickCam.SetActive(true);
			}
			else if(PickCam.activeSelf==true)
			{

				RA_Loader.SetActive(false);
				MC_Loader.SetActive(true);
				PickCam.SetActive(false);
			}
		}
		else
		{
			if(MC_Tipper.activeSelf==true)
			{
				
				RA_Tipper.SetActive(true);
				MC_Tipper.SetActive(false);
			}
			else
			{
				// Any state other than MC_Tipper active, including both off, ends with MC_Tipper
				// on.
				RA_Tipper.SetActive(false);
				MC_Tipper.SetActive(true);
			}


	}
	}
}
