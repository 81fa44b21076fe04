/*
 * Plays the closing and returning clips for the joystick, pad and inventory panels. Each public
 * method starts one named clip on its Animation: the close clips hide a panel and the back clips
 * bring it back.
 */
using UnityEngine;

public class canvasexitandentrananm : MonoBehaviour {

	public Animation anmjoyst;
	public Animation anmpad;
	public Animation anminven;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void anmjoysss(){

		anmjoyst.Play ("joystickclose");
		// Speed 2 runs each clip at double its normal rate, and every method here uses that speed.
		anmjoyst ["joystickclose"].speed = 2f;

	}	

	public void anmpadss(){
		
		anmpad.Play ("panelanmsclose");
		anmpad ["panelanmsclose"].speed = 2f;
		
	}
	public void anminvenss(){
		
		anminven.Play ("panelcloseinven");
		anminven ["panelcloseinven"].speed = 2f;
		
	}

	public void anmjoyssback(){
		
		anmjoyst.Play ("joystickbackanm");
		anmjoyst ["joystickbackanm"].speed = 2f;
		
	}	
	
	public void anmpadsbackk(){
		
		anmpad.Play ("padbackanm");
		anmpad ["padbackanm"].speed = 2f;
		
	}
	public void anminvenssbackk(){
		
		anminven.Play ("panelbackanm");
		anminven ["panelbackanm"].speed = 2f;
		
	}

}
