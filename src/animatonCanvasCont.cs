/*
 * Plays close and return clips at four times normal speed. invenanimcikis and invenanimgiris hide
 * and restore the touch panel and joystick together, while the other pair does the same for the
 * inventory panel.
 */
using UnityEngine;

public class animatonCanvasCont : MonoBehaviour {
    public Animation anmİnvenpanel;
    public Animation anmTouchPanel;
    public Animation anmJoystick;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void invenanimcikis()
    {
        anmTouchPanel.Play("panelanmsclose");
        // At speed 4, a clip of length L finishes in L/4 seconds, so a 1-second clip ends in 0.25
        // seconds.
        anmTouchPanel["panelanmsclose"].speed = 4f;

        anmJoystick.Play("joystickclose");
        anmJoystick["joystickclose"].speed = 4f;

    }

    public void invenanimgiris()
    {
        anmJoystick.Play("joystickbackanm");
        anmJoystick["joystickbackanm"].speed = 4f;

        anmTouchPanel.Play("padbackanm");
        anmTouchPanel["padbackanm"].speed = 4f;
    }

    public void invenAnmObjCikis()
    {
        anmİnvenpanel.Play("panelcloseinven");
        anmİnvenpanel["panelcloseinven"].speed = 4f;
    }

    public void invenAnmObjGiris()
    {
        anmİnvenpanel.Play("panelbackanm");
        anmİnvenpanel["panelbackanm"].speed = 4f;
    }

}
