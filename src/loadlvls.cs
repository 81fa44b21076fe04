/*
 * At scene start, loads all three saved profiles. Any profile whose open flag is 0 gets default
 * sound volume 10, move sensitivity 5 and look sensitivity 2. It then clears all three continue
 * flags, plays a sound and a slowed color animation, and saves the three profiles. After six more
 * seconds it loads scene 1.
 */
using UnityEngine;
using System.Collections;

public class loadlvls : MonoBehaviour {

    public Animation anms;
    public loadscreen loadsc;
    public GameControlS GMContrls;
    public AudioClip audiclp;
    public AudioSource audiSrc;

    public float delayTime = 6.0f;
      
    IEnumerator Start () {

        GMContrls.LoadOne ();
        GMContrls.LoadTwo ();
        GMContrls.LoadThree ();

        yield return new WaitForSeconds(0.2f);

        if (GMContrls.profoneacik == 0) {

            GMContrls.SoundVolOnes = 10f;
            GMContrls.MoveSensOnes = 5.0f;
            GMContrls.LookSensOnes = 2.0f;
        }

        if (GMContrls.proftwoacik == 0) {

            GMContrls.SoundVolTwos = 10f;
            GMContrls.MoveSensTwos = 5.0f;
            GMContrls.LookSensTwos = 2.0f;
        }

        if (GMContrls.profthreeacik == 0) {

            GMContrls.SoundVolThrees = 10f;
            GMContrls.MoveSensThrees = 5.0f;
            GMContrls.LookSensThrees = 2.0f;
        }

        // Continue flags are cleared for every profile, opened or not, before the save below.
        GMContrls.ProfContinueOne = 0;
        GMContrls.ProfContinueTwo = 0;
        GMContrls.ProfContinueThree = 0;

        yield return new WaitForSeconds(0.5f);

        audiSrc.PlayOneShot (audiclp, 1.0f);
        anms.Play ("coloranmiki");
        // At speed 0.2 the clip plays at one fifth of its normal rate.
        anms ["coloranmiki"].speed = 0.2f;

        GMContrls.SaveOne ();
        GMContrls.SaveTwo ();
        GMContrls.SaveThree ();

        yield return new WaitForSeconds(6.0f);
        loadsc.ChargementScene (1);
    }
}
