/*
 * Pause menu tied to three profile slots in GMControls. PauseStart loads all three slots, copies
 * look, move and volume from each slot whose ProfContinue flag is 1 into the sliders, and then
 * applies them. Submenus open and close by playing legacy clips forward at anmSpeed or backward at
 * anmTersSpeed, with ...Acik flags that sayYes and sayNo act on. Each slider method applies its
 * value to audiSrc or the FirstPersonController and writes it into every slot whose prof...acik
 * flag is 1. sayDone saves the open slots, and quitting through sayYes saves all three.
 */
using UnityEngine;
using UnityEngine.UI;

public class pauseOptical : MonoBehaviour
{
	public Animation anmPauseMenu;
	public Animation anmMainMenu;
	public Animation anmQuitMenu;
	public Animation anmOptionsMenu;
	public Animation anmRestartMenu;

    /// <summary>
    /// ProfContinue flags pick which slots PauseStart reads from; profoneacik, proftwoacik and
    /// profthreeacik pick which slots the sliders write to and sayDone saves.
    /// </summary>
    public GameControlS GMControls;

	public float anmSpeed=3f;
	public float anmTersSpeed=-1f;

	public AudioSource audiSrc;
	public animatonCanvasCont anmcont;
	public GameObject canvasbir;
	public GameObject canvasiki;
	public GameObject canvasuc;
	public GameObject canvasPause;

	public UnityStandardAssets.Characters.FirstPerson.FirstPersonController moveSet;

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

	void Update ()
	{
		
	}

	public void PauseStart()
	{
        // All three slots are loaded before their fields are read below.
        GMControls.LoadOne();
        GMControls.LoadTwo();
        GMControls.LoadThree();

        // The checks run in order, so if several flags are 1, the later slot's values overwrite
        // the earlier ones and slot three wins.
        if (GMControls.ProfContinueOne == 1)
        {
            sliderSens.value = GMControls.LookSensOnes;
            sliderMove.value = GMControls.MoveSensOnes;
            sliderVol.value = GMControls.SoundVolOnes;
        }

        if (GMControls.ProfContinueTwo == 1)
        {
            sliderSens.value = GMControls.LookSensTwos;
            sliderMove.value = GMControls.MoveSensTwos;
            sliderVol.value = GMControls.SoundVolTwos;
        }

        if (GMControls.ProfContinueThree == 1)
        {
            sliderSens.value = GMControls.LookSensThrees;
            sliderMove.value = GMControls.MoveSensThrees;
            sliderVol.value = GMControls.SoundVolThrees;
        }
		canvasbir.SetActive(false);
		canvasPause.SetActive(true);
		anmcont.invenanimcikis();
		anmcont.invenAnmObjCikis();

		// These run after the sliders are set, so the loaded values reach audio, look and
		// movement, and are written back into the open slots.
		sliderVolsc();
		sliderMovesc();
		sliderSenssc();
	}

	public void Resumesc()
	{
		canvasbir.SetActive(true);
		canvasPause.SetActive(false);
		anmcont.invenanimgiris();
		anmcont.invenAnmObjGiris();
	}

	public void Restartsc()
	{
		anmPauseMenu.Play("anmPauseMenu"); 
		anmPauseMenu["anmPauseMenu"].speed = anmTersSpeed;
		anmRestartMenu.Play("restartMenuAnm");
		anmRestartMenu["restartMenuAnm"].speed = anmSpeed;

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
        if (QuiteMenuAcik)
        {
            // Saves all three slots, whether or not they are open, before quitting.
            GMControls.SaveOne();
            GMControls.SaveTwo();
            GMControls.SaveThree();
            Application.Quit();
        }

		if(RestartMenuAcik)
		{
			// Restart loads build index 5; main menu loads index 1.
			lodlvl.ChargementScene(5);
		}

		if(MainMenuAcik)
		{
			lodlvl.ChargementScene(1);

		}

	}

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

	public void sayDone()
	{
		anmPauseMenu.Play("anmPauseMenu"); 
		anmPauseMenu["anmPauseMenu"].speed = anmSpeed;
		anmOptionsMenu.Play("optionsMenuanm");
		anmOptionsMenu["optionsMenuanm"].speed = anmTersSpeed;

		// Clearing the flag closes options; the open slots are then saved with the values the
		// sliders last wrote into them.
		OptionsAcik = false;

        if (GMControls.profoneacik == 1)
        {
            GMControls.SaveOne();
        }

        if (GMControls.proftwoacik == 1)
        {
            GMControls.SaveTwo();
        }

        if(GMControls.profthreeacik==1)
        {
            GMControls.SaveThree();
        }

    }

	public void sayDefault()
	{

		// Defaults: volume 10 gives audiSrc a volume of 1.0, sensitivity 2, and move 5 gives walk
		// and run speed 10.
		sliderVol.value=10f;
		sliderSens.value=2f;
		sliderMove.value=5f;

	}

	public void sliderVolsc()
	{
		// Maps the 0 to 10 slider onto the 0 to 1 audio volume; 10 gives 1.0.
		audiSrc.volume = sliderVol.value/10;
		txtVol.text=sliderVol.value+"";

        if (GMControls.profoneacik == 1)
        {
            // Each open slot receives the value, so with two slots open both are updated.
            GMControls.SoundVolOnes = sliderVol.value;
        }

        if(GMControls.proftwoacik==1)
        {
            GMControls.SoundVolTwos = sliderVol.value;
        }

        if (GMControls.profthreeacik == 1)
        {
            GMControls.SoundVolThrees = sliderVol.value;
        }
	}

	public void sliderSenssc()
	{
		moveSet.m_MouseLook.XSensitivity = sliderSens.value;
		moveSet.m_MouseLook.YSensitivity = sliderSens.value;

		// This label shows the raw value, not the percentage used in pauseGeneralSc.
		txtSens.text = sliderSens.value + "";

        if (GMControls.profoneacik == 1)
        {
            GMControls.LookSensOnes = sliderSens.value;
        }
        if (GMControls.proftwoacik == 1)
        {
            GMControls.LookSensTwos = sliderSens.value;
        }
        if (GMControls.profthreeacik == 1)
        {
            GMControls.LookSensThrees = sliderSens.value;
        }
    }

	public void sliderMovesc()
	{
		// Walk and run share one speed offset by 5: slider 0 gives 5, and slider 5 gives 10.
		moveSet.m_RunSpeed = sliderMove.value+5;
		moveSet.m_WalkSpeed = sliderMove.value+5;

		txtMove.text=sliderMove.value+"";

        // Stores the raw slider value without the +5 offset, so reapplying it through this method
        // gives the same speed.
        if (GMControls.profoneacik == 1)
        {
            GMControls.MoveSensOnes = sliderMove.value;
        }

        if (GMControls.proftwoacik == 1)
        {
            GMControls.MoveSensTwos = sliderMove.value;
        }

        if (GMControls.profthreeacik == 1)
        {
            GMControls.MoveSensThrees = sliderMove.value;
        }
    }
}
