/*
 * Runs the last checkpoint when any collider enters the trigger. It hides a canvas, plays a slowed
 * save animation and writes level value 7 into every profile whose continue flag is 1, saving each
 * one. It then loads scene 6 after 0.2 plus 2.5 seconds of waiting.
 */
using UnityEngine;
using System.Collections;

public class ChangeSceneBaseLast : MonoBehaviour
{
    public GameObject canvasclosebir;
    public GameControlS GMcontrols;
    public animatonCanvasCont anmCan;
    public loadscreen loadscren;
    public BoxCollider changeScenebox;
    public Animation anmSaving;

    void Start()
    {
    }

    void Update()
    {

    }
    void OnTriggerEnter(Collider other)
    {
        // This runs before the coroutine starts. If this box is the trigger, a repeat entry cannot
        // queue a second save and load.
        changeScenebox.enabled = false;
        StartCoroutine(Changedelay());
    }
    IEnumerator Changedelay()
    {
        canvasclosebir.SetActive(false);
        anmCan.invenanimcikis();
        yield return new WaitForSeconds(0.2f);
        anmSaving.Play("CheckPointAnm");
        anmSaving["CheckPointAnm"].speed = 0.4f;
        // The flags are read as GMcontrols holds them at this moment, because nothing is reloaded
        // first. A profile with its flag at 0 is left unchanged and unsaved.
        if (GMcontrols.ProfContinueOne == 1)
        {
            GMcontrols.profOneLvlCont = 7;
            GMcontrols.SaveOne();
        }
        if (GMcontrols.ProfContinueTwo == 1)
        {
            GMcontrols.profTwoLvlCont = 7;
            GMcontrols.SaveTwo();
        }
        if (GMcontrols.ProfContinueThree == 1)
        {
            GMcontrols.profThreeLvlCont = 7;
            GMcontrols.SaveThree();
        }
        // Scene 6 is requested 2.7 seconds after the trigger, whether or not any profile matched.
        yield return new WaitForSeconds(2.5f);
        loadscren.ChargementScene(6);

    }
}
