/*
 * Drives a pause menu by playing legacy Animation clips forward or backward. Each submenu method
 * plays the pause panel's clip at anmTersSpeed and the submenu's clip at anmSpeed, then raises the
 * matching ...Acik flag. sayYes reads those flags to quit or to load scene 1 through lodlvl. sayNo
 * plays the same clips the other way and clears the flags. While OptionsAcik is true, Update
 * copies the two slider values into their labels every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class PauseMenuScript : MonoBehaviour
{
	public Animation anmPauseMenu;
	public Animation anmMainMenu;
	public Animation anmQuitMenu;
	public Animation anmOptionsMenu;
	public Animation anmRestartMenu;

	public Slider sliderVol;
	public Slider sliderSens;

	public Text txtVol;
	public Text txtSens;

	public bool OptionsAcik;
	public bool PauseMenuAcik;
	public bool QuiteMenuAcik;
	public bool RestartMenuAcik;
	public bool MainMenuAcik;

	public loadscreen lodlvl;

	/// <summary>
	/// The sign of a clip's speed sets its direction, so opening and closing a panel share one
	/// clip: 3 plays it forward and -1 plays it backward at a third of that rate.
	/// </summary>
	public float anmSpeed=3f;
	public float anmTersSpeed=-1f;

	// Use this for initialization
	void Start ()
	{
		
	}

	
	// Update is called once per frame
	void Update ()
	{
		if(OptionsAcik)
		{
			txtVol.text=sliderVol.value+"";
			// Sensitivity is shown as a percentage by multiplying by 10, so a slider value of 5
			// reads "50%".
			txtSens.text=sliderSens.value*10+"%";
		}
	}

	public void Resumesc()
	{
	}

	public void Restartsc()
	{
		anmPauseMenu.Play("anmPauseMenu"); 
		// The speed is set after Play, so the clip state just started runs backward while the
		// restart clip runs forward.
		anmPauseMenu["anmPauseMenu"].speed = anmTersSpeed;
		anmRestartMenu.Play("restartMenuAnm");
		anmRestartMenu["restartMenuAnm"].speed = anmSpeed;

		// sayYes and sayNo use this flag to decide which confirmation they are answering.
		RestartMenuAcik = true;
	}

	public void OptionsSc()
	{
		anmPauseMenu.Play("anmPauseMenu"); 
		anmPauseMenu["anmPauseMenu"].speed = anmTersSpeed;
		anmOptionsMenu.Play("optionsMenuanm");
		anmOptionsMenu["optionsMenuanm"].speed = anmSpeed;

		OptionsAcik = true;
	}

	public void MainMenusc()
	{
		anmPauseMenu.Play("anmPauseMenu"); 
		anmPauseMenu["anmPauseMenu"].speed = anmTersSpeed;
		anmMainMenu.Play("mainMenuAnm"); 
		anmMainMenu["mainMenuAnm"].speed = anmSpeed;

		MainMenuAcik = true;
	}

	public void QuiteMenusc()
	{
		anmQuitMenu.Play("QuiteMenuanm"); 
		anmQuitMenu["QuiteMenuanm"].speed = anmSpeed;
		anmPauseMenu.Play("anmPauseMenu"); 
		anmPauseMenu["anmPauseMenu"].speed = anmTersSpeed;

		QuiteMenuAcik = true;
	}

	public void sayYes()
	{
		// The flags are tested independently, so if several are set, each matching action runs in
		// turn.
		if(QuiteMenuAcik)
		{
			Application.Quit();
		}

		if(RestartMenuAcik)
		{
			// Restart and main menu both pass build index 1 to lodlvl.ChargementScene.
			lodlvl.ChargementScene(1);
		}

		if(MainMenuAcik)
		{
			lodlvl.ChargementScene(1);
		}

	}

	public void sayNo()
	{
		// Undoes QuiteMenusc by replaying both clips with their speeds swapped, and clears the
		// flag so a later sayYes no longer quits.
		if(QuiteMenuAcik)
		{
			anmQuitMenu.Play("QuiteMenuanm"); 
			anmQuitMenu["QuiteMenuanm"].speed = anmTersSpeed;
			anmPauseMenu.Play("anmPauseMenu"); 
			anmPauseMenu["anmPauseMenu"].speed = anmSpeed;

			QuiteMenuAcik = false;
		}

		if(RestartMenuAcik)
		{
			anmPauseMenu.Play("anmPauseMenu"); 
			anmPauseMenu["anmPauseMenu"].speed = anmSpeed;
			anmRestartMenu.Play("restartMenuAnm");
			anmRestartMenu["restartMenuAnm"].speed = anmTersSpeed;

			RestartMenuAcik = false;
		}
		if(MainMenuAcik)
		{
			anmPauseMenu.Play("anmPauseMenu"); 
			anmPauseMenu["anmPauseMenu"].speed = anmSpeed;
			anmMainMenu.Play("mainMenuAnm"); 
			anmMainMenu["mainMenuAnm"].speed = anmTersSpeed;

			MainMenuAcik = false;
		}
	}

	public void sayDone()
	{
	}

	public void sayDefault()
	{

		sliderVol.value=5f;
		// Both sliders go back to 5, which Update renders as "5" and "50%" while OptionsAcik is
		// set.
		sliderSens.value=5f;

	}

	public void sliderVolsc()
	{
		// Uses the same formatting as Update, but refreshes the label even when OptionsAcik is
		// false.
		txtVol.text=sliderVol.value+"";
	}

	public void sliderSenssc()
	{
		txtSens.text=sliderSens.value*10+"%";
	}
}
