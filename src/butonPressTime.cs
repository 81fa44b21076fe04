/*
 * Grows a button with the butonBig clip after it is held. ButonPressinven adds Time.deltaTime per
 * call and, once PressTime passes 3, plays the clip at double speed. ButonUppinven resets the time
 * and plays the clip backwards from its end.
 */
using UnityEngine;

public class butonPressTime : MonoBehaviour
{
    public float PressTime;
    public Animation anmButon;
    public bool ButonBuyuk;
	void Start ()
    {
	
	}
	

	void Update ()
    {
       
	}

    public void ButonPressinven()
    {
        
            PressTime = PressTime + Time.deltaTime;
            if (PressTime > 3)
            {
                anmButon.Play("butonBig");
                anmButon["butonBig"].speed = 2;
                ButonBuyuk = true;
            }
        
    }

    public void ButonUppinven()
    {
        PressTime = 0;
        if (ButonBuyuk == true)
        {
            anmButon.Play("butonBig");
            anmButon["butonBig"].speed = -2;
            anmButon["butonBig"].time = anmButon["butonBig"].length;
            ButonBuyuk = false;
        }
    }

}
