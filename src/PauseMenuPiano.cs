/*
 * Drives the in-game pause menu: PauseStart loads the three stored profiles from GMControls, fills
 * the sliders from the profile marked to continue, and swaps to the pause canvas. Each sub-panel
 * opens by playing the pause panel's clip backwards and the panel's own clip forwards, and a flag
 * records which panel is up. sayYes and sayNo branch on those flags. The slider handlers apply
 * settings to the audio source and FirstPersonController, and copy them into whichever profile is
 * marked open. Only sayDone and quitting save profiles.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Characters.FirstPerson;
using UnityEngine.SceneManagement;

public class PauseMenuPiano : MonoBehaviour {

    #region VARIABLES

    public Animation anmPauseMenu;
    public Animation anmMainMenu;
    public Animation anmQuitMenu;
    public Animation anmOptionsMenu;
    public Animation anmRestartMenu;

    public GameControlS GMControls;
    public AudioSource audiSrc;
    public AnimationsConteiner anmcont;
    
    public GameObject canvasbir;
    public GameObject canvasiki;
    public GameObject canvasuc;
    public GameObject canvasPause;

    public FirstPersonController moveSet;

    public Slider sliderVol;
    public Slider sliderSens;
    public Slider sliderMove;

    public Text txtVol;
    public Text txtSens;
    public Text txtMove;

    /// <summary>
    /// A positive speed plays a clip forward at triple rate, and the negative one plays the same
    /// clip in reverse, so one clip both shows and hides a panel.
    /// </summary>
    public float anmSpeed = 3F;
    public float anmTersSpeed = -1F;
    /// <summary>
    /// The Acik flags say which panel is open; sayYes and sayNo act on every flag that is true.
    /// </summary>
    public bool OptionsAcik, PauseMenuAcik, QuiteMenuAcik, RestartMenuAcik, MainMenuAcik;

    public string SceneNameRestart;

    public loadscreen lodlvl;

    #endregion

    #region BASIC FUNCTIONS

    void Start() {
        
    }

    void Update() {

    }

    #endregion

    #region USED FUNCTIONS

    public void PauseStart() {

        GMControls.LoadOne();
        GMControls.LoadTwo();
        GMControls.LoadThree();

        // The profiles are checked in order one, two, three, so if more than one ProfContinue flag
        // is 1 the later profile overwrites the sliders and wins.
        if (GMControls.ProfContinueOne == 1) {
            sliderSens.value = GMControls.LookSensOnes;
            sliderMove.value = GMControls.MoveSensOnes;
            sliderVol.value = GMControls.SoundVolOnes;
        }
        if (GMControls.ProfContinueTwo == 1) {
            sliderSens.value = GMControls.LookSensTwos;
            sliderMove.value = GMControls.MoveSensTwos;
            sliderVol.value = GMControls.SoundVolTwos;
        }
        if (GMControls.ProfContinueThree == 1) {
            sliderSens.value = GMControls.LookSensThrees;
            sliderMove.value = GMControls.MoveSensThrees;
            sliderVol.value = GMControls.SoundVolThrees;
        }

        // Hides the gameplay canvas while the pause canvas is shown; Resumesc does the reverse and
        // plays the inventory entry animations.
        canvasbir.SetActive(false);
        canvasPause.SetActive(true);

        anmcont.invenanimcikis();
        anmcont.invenAnmObjCikis();

        // Calling the handlers here pushes the freshly loaded slider values into the audio source,
        // the controller and the labels.
        sliderVolsc();
        sliderMovesc();
        sliderSenssc();
    }

    public void Resumesc() {

        canvasbir.SetActive(true);
        canvasPause.SetActive(false);

        anmcont.invenanimgiris();
        anmcont.invenAnmObjGiris();
    }

    public void Restartsc() {

        anmPauseMenu.Play("anmPauseMenu");
        anmPauseMenu["anmPauseMenu"].speed = anmTersSpeed;

        anmRestartMenu.Play("restartMenuAnm");
        anmRestartMenu["restartMenuAnm"].speed = anmSpeed;

        RestartMenuAcik = true;
    }

    public void OptionsSc() {
        anmPauseMenu.Play("anmPauseMenu");
        anmPauseMenu["anmPauseMenu"].speed = anmTersSpeed;

        anmOptionsMenu.Play("optionsMenuanm");
        anmOptionsMenu["optionsMenuanm"].speed = anmSpeed;

        OptionsAcik = true;
    }

    public void MainMenusc() {

        anmPauseMenu.Play("anmPauseMenu");
        anmPauseMenu["anmPauseMenu"].speed = anmTersSpeed;

        anmMainMenu.Play("mainMenuAnm");
        anmMainMenu["mainMenuAnm"].speed = anmSpeed;

        MainMenuAcik = true;

    }

    public void QuiteMenusc() {

        anmQuitMenu.Play("QuiteMenuanm");
        anmQuitMenu["QuiteMenuanm"].speed = anmSpeed;

        anmPauseMenu.Play("anmPauseMenu");
        anmPauseMenu["anmPauseMenu"].speed = anmTersSpeed;

        QuiteMenuAcik = true;
    }

    /// <summary>
    /// Quitting first saves all three profiles, whether or not they are open. Restart passes 3 and
    /// main menu passes 1 to lodlvl.ChargementScene.
    /// </summary>
    public void sayYes() {

        if (QuiteMenuAcik) {
            GMControls.SaveOne();
            GMControls.SaveTwo();
            GMControls.SaveThree();

            Application.Quit();
        }

        if (RestartMenuAcik) {

            lodlvl.ChargementScene(3);

        }

        if (MainMenuAcik) {

            lodlvl.ChargementScene(1);

        }
    }

    /// <summary>
    /// Each open panel is reversed and the pause panel played forward again. The flag is cleared so
    /// a later sayYes no longer acts on that panel.
    /// </summary>
    public void sayNo() {

        if (QuiteMenuAcik) {

            anmQuitMenu.Play("QuiteMenuanm");
            anmQuitMenu["QuiteMenuanm"].speed = anmTersSpeed;

            anmPauseMenu.Play("anmPauseMenu");
            anmPauseMenu["anmPauseMenu"].speed = anmSpeed;

            QuiteMenuAcik = false;
        }

        if (RestartMenuAcik) {
            anmPauseMenu.Play("anmPauseMenu");
            anmPauseMenu["anmPauseMenu"].speed = anmSpeed;

            anmRestartMenu.Play("restartMenuAnm");
            anmRestartMenu["restartMenuAnm"].speed = anmTersSpeed;

            RestartMenuAcik = false;
        }

        if (MainMenuAcik) {

            anmPauseMenu.Play("anmPauseMenu");
            anmPauseMenu["anmPauseMenu"].speed = anmSpeed;

            anmMainMenu.Play("mainMenuAnm");
            anmMainMenu["mainMenuAnm"].speed = anmTersSpeed;

            MainMenuAcik = false;

        }

    }

    /// <summary>
    /// Closes options the same way, then saves only the profiles whose open flag is 1; the values
    /// were already copied in by the slider handlers.
    /// </summary>
    public void sayDone() {
        anmPauseMenu.Play("anmPauseMenu");
        anmPauseMenu["anmPauseMenu"].speed = anmSpeed;

        anmOptionsMenu.Play("optionsMenuanm");
        anmOptionsMenu["optionsMenuanm"].speed = anmTersSpeed;

        OptionsAcik = false;

        if (GMControls.profoneacik == 1) {
            GMControls.SaveOne();
        }
        if (GMControls.proftwoacik == 1) {
            GMControls.SaveTwo();
        }
        if (GMControls.profthreeacik == 1) {
            GMControls.SaveThree();
        }
    }

    /// <summary>
    /// Only the slider values change here. The audio, controller and profile fields follow when the
    /// slider handlers next run.
    /// </summary>
    public void sayDefault() {

        sliderVol.value = 10;
        sliderSens.value = 2;
        sliderMove.value = 5;

    }

    public void sliderVolsc() {

        // The slider value is divided by 10, so the default 10 gives volume 1.0 and 5 gives 0.5.
        audiSrc.volume = (sliderVol.value / 10);
        txtVol.text = sliderVol.value + "";

        if (GMControls.profoneacik == 1) {
            // Values land only in the in-memory profile fields; they persist when SaveOne, SaveTwo
            // or SaveThree is called.
            GMControls.SoundVolOnes = sliderVol.value;
        }
        if (GMControls.proftwoacik == 1) {
            GMControls.SoundVolTwos = sliderVol.value;
        }
        if (GMControls.profthreeacik == 1) {
            GMControls.SoundVolThrees = sliderVol.value;
        }
    }

    public void sliderSenssc() {

        // One slider drives both look axes equally.
        moveSet.m_MouseLook.XSensitivity = sliderSens.value;
        moveSet.m_MouseLook.YSensitivity = sliderSens.value;
        txtSens.text = sliderSens.value + "";

        if (GMControls.profoneacik == 1) {
            GMControls.LookSensOnes = sliderSens.value;
        }
        if (GMControls.proftwoacik == 1) {
            GMControls.LookSensTwos = sliderSens.value;
        }
        if (GMControls.profthreeacik == 1) {
            GMControls.LookSensThrees = sliderSens.value;
        }
    }

    public void sliderMovesc() {

        // Run and walk speed receive the same value, so running is no faster than walking.
        moveSet.m_RunSpeed = sliderMove.value;
        moveSet.m_WalkSpeed = sliderMove.value;
        txtMove.text = sliderMove.value + "";

        if (GMControls.profoneacik == 1) {
            GMControls.MoveSensOnes = sliderMove.value;
        }
        if (GMControls.proftwoacik == 1) {
            GMControls.MoveSensTwos = sliderMove.value;
        }
        if (GMControls.profthreeacik == 1) {
            GMControls.MoveSensThrees = sliderMove.value;
        }
    }

    #endregion

}
