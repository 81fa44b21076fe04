/*
 * Holds the puzzle-progress flags and shows context buttons. Each Conts method activates one
 * button only while its matching flag is still 0, so finished steps no longer offer a button.
 * backButtonConts hides all thirteen buttons at once. AnimationPackBAse calls it when a door
 * sequence ends, and also writes machUcAcildi and machDortAcildi there.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class butonControllBase : MonoBehaviour
{
    public AnimationPackBAse anmPackBas;
    public GameObject venusAlBt,venusTakBt,MarsAlBt,MarsTakBt,MercuryAlBt,MercuryTakBt,NeptuneAlBt,NeptuneTakBt;
    public GameObject bicakAlVenusBt,bicakTakVenusBt,bicakTakMarsBt,bicakTakNeptuneBt,bicakTakMercuryBt;
    /// <summary>
    /// machUcAcildi and machDortAcildi are set to 1 by AnimationPackBAse when the matching door
    /// cutscene finishes.
    /// </summary>
    public int machBirAcildi,machikiAcildi,machUcAcildi,machDortAcildi;
    public int venusAlindi,venusTakildi,MercuryAlindi,MercuryTakildi,MarsAlindi,MarsTakildi,NeptuneAlindi,NeptuneTakildi;
    public int bicakVenusAlindi,bicakVenusTakildi,bicakMarsTakildi,bicakMercuryTakildi,bicakNeptuneTakildi;
    public int etextAcik,  stextAcik,  ntextAcik,  wtextAcik;
    void Start()
    {
    }

   
    void Update()
    {
        
    }








    /// <summary>
    /// The knife methods follow the same rule as the planet ones below: a nonzero flag leaves the
    /// button as it is.
    /// </summary>
    public void BicakVenusAlConts()
    {
        if (bicakVenusAlindi == 0)
        {
            bicakAlVenusBt.SetActive(true);
        }
    }
    public void BicakVenusTakConts()
    {
        if (bicakVenusTakildi == 0)
        {
            bicakTakVenusBt.SetActive(true);
        }

    }
    public void BicakMarsTakConts()
    {
        if (bicakMarsTakildi == 0)
        {
            bicakTakMarsBt.SetActive(true);
        }
    }
    public void BicakNeptuneTakConts()
    {
        if (bicakNeptuneTakildi == 0)
        {
            bicakTakNeptuneBt.SetActive(true);
        }
    }
    public void BicakMercuryTakConts()
    {
        if (bicakMercuryTakildi == 0)
        {
            bicakTakMercuryBt.SetActive(true);
        }
    }




    public void venusAlConts()
    {
        if (venusAlindi == 0)
        {
            venusAlBt.SetActive(true);
        }
    }

    
    public void venusTakConts()
    {
        if (venusTakildi == 0)
        {
            venusTakBt.SetActive(true);
        }
    }
    public void mercuryAlConts()
    {
        if (MercuryAlindi == 0)
        {
            MercuryAlBt.SetActive(true);
        }
    }
    public void mercuryTakConts()
    {
        if (MercuryTakildi == 0)
        {
            MercuryTakBt.SetActive(true);
        }
    }
    public void neptuneAlConts()
    {
        if (NeptuneAlindi==0)
        {
            NeptuneAlBt.SetActive(true);
        }
    }    
    public void neptuneTakConts()
    {
        if (NeptuneTakildi == 0)
        {
            NeptuneTakBt.SetActive(true);
        }
    }
    public void marsAlConts()
    {
        if (MarsAlindi == 0)
        {
            MarsAlBt.SetActive(true);
        }
    }
    public void marsTakConts()
    {
        if (MarsTakildi == 0)
        {
            MarsTakBt.SetActive(true);
        }
    }
    /// <summary>
    /// Turns off every button listed in the two GameObject fields, whatever their flags, so calling
    /// it after any Conts method clears the screen of take/place choices.
    /// </summary>
    public void backButtonConts()
    {
        venusAlBt.SetActive(false);
        venusTakBt.SetActive(false);
        MarsAlBt.SetActive(false);
        MarsTakBt.SetActive(false);
        MercuryAlBt.SetActive(false);
        MercuryTakBt.SetActive(false);
        NeptuneAlBt.SetActive(false);
        NeptuneTakBt.SetActive(false);
        bicakAlVenusBt.SetActive(false);
        bicakTakVenusBt.SetActive(false);
        bicakTakMarsBt.SetActive(false);
        bicakTakNeptuneBt.SetActive(false);
        bicakTakMercuryBt.SetActive(false);
        
    }
}
