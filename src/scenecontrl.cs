/*
 * Prepares the profile menu when the scene wakes. It loads all three profiles into GameControlS,
 * gives default settings to any profile whose acik flag is 0, and clears every continue flag. It
 * poses the objects of each profile flagged 1 as already opened, then saves all three profiles.
 * The quit methods save one profile each and quit.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class scenecontrl : MonoBehaviour
{
    /// <summary>
    /// Awake calls this straight away, so it has to be assigned before the scene starts.
    /// </summary>
    public GameControlS gmcntrl;

    public GameObject profonekutusolkapak;
    public GameObject profonekutusagkapak;
    public GameObject profonekutukey;
    public GameObject profoneevsolkapi;
    public GameObject profoneevsagkapi;
    public GameObject profoneevmaybe;
    public GameObject profoneevtepemaybe;
    public GameObject profoneevkeykapi;
    public GameObject partcleone;
    public Renderer rendone;
    public Material matdiamon;

    public GameObject proftwokutusolkapak;
    public GameObject proftwokutusagkapak;
    public GameObject proftwokutukey;
    public GameObject proftwoevsolkapi;
    public GameObject proftwoevsagkapi;
    public GameObject proftwoevmaybe;
    public GameObject proftwoevtepemaybe;
    public GameObject proftwoevkeykapi;
    public GameObject partcltwo;
    public Renderer rendtwo;

    public GameObject profthreekutusolkapak;
    public GameObject profthreekutusagkapak;
    public GameObject profthreekutukey;
    public GameObject profthreeevsolkapi;
    public GameObject profthreeevsagkapi;
    public GameObject profthreeevmaybe;
    public GameObject profthreeevtepemaybe;
    public GameObject profthreeevkeykapi;
    public GameObject partclthree;
    public Renderer rendthree;

    void Start()
    {
        // Keeps the screen from dimming or locking while this scene runs.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

    }

    private void Awake()
    {
        // Loading comes first so the checks below see saved flags; with no save file, a profile
        // keeps whatever values the shared object already held.
        gmcntrl.LoadOne();
        gmcntrl.LoadTwo();
        gmcntrl.LoadThree();

        // Defaults are volume 10, move 5 and look 2; the volume sliders divide by 10, so 10 means
        // full volume.
        if (gmcntrl.profoneacik == 0)
        {
            gmcntrl.SoundVolOnes = 10;
            gmcntrl.MoveSensOnes = 5;
            gmcntrl.LookSensOnes = 2;
        }
        if (gmcntrl.proftwoacik == 0)
        {
            gmcntrl.SoundVolTwos = 10;
            gmcntrl.MoveSensTwos = 5;
            gmcntrl.LookSensTwos = 2;
        }
        if (gmcntrl.profthreeacik == 0)
        {
            gmcntrl.SoundVolThrees = 10;
            gmcntrl.MoveSensThrees = 5;
            gmcntrl.LookSensThrees = 2;
        }

        // Continue flags are cleared on every visit to this scene, and the Save calls below write
        // those zeros to disk.
        gmcntrl.ProfContinueOne = 0;
        gmcntrl.ProfContinueTwo = 0;
        gmcntrl.ProfContinueThree = 0;

        // A flag of 1 poses profile one as opened: lids rotated to 225 and 135 on z, key hidden,
        // doors turned to 120 and 240 on y, extras shown, particles off and the diamond material
        // applied; any other value leaves the scene as built.
        if (gmcntrl.profoneacik == 1)
        {
            profonekutusolkapak.transform.localEulerAngles = new Vector3(0, 0, 225);
            profonekutusagkapak.transform.localEulerAngles = new Vector3(0, 0, 135);
            profonekutukey.SetActive(false);
            profoneevkeykapi.SetActive(true);
            profoneevsolkapi.transform.localEulerAngles = new Vector3(0, 120, 0);
            profoneevsagkapi.transform.localEulerAngles = new Vector3(0, 240, 0);
            profoneevtepemaybe.SetActive(true);
            partcleone.SetActive(false);
            rendone.material = matdiamon;
        }
        if (gmcntrl.proftwoacik == 1)
        {
            proftwokutusolkapak.transform.localEulerAngles = new Vector3(0, 0, 225);
            proftwokutusagkapak.transform.localEulerAngles = new Vector3(0, 0, 135);
            proftwokutukey.SetActive(false);
            proftwoevkeykapi.SetActive(true);
            proftwoevsolkapi.transform.localEulerAngles = new Vector3(0, 120, 0);
            proftwoevsagkapi.transform.localEulerAngles = new Vector3(0, 240, 0);
            proftwoevtepemaybe.SetActive(true);
            partcltwo.SetActive(false);
            rendtwo.material = matdiamon;
        }
        if (gmcntrl.profthreeacik == 1)
        {
            profthreekutusolkapak.transform.localEulerAngles = new Vector3(0, 0, 225);
            profthreekutusagkapak.transform.localEulerAngles = new Vector3(0, 0, 135);
            profthreekutukey.SetActive(false);
            profthreeevkeykapi.SetActive(true);
            profthreeevsolkapi.transform.localEulerAngles = new Vector3(0, 120, 0);
            profthreeevsagkapi.transform.localEulerAngles = new Vector3(0, 240, 0);
            profthreeevtepemaybe.SetActive(true);
            partclthree.SetActive(false);
            rendthree.material = matdiamon;
        }
        // Saving after all changes stores the defaults and cleared flags, and creates a file for
        // any profile that had none.
        gmcntrl.SaveOne();
        gmcntrl.SaveTwo();
        gmcntrl.SaveThree();


    }
    void Update()
    {

    }

    public void profonesplay()
    {

    }

    public void proftwosplay()
    {

    }

    public void profthreesplay()
    {

    }

    /// <summary>
    /// Saves only profile one, then quits; Application.Quit does nothing in the editor, where the
    /// log line shows the call.
    /// </summary>
    public void quitonec()
    {
        gmcntrl.SaveOne();
        Application.Quit();
        Debug.Log("quitgame");
    }
    public void quittwoc()
    {
        gmcntrl.SaveTwo();
        Application.Quit();
        Debug.Log("quitgame");
    }
    public void quitthreec()
    {
        gmcntrl.SaveThree();
        Application.Quit();
        Debug.Log("quitgame");
    }

}
