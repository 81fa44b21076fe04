/*
 * Sets groups of renderers to their first materials and then, once kutumachnscrpt sets machacildi
 * to 1, plays one timed sequence that swaps each group to its second material. Start gives the 45
 * kapaksphere renderers mat1 and gives the machtus, machlamp, machtup and machsgrt groups their
 * matching first materials. Update checks three flags each frame and starts the machacildis
 * coroutine a single time. The coroutine mixes clips on anms and anms2 with material swaps and
 * mount changes on camflw, then ends by calling camflw.backbutton.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class gamecontrol : MonoBehaviour
{
    /// <summary>
    /// Start trigger written from outside: kutumachnscrpt sets it to 1 once both its tpokey and
    /// sgrtokey are true, and Update acts only on the value 1.
    /// </summary>
    public int machacildi;
    public Animation anms;
    public Animation anms2;
    public Material mat1;
    public Material mat2;
    public camerafollow camflw;
    
    public GameObject backbts;
    /// <summary>
    /// Set to 1 three seconds into machacildis. Together with machbasladi it keeps Update from
    /// starting the sequence again, and nothing in this class sets it back to 0.
    /// </summary>
    public int anmsifirla;
    /// <summary>
    /// Set in the same frame the coroutine starts, so the Update check fails on every later frame,
    /// even before anmsifirla turns 1 three seconds later.
    /// </summary>
    private bool machbasladi;
    /// <summary>
    /// One field per sphere. machacildis switches them to mat2 in four batches: 1 to 9, 10 to 18,
    /// 19 to 27, and 28 to 45.
    /// </summary>
    public Renderer kapaksphere1;
    public Renderer kapaksphere2;
    public Renderer kapaksphere3;
    public Renderer kapaksphere4;
    public Renderer kapaksphere5;
    public Renderer kapaksphere6;
    public Renderer kapaksphere7;
    public Renderer kapaksphere8;
    public Renderer kapaksphere9;
    public Renderer kapaksphere10;
    public Renderer kapaksphere11;
    public Renderer kapaksphere12;
    public Renderer kapaksphere13;
    public Renderer kapaksphere14;
    public Renderer kapaksphere15;
    public Renderer kapaksphere16;
    public Renderer kapaksphere17;
    public Renderer kapaksphere18;
    public Renderer kapaksphere19;
    public Renderer kapaksphere20;
    public Renderer kapaksphere21;
    public Renderer kapaksphere22;
    public Renderer kapaksphere23;
    public Renderer kapaksphere24;
    public Renderer kapaksphere25;
    public Renderer kapaksphere26;
    public Renderer kapaksphere27;
    public Renderer kapaksphere28;
    public Renderer kapaksphere29;
    public Renderer kapaksphere30;
    public Renderer kapaksphere31;
    public Renderer kapaksphere32;
    public Renderer kapaksphere33;
    public Renderer kapaksphere34;
    public Renderer kapaksphere35;
    public Renderer kapaksphere36;
    public Renderer kapaksphere37;
    public Renderer kapaksphere38;
    public Renderer kapaksphere39;
    public Renderer kapaksphere40;
    public Renderer kapaksphere41;
    public Renderer kapaksphere42;
    public Renderer kapaksphere43;
    public Renderer kapaksphere44;
    public Renderer kapaksphere45;
    /// <summary>
    /// Each renderer group below uses a material pair in the same way: the first material is set in
    /// Start and the second in machacildis.
    /// </summary>
    public Material matmac1;
    public Material matmac2;
    public Renderer machtus1;
    public Renderer machtus2;
    public Renderer machtus3;
    public Renderer machtus4;
    public Renderer machtus5;

    public Material mattup1;
    public Material mattup2;
    public Renderer machtup1;
    public Renderer machtup2;
    public Renderer machtup3;
    public Renderer machtup4;
    public Renderer machtup5;

    public Material matlamp1;
    public Material matlamp2;
    public Renderer machlamp1;
    public Renderer machlamp2;
    public Renderer machlamp3;
    public Renderer machlamp4;
    public Renderer machlamp5;
    public Renderer machlamp6;
    public Renderer machlamp7;
    public Renderer machlamp8;
    public Renderer machlamp9;
    public Renderer machlamp10;
    public Renderer machlamp11;
    public Renderer machlamp12;
    public Renderer machlamp13;
    public Renderer machlamp14;
    public Renderer machlamp15;
    public Material matsgrt1;
    public Material matsgrt2;
    public Renderer machsgrt1;
    public Renderer machsgrt2;
    public Renderer machsgrt3;
    public Renderer machsgrt4;
    public Renderer machsgrt5;

    // Start is called before the first frame update
    void Start()
    {
        // Every renderer field has to be assigned in the Inspector. The first empty one throws,
        // and the assignments after it in Start are skipped.
        kapaksphere1.material = mat1;
        kapaksphere2.material = mat1;
        kapaksphere3.material = mat1;
        kapaksphere4.material = mat1;
        kapaksphere5.material = mat1;
        kapaksphere6.material = mat1;
        kapaksphere7.material = mat1;
        kapaksphere8.material = mat1;
        kapaksphere9.material = mat1;
        kapaksphere10.material = mat1;
        kapaksphere11.material = mat1;
        kapaksphere12.material = mat1;
        kapaksphere13.material = mat1;
        kapaksphere14.material = mat1;
        kapaksphere15.material = mat1;
        kapaksphere16.material = mat1;
        kapaksphere17.material = mat1;
        kapaksphere18.material = mat1;
        kapaksphere19.material = mat1;
        kapaksphere20.material = mat1;
        kapaksphere21.material = mat1;
        kapaksphere22.material = mat1;
        kapaksphere23.material = mat1;
        kapaksphere24.material = mat1;
        kapaksphere25.material = mat1;
        kapaksphere26.material = mat1;
        kapaksphere27.material = mat1;
        kapaksphere28.material = mat1;
        kapaksphere29.material = mat1;
        kapaksphere30.material = mat1;
        kapaksphere31.material = mat1;
        kapaksphere32.material = mat1;
        kapaksphere33.material = mat1;
        kapaksphere34.material = mat1;
        kapaksphere35.material = mat1;
        kapaksphere36.material = mat1;
        kapaksphere37.material = mat1;
        kapaksphere38.material = mat1;
        kapaksphere39.material = mat1;
        kapaksphere40.material = mat1;
        kapaksphere41.material = mat1;
        kapaksphere42.material = mat1;
        kapaksphere43.material = mat1;
        kapaksphere44.material = mat1;
        kapaksphere45.material = mat1;
        machtus1.material = matmac1;
        machtus2.material = matmac1;
        machtus3.material = matmac1;
        machtus4.material = matmac1;
        machtus5.material = matmac1;
        machlamp1.material = matlamp1;
        machlamp2.material = matlamp1;
        machlamp3.material = matlamp1;
        machlamp4.material = matlamp1;
        machlamp5.material = matlamp1;
        machlamp6.material = matlamp1;
        machlamp7.material = matlamp1;
        machlamp8.material = matlamp1;
        machlamp9.material = matlamp1;
        machlamp10.material = matlamp1;
        machlamp11.material = matlamp1;
        machlamp12.material = matlamp1;
        machlamp13.material = matlamp1;
        machlamp14.material = matlamp1;
        machlamp15.material = matlamp1;
        machtup1.material = mattup1;
        machtup2.material = mattup1;
        machtup3.material = mattup1;
        machtup4.material = mattup1;
        machtup5.material = mattup1;
        machsgrt1.material = matsgrt1;
        machsgrt2.material = matsgrt1;
        machsgrt3.material = matsgrt1;
        machsgrt4.material = matsgrt1;
        machsgrt5.material = matsgrt1;
    }

    // Update is called once per frame
    void Update()
    {
        // All three conditions must hold. machbasladi is set before StartCoroutine, so the very
        // next frame cannot launch a second copy while the first is still waiting.
        if (machacildi == 1 && anmsifirla == 0 && !machbasladi)
        {
            machbasladi = true;
            StartCoroutine(machacildis());
            
        }
    }
    /// <summary>
    /// Runs for about 47 seconds of scaled game time: the waits of 1, 2, 6, 5, 5, 2, 3, 3, 3, 6, 4,
    /// 1, 3, 2 and 1 seconds add up to 47, so changes to Time.timeScale stretch or shrink the whole
    /// show.
    /// </summary>
    IEnumerator machacildis()
    {

        // anahtargozanm plays on anms2 at normal speed before anything else changes.
        anms2.Play("anahtargozanm");
        anms2["anahtargozanm"].speed = 1f;
        yield return new WaitForSeconds(1f);
        // Switches the camerafollow mount to machsgrtbl for the steps that follow. normalMount
        // comes back only at the very end.
        camflw.currentMount = camflw.machsgrtbl;
        yield return new WaitForSeconds(2f);
        anmsifirla = 1;
        anms.Play("machacilisanm1");
        // A speed of 0.2 plays the clip at one fifth of its rate, so a 1 second clip lasts 5
        // seconds. The four later clips on anms use the same rate.
        anms["machacilisanm1"].speed = 0.2f;
        yield return new WaitForSeconds(6f);
        // The machsgrt group gets its second material six seconds after machacilisanm1 starts.
        machsgrt1.material = matsgrt2;
        machsgrt2.material = matsgrt2;
        machsgrt3.material = matsgrt2;
        machsgrt4.material = matsgrt2;
        machsgrt5.material = matsgrt2;
        yield return new WaitForSeconds(5f);
        // Every later clip plays on the same anms component, and Play with its default mode stops
        // whatever clip is still running in that layer.
        anms.Play("machacilisanm2");
        anms["machacilisanm2"].speed = 0.2f;
        yield return new WaitForSeconds(5f);
        machtus1.material = matmac2;
        machtus2.material = matmac2;
        machtus3.material = matmac2;
        machtus4.material = matmac2;
        machtus5.material = matmac2;
        yield return new WaitForSeconds(2f);
        // All fifteen lamps swap at once, 21 seconds after the coroutine began (1+2+6+5+5+2).
        machlamp1.material = matlamp2;
        machlamp2.material = matlamp2;
        machlamp3.material = matlamp2;
        machlamp4.material = matlamp2;
        machlamp5.material = matlamp2;
        machlamp6.material = matlamp2;
        machlamp7.material = matlamp2;
        machlamp8.material = matlamp2;
        machlamp9.material = matlamp2;
        machlamp10.material = matlamp2;
        machlamp11.material = matlamp2;
        machlamp12.material = matlamp2;
        machlamp13.material = matlamp2;
        machlamp14.material = matlamp2;
        machlamp15.material = matlamp2;
        yield return new WaitForSeconds(3f);
        anms.Play("machacilisanm3");
        anms["machacilisanm3"].speed = 0.2f;
        yield return new WaitForSeconds(3f);
        machtup1.material = mattup2;
        machtup2.material = mattup2;
        machtup3.material = mattup2;
        machtup4.material = mattup2;
        machtup5.material = mattup2;
        yield return new WaitForSeconds(3f);
        anms.Play("machacilisanm4");
        anms["machacilisanm4"].speed = 0.2f;
        yield return new WaitForSeconds(6f);
        
        // The kapaksphere swaps begin 36 seconds in. The four batches land at 36, 41, 44 and 46
        // seconds.
        kapaksphere1.material = mat2;
        kapaksphere9.material = mat2;
        kapaksphere2.material = mat2;
        kapaksphere3.material = mat2;
        kapaksphere4.material = mat2;
        kapaksphere5.material = mat2;
        kapaksphere6.material = mat2;
        kapaksphere7.material = mat2;
        kapaksphere8.material = mat2;

        yield return new WaitForSeconds(4f);
        anms.Play("machacilisanm5");
        anms["machacilisanm5"].speed = 0.2f;
        yield return new WaitForSeconds(1f);

        kapaksphere10.material = mat2;
        kapaksphere11.material = mat2;
        kapaksphere12.material = mat2;
        kapaksphere13.material = mat2;
        kapaksphere14.material = mat2;
        kapaksphere15.material = mat2;
        kapaksphere16.material = mat2;
        kapaksphere17.material = mat2;
        kapaksphere18.material = mat2;
        
        yield return new WaitForSeconds(3f);
        kapaksphere19.material = mat2;
        kapaksphere20.material = mat2;
        kapaksphere21.material = mat2;
        kapaksphere22.material = mat2;
        kapaksphere23.material = mat2;
        kapaksphere24.material = mat2;
        kapaksphere25.material = mat2;
        kapaksphere26.material = mat2;
        kapaksphere27.material = mat2;

        yield return new WaitForSeconds(2f);
        // Last group, 28 to 45.
        kapaksphere28.material = mat2;
        kapaksphere29.material = mat2;
        kapaksphere30.material = mat2;
        kapaksphere31.material = mat2;
        kapaksphere32.material = mat2;
        kapaksphere33.material = mat2;
        kapaksphere34.material = mat2;
        kapaksphere35.material = mat2;
        kapaksphere36.material = mat2;
        kapaksphere37.material = mat2;
        kapaksphere38.material = mat2;
        kapaksphere39.material = mat2;
        kapaksphere40.material = mat2;
        kapaksphere41.material = mat2;
        kapaksphere42.material = mat2;
        kapaksphere43.material = mat2;
        kapaksphere44.material = mat2;
        kapaksphere45.material = mat2;
        yield return new WaitForSeconds(1f);
        // After the last batch, the mount returns to normalMount and backbutton runs. Since no
        // flag is reset here, the sequence does not play again.
        camflw.currentMount = camflw.normalMount;
        camflw.backbutton();
    }
}
