/*
 * Runs a checkpoint and scene change when any collider enters the trigger. The coroutine hides a
 * canvas and reloads all three profiles through GMcontrols. It then plays a slowed save animation
 * and writes level value 3 into each profile whose continue flag is 1, saving that profile. After
 * about 2.7 seconds in total it asks loadscren for scene 4.
 */
using UnityEngine;
using System.Collections;

public class ChangeSceneBaseElectircal : MonoBehaviour
{
    public GameControlS GMcontrols;
    public GameObject canvasclosebir;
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
        // The incoming collider is never inspected, so any entry counts. If changeScenebox is this
        // trigger, disabling it first stops a second entry from starting another copy of the
        // coroutine.
        changeScenebox.enabled = false;
        StartCoroutine(Changedelay());
    }
    IEnumerator Changedelay()
    {
        canvasclosebir.SetActive(false);
        anmCan.invenanimcikis();
        yield return new WaitForSeconds(0.2f);
        GMcontrols.LoadOne();
        GMcontrols.LoadTwo();
        GMcontrols.LoadThree();
        anmSaving.Play("CheckPointAnm");
        // The speed is set on the clip's state just after Play. At 0.4 the clip runs at 40
        // percent, so it lasts 2.5 times its authored length.
        anmSaving["CheckPointAnm"].speed = 0.4f;
        // The three checks are independent, so every profile with its flag at 1 gets the same
        // value and its own save.
        if (GMcontrols.ProfContinueOne == 1)
        {
            GMcontrols.profOneLvlCont = 3;
            GMcontrols.SaveOne();
        }
        if (GMcontrols.ProfContinueTwo == 1)
        {
            GMcontrols.profTwoLvlCont = 3;
            GMcontrols.SaveTwo();
        }
        if (GMcontrols.ProfContinueThree == 1)
        {
            GMcontrols.profThreeLvlCont = 3;
            GMcontrols.SaveThree();
        }
            yield return new WaitForSeconds(2.5f);
            loadscren.ChargementScene(4);

    }
}
