/*
 * Records piano key presses as a digit string and watches the last six digits for two codes. Each
 * code is checked only while its enable flag is 1 and fires its notebook animation once. The Tus
 * methods are the entry points for the keys, and Update does the matching.
 */
using UnityEngine;
using UnityEngine.UI;

public class pianoPassWords : MonoBehaviour
{
    public string inputs;
    public string TrueString,TrueStringİki;
    /// <summary>
    /// Only digits 1–7 can ever be appended, one per Tus method.
    /// </summary>
    public string Paswordd = "432715";
    public string Pasworddİki = "432745";
    public int kitapcalbir;
    public int kitapcaliki;
    public AnmNoteBook anmnotebooks;
    public int animBirStop,animikiStop;

    public void TusBir()
    {
        inputs = inputs + "1";

    }
    public void Tusİki()
    {
        inputs = inputs + "2";

    }
    public void TusUc()
    {
        inputs = inputs + "3";

    }
    public void TusDort()
    {
        inputs = inputs + "4";

    }
    public void TusBes()
    {
        inputs = inputs + "5";

    }
    public void TusAlti()
    {
        inputs = inputs + "6";

    }
    public void TusYedi()
    {
        inputs = inputs + "7";

    }
    void Start()
    {
     
    }

    // Update is called once per frame
    void Update()
    {
        // The length guard keeps Substring(inputs.Length - 6) from getting a negative start. For
        // example, "1432715" yields "432715", which matches Paswordd.
        if(inputs.Length > 5)
        {
            if (kitapcalbir == 1)
            {
                TrueString = inputs.Substring(inputs.Length - 6);
                if (TrueString == Paswordd && animBirStop == 0)
                {
                    
                    // Setting kitapcalbir to 2 stops this branch from being entered again;
                    // animBirStop blocks a repeat as well.
                    kitapcalbir = 2;
                    anmnotebooks.clockDonus();
                    kitapcalbir = 2;
                    animBirStop = 1;
                }
            }
            
            if (kitapcaliki == 1)
            {
                TrueStringİki = inputs.Substring(inputs.Length - 6);
                if (TrueStringİki == Pasworddİki&&animikiStop == 0)
                {
                    anmnotebooks.AnmNoteBookiki();
                    // animikiStop makes the second code fire AnmNoteBookiki only once, even though
                    // inputs still ends with the code on later frames.
                    animikiStop = 1;
                }
            }

        }
    }
}
