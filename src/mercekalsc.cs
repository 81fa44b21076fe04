/*
 * Moves one object between the scene and the first slot of invencont. merceksbtn takes it when
 * mercekaick is 1. mercektak places it back and unlocks rotation in mercekturns. mercektak only
 * acts after merceksbtn, since only merceksbtn sets invencont.mercekalindi to 1.
 */
using UnityEngine;

public class mercekalsc : MonoBehaviour
{

    public inventorycontsl invencont;
    public mercekturnsc mercekturns;
    public GameObject mercekS;
    public GameObject butonmercekal;
    public GameObject mercektakobj;
    public GameObject mercektakbuton;
    public int mercekaick;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
     
    }


    public void merceksbtn()
    {
      
       


        if (mercekaick == 1)
        {
            mercekS.SetActive(false);
       butonmercekal.SetActive(false);
        invencont.invenonecont = 2;
        invencont.invenbuttonbir.image.overrideSprite= invencont.merceksprt;
        invencont.mercekalindi =1 ;
        invencont.invenonesp();
        }
    }


    public void mercektak()
    {
        if (invencont.mercekalindi == 1)
        {
            // mercekturnsc.Update rotates only while this flag is 1.
            mercekturns.mercektakildis = 1;
        mercektakobj.SetActive(true);
        mercektakbuton.SetActive(false);
        invencont.invenonecont = 0;
        invencont.invenbuttonbir.image.overrideSprite = invencont.emptysprt;
        invencont.mercekalindi = 0;
        invencont.invenonesp();
    }

    }

  

}
