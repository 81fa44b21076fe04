/*
 * Sends the player onward from a hub trigger. It hides a canvas, disables the box, plays the save
 * animation and reloads the three profiles, then waits 2.5 seconds. For each profile whose
 * continue flag is 1, it maps that profile's even level counter to a scene, loads the scene and
 * advances the counter to the next odd value before saving. Counters 0, 2, 4 and 6 lead to scenes
 * 3, 4, 5 and 6. Any other counter loads nothing for that profile.
 */
using UnityEngine;
using System.Collections;

public class ChangeSceneBaseScene : MonoBehaviour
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
    /// <summary>
    /// The parameter shares the field's name but is never read. Changedelay disables the field
    /// itself.
    /// </summary>
    void OnTriggerEnter(Collider changeScenebox)
    {
        StartCoroutine(Changedelay());

    }
    IEnumerator Changedelay()
    {
        canvasclosebir.SetActive(false);
        anmCan.invenanimcikis();
        // This runs before the first yield, so the box is disabled inside the same StartCoroutine
        // call as the trigger event.
        changeScenebox.enabled = false;
        yield return new WaitForSeconds(0.2f);

        anmSaving.Play("CheckPointAnm");
        anmSaving["CheckPointAnm"].speed = 0.4f;
        // The reloads happen before the 2.5-second wait, so the checks below see whatever values
        // these calls leave in GMcontrols.
        GMcontrols.LoadOne();
        GMcontrols.LoadTwo();
        GMcontrols.LoadThree();
        yield return new WaitForSeconds(2.5f);
        // The four ifs run in order, but each one sets the counter to an odd value, so at most one
        // fires per profile. Example: counter 2 loads scene 4 and becomes 3, and the later tests
        // for 4 and 6 then fail. If more than one profile has its flag at 1, ChargementScene is
        // called once for each matching profile.
        if (GMcontrols.ProfContinueOne == 1)
        {
            if (GMcontrols.profOneLvlCont == 0)
            {
                loadscren.ChargementScene(3);
                // The new counter is set and saved after the scene request, within the same frame.
                GMcontrols.profOneLvlCont = 1;
                GMcontrols.SaveOne();
            }
            if (GMcontrols.profOneLvlCont == 2)
            {
                loadscren.ChargementScene(4);
                GMcontrols.profOneLvlCont = 3;
                GMcontrols.SaveOne();
            }
            if (GMcontrols.profOneLvlCont == 4)
            {
                loadscren.ChargementScene(5);
                GMcontrols.profOneLvlCont = 5;
                GMcontrols.SaveOne();
            }
            if (GMcontrols.profOneLvlCont == 6)
            {
                loadscren.ChargementScene(6);
                GMcontrols.profOneLvlCont = 7;
                GMcontrols.SaveOne();
            }
        }
        // The second profile uses the same mapping and is checked after the first has already
        // requested its scene.
        if (GMcontrols.ProfContinueTwo == 1)
        {
            if (GMcontrols.profTwoLvlCont == 0)
            {
                loadscren.ChargementScene(3);
                GMcontrols.profTwoLvlCont = 1;
                GMcontrols.SaveTwo();
            }
            if (GMcontrols.profTwoLvlCont == 2)
            {
                loadscren.ChargementScene(4);
                GMcontrols.profTwoLvlCont = 3;
                GMcontrols.SaveTwo();
            }
            if (GMcontrols.profTwoLvlCont == 4)
            {
                loadscren.ChargementScene(5);
                GMcontrols.profTwoLvlCont = 5;
                GMcontrols.SaveTwo();
            }
            if (GMcontrols.profTwoLvlCont == 6)
            {
                loadscren.ChargementScene(6);
                GMcontrols.profTwoLvlCont = 7;
                GMcontrols.SaveTwo();
            }
        }
        // The third profile uses the same mapping. An odd counter such as 3, or a value above 6,
        // leaves it untouched and unsaved.
        if (GMcontrols.ProfContinueThree == 1)
        {
            if (GMcontrols.profThreeLvlCont == 0)
            {
                loadscren.ChargementScene(3);
                GMcontrols.profThreeLvlCont = 1;
                GMcontrols.SaveThree();
            }
            if (GMcontrols.profThreeLvlCont == 2)
            {
                loadscren.ChargementScene(4);
                GMcontrols.profThreeLvlCont = 3;
                GMcontrols.SaveThree();
            }
            if (GMcontrols.profThreeLvlCont == 4)
            {
                loadscren.ChargementScene(5);
                GMcontrols.profThreeLvlCont = 5;
                GMcontrols.SaveThree();
            }
            if (GMcontrols.profThreeLvlCont == 6)
            {
                loadscren.ChargementScene(6);
                GMcontrols.profThreeLvlCont = 7;
                GMcontrols.SaveThree();
            }
        }
      
    }
}
