/*
 * Runs a five-button combination puzzle plus a check button. tuss1 to tuss5 each step their own
 * counter up three presses from its base value (0, 5, 10, 15, 20 by default) and back. Each press
 * lights one more of the button's three lamps with mat3, and the wrap puts all three back to mat1.
 * tuss6 compares the five counters and, on a match, starts bolumbir once, which plays ten tup
 * clips 2.05 seconds apart.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;

public class machnecont : MonoBehaviour
{
    /// <summary>
    /// The counters are floats but only ever hold whole numbers, so the == checks against integers
    /// compare exactly.
    /// </summary>
    public float tus1;
    public Animation anim;
    public Animation anim1;
    public Animation anim2;
    public Animation anim3;
    public Animation anim4;
    public Animation anim5;
    
    public Animation tup1s;
    public Animation tup2s;
    public Animation tup3s;
    public Animation tup4s;
    public Animation tup5s;

    /// <summary>
    /// The default bases keep each counter in its own range: tus2 runs 5 to 8, tus3 10 to 13, tus4
    /// 15 to 18, and tus5 20 to 23.
    /// </summary>
    public float tus2 = 5f;
    public float tus3 = 10f;
    public float tus4 = 15f;
    public float tus5 = 20f;
    /// <summary>
    /// All six button clips play at four times their normal rate.
    /// </summary>
    public float animspeedtus = 4f;
    public int bolumcont;
   
    public Material mat1;
    public Material mat2;
    public Material mat3;
    public Renderer rendlamp1;
    public Renderer rendlamp2;
    public Renderer rendlamp3;
    public Renderer rendlamp4;
    public Renderer rendlamp5;
    public Renderer rendlamp6;
    public Renderer rendlamp7;
    public Renderer rendlamp8;
    public Renderer rendlamp9;
    public Renderer rendlamp10;
    public Renderer rendlamp11;
    public Renderer rendlamp12;
    public Renderer rendlamp13;
    public Renderer rendlamp14;
    public Renderer rendlamp15;
    
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
         
    }
    public void tuss1()
    {
        anim.Play("tusan1");
        anim["tusan1"].speed = animspeedtus;
        // tus1 starts at 0 and counts to 3; the fourth press puts it back to 0 and its three lamps
        // out (mat1). Press n lights lamp n.
        if (tus1 < 3f)
        {
            tus1++;
        }
        else
        {
            tus1 = 0f;
            rendlamp1.material = mat1;
            rendlamp2.material = mat1;
            rendlamp3.material = mat1;
        }
        
        // Lamps are not cleared on each press, so after two presses lamps 1 and 2 both show mat3;
        // only the wrap resets them.
        if (tus1 == 1)
        {
            rendlamp1.material = mat3;
        }
        if(tus1 == 2)
        {
            rendlamp2.material = mat3;
        }
        if(tus1 == 3)
        {
            rendlamp3.material = mat3;
        }
    }
    
    public void tuss2()
    {
        anim1.Play("tusan2");
        anim1["tusan2"].speed= animspeedtus;
        // Starting from 5, presses one to three give 6, 7 and 8 and light lamps 4, 5 and 6. The
        // fourth press finds 8, which is not below 8, so it resets to 5 and returns the three
        // lamps to mat1.
        if (tus2 < 8f)
        {
            tus2++;
        }
        else
        {
            tus2 = 5f;
            rendlamp4.material = mat1;
            rendlamp5.material = mat1;
            rendlamp6.material = mat1;
        }
        
       
        if(tus2 == 6)
        {
            rendlamp4.material = mat3;
        }
        if(tus2 == 7)
        {
            rendlamp5.material = mat3;
        }
        if(tus2 == 8)
        {
            rendlamp6.material = mat3;
        }
    }
    
    public void tuss3()
    {
        anim2.Play("tusan3");
        anim2["tusan3"].speed = animspeedtus;
        // Same cycle from 10: the values 11, 12 and 13 light lamps 7 to 9, and the fourth press
        // returns the counter to 10.
        if (tus3 < 13f)
        {
            tus3++;
        }
        else
        {
            tus3 = 10f;
            rendlamp7.material = mat1;
            rendlamp8.material = mat1;
            rendlamp9.material = mat1;
        }
        
       
        if (tus3 == 11)
        {
            rendlamp7.material = mat3;
        }
        if (tus3 == 12)
        {
            rendlamp8.material = mat3;
        }
        if (tus3 == 13)
        {
            rendlamp9.material = mat3;
        }
    }
    
    public void tuss4()
    {
        anim3.Play("tusan4");
        anim3["tusan4"].speed = animspeedtus;
        // tus4 starts at 15 and counts to 18, then starts again.
        if (tus4 < 18f)
        {
            tus4++;
        }
        else
        {
            tus4 = 15f;
            rendlamp10.material = mat1;
            rendlamp11.material = mat1;
            rendlamp12.material = mat1;
        }
        
       
        // The values 16, 17 and 18 light lamps 10 to 12. The combination needs 18, with all three
        // lamps lit.
        if (tus4 == 16)
        {
            rendlamp10.material = mat3;
        }
        if (tus4 == 17)
        {
            rendlamp11.material = mat3;
        }
        if (tus4 == 18)
        {
            rendlamp12.material = mat3;
        }
    }
    
    public void tuss5()
    {
        anim4.Play("tusan5");
        anim4["tusan5"].speed = animspeedtus;
        // tus5 runs 21, 22 and 23 for lamps 13 to 15. The combination needs 21, the first press of
        // a cycle.
        if (tus5 < 23f)
        {
            tus5++;
        }
        else
        {
            tus5 = 20f;
            rendlamp13.material = mat1;
            rendlamp14.material = mat1;
            rendlamp15.material = mat1;
        }
        
       
        if (tus5 == 21)
        {
            rendlamp13.material = mat3;
        }
        if (tus5 == 22)
        {
            rendlamp14.material = mat3;
        }
        if (tus5 == 23)
        {
            rendlamp15.material = mat3;
        }
    }
    
    public void tuss6()
    {
        // The combination is checked only when button six is pressed, after its own clip starts;
        // pressing buttons one to five alone never starts anything.
        anim5.Play("tusan6");
        anim5["tusan6"].speed = animspeedtus;
        // The pattern needed is 2, 3, 1, 3, 1 presses on buttons 1 to 5 (for example tus2 5 plus 3
        // is 8). A count pressed past its third press starts again, so an overshoot can be
        // pressed round. The sequence starts once.
        if (bolumcont == 0 && tus1 == 2 && tus2 == 8 && tus3 == 11 && tus4 == 18 && tus5 == 21)
        {
            bolumcont = 1;
            StartCoroutine(bolumbir());
        }
    }
    /// <summary>
    /// Plays ten clips on five Animation components, each starting 2.05 seconds after the previous
    /// one, so tup51 begins 9 × 2.05 = 18.45 seconds after the match. On the same component, a new
    /// Play stops the clip before it.
    /// </summary>
    IEnumerator bolumbir()
    {
        tup1s.Play("tup1");
        yield return new WaitForSeconds(2.05f);
        tup1s.Play("tup2");
        yield return new WaitForSeconds(2.05f);
        tup2s.Play("tup21");
        yield return new WaitForSeconds(2.05f);
        tup2s.Play("tup22");
        yield return new WaitForSeconds(2.05f);
        tup2s.Play("tup23");
        yield return new WaitForSeconds(2.05f);
        tup3s.Play("tup31");
        yield return new WaitForSeconds(2.05f);
        tup4s.Play("tup41");
        yield return new WaitForSeconds(2.05f);
        tup4s.Play("tup42");
        yield return new WaitForSeconds(2.05f);
        tup4s.Play("tup43");
        yield return new WaitForSeconds(2.05f);
        tup5s.Play("tup51");
    }
}
