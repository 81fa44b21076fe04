/*
 * Runs the in-game pause menu. PauseStart and Resumesc swap canvasbir and canvasuc against
 * canvasPause and call anmcont's matching animation methods. The submenu methods play the pause
 * panel's clip backward and a submenu's clip forward, and raise an ...Acik flag. sayYes acts on
 * those flags: it quits, reloads the active scene or loads scene 1 through lodlvl. sayNo and
 * sayDone reverse the clips and clear the flags. The slider methods push their values into audiSrc
 * and into the first-person controller's mouse look and movement speeds.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityStandardAssets.Characters.FirstPerson;

public class pauseGeneralSc : MonoBehaviour
{
	public Animation anmPauseMenu;
	public Animation anmMainMenu;
	public Animation anmQuitMenu;
	public Animation anmOptionsMenu;
	public Animation anmRestartMenu;

	/// <summary>
	/// The sign of each clip's speed chooses its direction: 3 opens a panel quickly, and -1 plays
	/// the same clip backward.
	/// </summary>
	public float anmSpeed=3f;
	public float anmTersSpeed=-1f;

	public AudioSource audiSrc;
	public AnimationsConteiner anmcont;
	public GameObject canvasbir;
	public GameObject canvasiki;
	public GameObject canvasuc;
	public GameObject canvasPause;

	public RigidbodyFirstPersonController moveSet;

	public Slider sliderVol;
	public Slider sliderSens;
	public Slider sliderMove;

	public Text txtVol;
	public Text txtSens;
	public Text txtMove;

	public bool OptionsAcik;
	public bool PauseMenuAcik;
	public bool QuiteMenuAcik;
	public bool RestartMenuAcik;
	public bool MainMenuAcik;

	public string SceneNameRestart;

	public loadscreen lodlvl;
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
			// The sensitivity label multiplies by 10, so 5 reads "50%".
			txtSens.text=sliderSens.value*10+"%";
		}
	}

	public void PauseStart()
	{
		// canvasiki is left untouched by both PauseStart and Resumesc.
		canvasbir.SetActive(false);
		canvasuc.SetActive(false);
		canvasPause.SetActive(true);
		anmcont.invenanimcikis();
	}

	public void Resumesc()
	{
		canvasbir.SetActive(true);
		canvasuc.SetActive(true);
		canvasPause.SetActive(false);
		anmcont.invenanimgiris();
	}

	public void Restartsc()
	{
		anmPauseMenu.Play("anmPauseMenu"); 
		anmPauseMenu["anmPauseMenu"].speed = anmTersSpeed;
		anmRestartMenu.Play("restartMenuAnm");
		anmRestartMenu["restartMenuAnm"].speed = anmSpeed;

		// sayYes and sayNo read this flag to know which prompt is being answered.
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
		// Each flag is tested separately, so any that are set have their actions run in order.
		if(QuiteMenuAcik)
		{
			Application.Quit();
		}

		// Restart loads this scene again; main menu loads scene index 1.
		if(RestartMenuAcik)
		{
			lodlvl.ChargementScene(SceneManager.GetActiveScene().buildIndex);
		}

		if(MainMenuAcik)
		{
			lodlvl.ChargementScene(1);
		}

	}

	/// <summary>
	/// Each open prompt is closed by replaying its clips with the speeds swapped and clearing its
	/// flag.
	/// </summary>
	public void sayNo()
	{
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

	/// <summary>
	/// Closes options the same way; clearing OptionsAcik also stops Update from rewriting the
	/// labels.
	/// </summary>
	public void sayDone()
	{
		anmPauseMenu.Play("anmPauseMenu"); 
		anmPauseMenu["anmPauseMenu"].speed = anmSpeed;
		anmOptionsMenu.Play("optionsMenuanm");
		anmOptionsMenu["optionsMenuanm"].speed = anmTersSpeed;

		OptionsAcik = false;
	}

	public void sayDefault()
	{

		// Only the two slider values change here; sliderMove keeps its value.
		sliderVol.value=5f;
		sliderSens.value=5f;

	}

	public void sliderVolsc()
	{
		txtVol.text=sliderVol.value+"";
		// This volume slider uses a 0 to 10 scale: 5 gives 0.5.
		audiSrc.volume = sliderVol.value/10;
	}

	public void sliderSenssc()
	{
		txtSens.text=sliderSens.value*10+"%";
		// One value drives both look axes; a slider at 2 gives sensitivity 2 and the label "20%".
		moveSet.mouseLook.XSensitivity = sliderSens.value;
		moveSet.mouseLook.YSensitivity = sliderSens.value;
	}

	public void sliderMovesc()
	{

		txtMove.text=sliderMove.value+"";

		// Forward, backward and strafe speeds all take the same slider value.
		moveSet.movementSettings.ForwardSpeed = sliderMove.value;
		moveSet.movementSettings.BackwardSpeed = sliderMove.value;
      	moveSet.movementSettings.StrafeSpeed = sliderMove.value;
	}
}
