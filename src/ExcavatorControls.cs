/*
 * Drives an excavator. Holding the left or right button turns Base every frame. The up and down
 * buttons play timed iTween rotations of Main, Beam and Bucket in turn. Excavator_Mode swaps
 * between the car and excavator control panels.
 */
using UnityEngine;

public class ExcavatorControls : MonoBehaviour {
	public GameObject Excavator,Main,Beam,Bucket,Base;
	public float speed=1f;
	public bool isLeftButtonDown,isRightButtonDown;
	public GameObject Excavator_Controls,Car_Controls,Ex_Cam;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// The turn is scaled by Time.deltaTime, so speed is degrees per second; holding both
		// buttons cancels out.
		if(isLeftButtonDown)
		{
			Base.transform.Rotate(Vector3.down * speed * Time.deltaTime);

		}
		if(isRightButtonDown)
		{

			Base.transform.Rotate(Vector3.up * speed * Time.deltaTime);
		}
	
	}
	public void UpClick()
	{
		float Xtime = 1f;
		iTween.RotateTo(Main, iTween.Hash("x", 329, "time", Xtime, "easetype",iTween.EaseType.linear, "islocal",true));
		// With Xtime 1, Main turns over 0 to 1 s, Beam starts at 1.1 s and Bucket at 2.2 s, so the
		// joints move one after another.
		iTween.RotateTo(Beam, iTween.Hash("delay",Xtime+0.1f,"x", 346, "time", Xtime, "easetype",iTween.EaseType.linear, "islocal",true));
		iTween.RotateTo(Bucket, iTween.Hash("delay", (Xtime+0.1f)*2,"x", 290, "time", Xtime, "easetype", iTween.EaseType.linear, "islocal", true, "oncomplete", "ExcavatorAnimationComplete", "oncompleteparams", 1,"oncompletetarget",this.gameObject));
		
	  }
	public void DownClick()
	{
		float Dtime = 1f;
		iTween.RotateTo(Main, iTween.Hash("x", 358, "time", Dtime, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.RotateTo(Beam, iTween.Hash("delay",Dtime+0.1f,"x", 352f, "time", Dtime, "easetype",iTween.EaseType.linear, "islocal",true));
		// Here Bucket starts at 2.1 s. iTween then calls ExcavatorAnimationComplete on this
		// object, passing 2 here and 1 from UpClick.
		iTween.RotateTo( Bucket, iTween.Hash("delay", Dtime*2 + 0.1f, "x", 40f, "time", Dtime, "easetype",iTween.EaseType.linear, "islocal", true, "oncomplete", "ExcavatorAnimationComplete", "oncompleteparams", 2,"oncompletetarget", this.gameObject));

	}
	public void LeftClick_Down()
	{
		isLeftButtonDown=true;
	}
	public void RightClick_Down()
	{
		isRightButtonDown=true;
	}
	public void LeftClick_Up()
	{
		isLeftButtonDown=false;
	}
	public void RightClick_Up()
	{
		isRightButtonDown=false;
	}
	public void Excavator_Mode()
	{
		if(Excavator_Controls.activeSelf==true)
		{

			Car_Controls.SetActive(true);
			Excavator_Controls.SetActive(false);
			Ex_Cam.SetActive(false);
			Excavator.rigidbody.isKinematic=false;
		}
		else
		{
			
			Car_Controls.SetActive(false);
			Excavator_Controls.SetActive(true);
			Ex_Cam.SetActive(true);
			// The rigidbody is kinematic in excavator mode, so physics does not move the vehicle
			// until car mode sets it back.
			Excavator.rigidbody.isKinematic=true;
		}

	}
}
