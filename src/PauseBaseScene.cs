/*
 * Runs the in-game pause menu and its settings panel. PauseStart reloads the profiles, fills the
 * sliders from each profile whose continue flag is 1, swaps the main canvas for the pause canvas
 * and applies the slider values. The menu buttons slide the pause panel out and a sub-panel in and
 * set a matching flag, which sayYes and sayNo then act on. The slider handlers push their values
 * to the audio source and the first-person controller, and into the profile marked open by its
 * acik flag.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityStandardAssets.Characters.FirstPerson;

public class PauseBaseScene : MonoBehaviour {
	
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
	
	public Slider sliderVol;
	public Slider sliderSens;
	public Slider sliderMove;
	
	public Text txtVol;
	public Text txtSens;
	public Text txtMove;

	public bool OptionsAcik = false;
	public bool PauseMenuAcik = false;
	public bool QuiteMenuAcik = false;
	public bool RestartMenuAcik;
	public bool MainMenuAcik;

	public string SceneNameRestart;
	public loadscreen lodlvl;

	/// <summary>
	/// This is the forward speed used to open panels; the negative anmTersSpeed runs the same clips
	/// backward to close them.
	/// </summary>
	public float anmSpeed = 3f;
	public float anmTersSpeed = -1f;

	// Use this for initialization
	void Start () {
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// If more than one continue flag is 1, later blocks overwrite the sliders, so the values of
	/// profile three win over those of two and one.
	/// </summary>
	public void PauseStart(){
		
		GMControls.LoadOne ();
		GMControls.LoadTwo ();
		GMControls.LoadThree ();
		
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


		// The slider values are applied explicitly below so the controller, the audio and the
		// labels match the loaded profile before any slider is moved.
		canvasbir.SetActive (false);

		canvasPause.SetActive (true);
		
		anmcont.invenanimcikis ();
		anmcont.invenAnmObjCikis ();
		
		sliderVolsc ();
		sliderMovesc ();
		sliderSenssc ();


		
		
	}


	public void Resumesc(){

		canvasbir.SetActive (true);
		
		canvasPause.SetActive (false);
		
		anmcont.invenanimgiris ();
		anmcont.invenAnmObjGiris ();
		
	}

	/// <summary>
	/// Sets RestartMenuAcik so that sayYes and sayNo know which dialog is open; OptionsSc,
	/// MainMenusc and QuiteMenusc follow the same pattern.
	/// </summary>
	public void Restartsc(){
		
		anmPauseMenu.Play ("anmPauseMenu");
		anmPauseMenu ["anmPauseMenu"].speed = anmTersSpeed;
		
		anmRestartMenu.Play ("restartMenuAnm");
		anmRestartMenu ["restartMenuAnm"].speed = anmSpeed;
		
		RestartMenuAcik = true;
		
	}
	
	public void OptionsSc(){
		
		anmPauseMenu.Play ("anmPauseMenu");
		anmPauseMenu ["anmPauseMenu"].speed = anmTersSpeed;
		
		anmOptionsMenu.Play ("optionsMenuanm");
		anmOptionsMenu ["optionsMenuanm"].speed = anmSpeed;
		
		OptionsAcik = true;
		
		
	}
	
	public void MainMenusc(){
		
		anmPauseMenu.Play ("anmPauseMenu");
		anmPauseMenu ["anmPauseMenu"].speed = anmTersSpeed;
		
		anmMainMenu.Play ("mainMenuAnm");
		anmMainMenu ["mainMenuAnm"].speed = anmSpeed;
		
		MainMenuAcik = true;
		
	}
	
	public void QuiteMenusc(){
		
		anmQuitMenu.Play ("QuiteMenuanm");
		anmQuitMenu ["QuiteMenuanm"].speed = anmSpeed;
		
		anmPauseMenu.Play ("anmPauseMenu");
		anmPauseMenu ["anmPauseMenu"].speed = anmTersSpeed;
		
		QuiteMenuAcik = true;
		
	}
	/// <summary>
	/// The flags are checked independently, so if more than one is set, each matching action runs
	/// in turn.
	/// </summary>
	public void sayYes(){
		
		
		
		// All three profiles are saved before Application.Quit, whatever their open flags are.
		if(QuiteMenuAcik){
			
			GMControls.SaveOne ();
			GMControls.SaveTwo ();
			GMControls.SaveThree ();
			
			Application.Quit();	
			
		}
		
		if(RestartMenuAcik){
			
			
			
			// Restart reloads scene index 2, while the main menu button loads index 1.
			lodlvl.ChargementScene (2);
			
		}
		
		if(MainMenuAcik){
			
			lodlvl.ChargementScene (1);
			
		}
		
	}
	
	/// <summary>
	/// Closes whichever sub-panel is open by replaying its clip at the reverse speed and the pause
	/// panel at forward speed, then clears that flag.
	/// </summary>
	public void sayNo(){
		
		if(QuiteMenuAcik){
			
			
			anmQuitMenu.Play ("QuiteMenuanm");
			anmQuitMenu ["QuiteMenuanm"].speed = anmTersSpeed;
			
			anmPauseMenu.Play ("anmPauseMenu");
			anmPauseMenu ["anmPauseMenu"].speed = anmSpeed;
			
			QuiteMenuAcik = false;
			
		}
		
		if(RestartMenuAcik){
			
			anmPauseMenu.Play ("anmPauseMenu");
			anmPauseMenu ["anmPauseMenu"].speed = anmSpeed;
			
			
			anmRestartMenu.Play ("restartMenuAnm");
			anmRestartMenu ["restartMenuAnm"].speed = anmTersSpeed;
			
			
			RestartMenuAcik = false;
			
		}
		
		if(MainMenuAcik){
			
			
			anmPauseMenu.Play ("anmPauseMenu");
			anmPauseMenu ["anmPauseMenu"].speed = anmSpeed;
			
			anmMainMenu.Play ("mainMenuAnm");
			
			anmMainMenu ["mainMenuAnm"].speed = anmTersSpeed;
			
			MainMenuAcik = false;
			
		}
		
		
	}
	
	/// <summary>
	/// Closes the options panel and saves only the profiles whose open flag is 1, so the values the
	/// slider handlers stored are kept.
	/// </summary>
	public void sayDone(){
		
		
		anmPauseMenu.Play ("anmPauseMenu");
		anmPauseMenu ["anmPauseMenu"].speed = anmSpeed;
		
		anmOptionsMenu.Play ("optionsMenuanm");
		anmOptionsMenu ["optionsMenuanm"].speed = anmTersSpeed;
		
		OptionsAcik=false;
		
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
	/// Only the slider values change here; the audio, the controller and the profile fields are
	/// updated by the slider handlers.
	/// </summary>
	public void sayDefault(){
		
		sliderVol.value = 10f;
		
		sliderSens.value = 2f;
		
		sliderMove.value = 5f;
		
		
	}
	
	public void sliderVolsc(){
		
		// The slider value is divided by 10, so 10 gives full volume 1.0 and 5 gives 0.5.
		audiSrc.volume = sliderVol.value / 10f;
		
		txtVol.text = sliderVol.value + "";
		
		// Values are written by the open flag, not by the continue flag that PauseStart reads.
		if (GMControls.profoneacik == 1) {
			
			GMControls.SoundVolOnes = sliderVol.value;
			
		}
		
		if (GMControls.proftwoacik == 1) {
			
			GMControls.SoundVolTwos = sliderVol.value;
			
		}
		
		if (GMControls.profthreeacik == 1) {
			
			GMControls.SoundVolThrees = sliderVol.value;
			
		}
		
		
		
		
	}
	
	public void sliderSenssc(){
		
		
		
		// One slider drives both axes, so horizontal and vertical look sensitivity stay equal.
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
	
	public void sliderMovesc(){
		
		// Walking and running share one value; for example, slider 5 sets both speeds to 5.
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
	
}
