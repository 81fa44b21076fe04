/*
 * Runs a checkpoint when any collider enters the trigger. It hides a canvas, plays the save
 * animation at reduced speed and writes level value 5 into each profile whose continue flag is 1,
 * saving it. After a total wait of 2.7 seconds it loads scene 5.
 */
using UnityEngine;
using System.Collections;

public class ChangeSceneBaseOptical : MonoBehaviour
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
        // Disabled before the coroutine starts. If this box is the trigger, later entries cannot
        // begin a second save and load.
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
        // Each profile is tested on its own. With two flags at 1, both counters become 5 and both
        // are saved.
        if (GMcontrols.ProfContinueOne == 1)
        {
            GMcontrols.profOneLvlCont = 5;
            GMcontrols.SaveOne();
        }
        if (GMcontrols.ProfContinueTwo == 1)
        {
            GMcontrols.profTwoLvlCont = 5;
            GMcontrols.SaveTwo();
        }
        if (GMcontrols.ProfContinueThree == 1)
        {
            GMcontrols.profThreeLvlCont = 5;
            GMcontrols.SaveThree();
        }
        // This wait also gives the 0.4-speed save animation time to play before loadscren is
        // called.
        yield return new WaitForSeconds(2.5f);
        loadscren.ChargementScene(5);

    }
}
