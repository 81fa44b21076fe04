/*
 * Drives a pause menu. PauseStart loads the three profiles from GMControls, fills the volume, look
 * and move sliders, swaps the gameplay canvas for the pause canvas and applies the sliders.
 * Submenus slide in and out by playing clips at anmSpeed or at the negative anmTersSpeed. The
 * ...Acik flags record which confirm dialog is open, so sayYes and ConfirmNo know what to act on.
 * Slider handlers push values into the audio source, the FirstPersonController and each profile
 * whose ...acik flag is 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Characters.FirstPerson;
public class pauseElectrical : MonoBehaviour
{
    public Animation anmPauseMenu;
    public Animation anmMainMenu;
    public Animation anmQuitMenu;
    public Animation anmOptionsMenu;
    public Animation anmRestartMenu;
    public GameControlS GMControls;
    public AudioSource audiSrc;
    public animatonCanvasCont anmcont;
    public GameObject canvasbir;
    public GameObject canvasiki;
    public GameObject canvasuc;
    public GameObject canvasPause;
    public FirstPersonController moveSet;
    public Slider sliderVol, sliderSens, sliderMove;
    public Text txtVol, txtSens, txtMove;
    public bool OptionsAcik, PauseMenuAcik, QuiteMenuAcik, RestartMenuAcik, MainMenuAcik;
    public float anmSpeed = 3;
    public float anmTersSpeed = -1f;
    public string SceneNameRestart;
    public loadscreen SceneLoader;
   // Use this for initialization
void Start()
    {
        
    }
	
	// Update is called once per frame
	void Update ()
    {
      
	}
    public void PauseStart()
    {
        GMControls.LoadOne();
        GMControls.LoadTwo();
        GMControls.LoadThree();
        // The three checks run in order, so when more than one profile has ProfContinue at 1, the
        // last one's values end up in the sliders; when none does, the sliders keep their current
        // values.
        if (GMControls.ProfContinueOne ==1)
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


        // Running the three slider handlers here makes audio, look and move settings match the
        // sliders and writes them into the active profile fields.
        canvasbir.SetActive(false);
        canvasPause.SetActive(true);
        anmcont.invenanimcikis();
        anmcont.invenAnmObjCikis();
        sliderVolsc();
        sliderMovesc();
        sliderSenssc();

    }
    /// <summary>
    /// Undoes PauseStart's canvas swap and inventory animation steps.
    /// </summary>
    public void Resumesc()
    {
        anmcont.invenanimgiris();
        anmcont.invenAnmObjGiris();
        canvasbir.SetActive(true);
        canvasPause.SetActive(false);

    }
    /// <summary>
    /// The pause menu clip plays at anmTersSpeed (negative), so it runs backwards, while the
    /// restart dialog's clip plays forward at anmSpeed; RestartMenuAcik tells sayYes and ConfirmNo
    /// that this dialog is open.
    /// </summary>
    public void Restartsc()
    {
        anmPauseMenu.Play("anmPauseMenu");
        anmPauseMenu["anmPauseMenu"].speed = anmTersSpeed;

        anmRestartMenu.Play("restartMenuAnm");
        anmRestartMenu["restartMenuAnm"].speed = anmSpeed;
        RestartMenuAcik = true;

    }

    /// <summary>
    /// Same swap as Restartsc for the options panel, which sayDone closes rather than ConfirmNo.
    /// </summary>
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
    /// <summary>
    /// Each flag is checked on its own. The quit branch saves all three profiles before
    /// Application.Quit, and the restart and main-menu branches pass 4 and 1 to
    /// SceneLoader.ChargementScene.
    /// </summary>
    public void sayYes()
    {
        if (QuiteMenuAcik)
        {
            GMControls.SaveOne();
            GMControls.SaveTwo();
            GMControls.SaveThree();

            Application.Quit();
        }
        if(RestartMenuAcik)
        {
            SceneLoader.ChargementScene(4);
        }
        if (MainMenuAcik)
        {
            SceneLoader.ChargementScene(1);
        }

    }
    /// <summary>
    /// For each open dialog, reverses the swap made by the matching ...sc method and clears its
    /// flag, bringing the pause menu back.
    /// </summary>
    public void ConfirmNo()
    {
        if(QuiteMenuAcik)
        {
            anmQuitMenu.Play("QuiteMenuanm");
            anmQuitMenu["QuiteMenuanm"].speed = anmTersSpeed;

            anmPauseMenu.Play("anmPauseMenu");
            anmPauseMenu["anmPauseMenu"].speed = anmSpeed;

            QuiteMenuAcik = false;
        }
        if (RestartMenuAcik)
        {
            anmPauseMenu.Play("anmPauseMenu");
            anmPauseMenu["anmPauseMenu"].speed = anmSpeed;

            anmRestartMenu.Play("restartMenuAnm");
            anmRestartMenu["restartMenuAnm"].speed = anmTersSpeed;

            RestartMenuAcik = false;
        }
        if (MainMenuAcik)
        {
            anmPauseMenu.Play("anmPauseMenu");
            anmPauseMenu["anmPauseMenu"].speed = anmSpeed;

            anmMainMenu.Play("mainMenuAnm");
            anmMainMenu["mainMenuAnm"].speed = anmTersSpeed;

            MainMenuAcik = false;
        }
    }

    /// <summary>
    /// Closes options and saves each profile whose ...acik flag is 1, storing the values the slider
    /// handlers wrote into GMControls.
    /// </summary>
    public void sayDone()
    {
        anmPauseMenu.Play("anmPauseMenu");
        anmPauseMenu["anmPauseMenu"].speed = anmSpeed;

        anmOptionsMenu.Play("optionsMenuanm");
        anmOptionsMenu["optionsMenuanm"].speed = anmTersSpeed;

        OptionsAcik = false;
        if (GMControls.profoneacik==1)
        GMControls.SaveOne();
        if (GMControls.proftwoacik==1)
        GMControls.SaveTwo();
        if (GMControls.profthreeacik==1)
        GMControls.SaveThree();
    }

    /// <summary>
    /// Sets volume 10, sensitivity 2 and move 5 on the sliders; the settings themselves follow when
    /// the slider handlers run.
    /// </summary>
    public void sayDefault()
    {
        sliderVol.value = 10;
        sliderSens.value = 2;
        sliderMove.value = 5;
        
    }
    public void sliderVolsc()
    {
        // Divides by 10, so a slider value of 10 gives volume 1.0 and 5 gives 0.5.
        audiSrc.volume = (sliderVol.value / 10);
        txtVol.text = sliderVol.value + "";

        // Every profile whose flag is 1 is updated, so more than one can change at once.
        if (GMControls.profoneacik==1)
            GMControls.SoundVolOnes = sliderVol.value;
        if (GMControls.proftwoacik == 1)
            GMControls.SoundVolTwos = sliderVol.value;
        if (GMControls.profthreeacik == 1)
            GMControls.SoundVolThrees = sliderVol.value;

    }
    public void sliderSenssc()
    {
        // One value drives both mouse axes.
        moveSet.m_MouseLook.XSensitivity = sliderSens.value;
        moveSet.m_MouseLook.YSensitivity = sliderSens.value;
        txtSens.text = sliderSens.value+"";

        if (GMControls.profoneacik==1)
            GMControls.LookSensOnes = sliderSens.value;
        if (GMControls.proftwoacik == 1)
            GMControls.LookSensTwos = sliderSens.value;
        if (GMControls.profthreeacik == 1)
            GMControls.LookSensThrees = sliderSens.value;

    }
    public void sliderMovesc()
    {
        // Both speeds are the slider value plus 5, so the default 5 gives 10 and 0 gives 5.
        moveSet.m_RunSpeed= sliderMove.value+5;
        moveSet.m_WalkSpeed=sliderMove.value + 5;
        txtMove.text=sliderMove.value+"";

        if (GMControls.profoneacik==1)
            GMControls.MoveSensOnes = sliderMove.value;
        if (GMControls.proftwoacik == 1)
            GMControls.MoveSensTwos = sliderMove.value;
        if (GMControls.profthreeacik == 1)
            GMControls.MoveSensThrees = sliderMove.value;

    }
}
