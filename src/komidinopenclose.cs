using UnityEngine;

/// <summary>
/// Opens the nightstand for camrotpiano, which only moves the camera. Each method plays that
/// drawer's (or the cupboard's) opening clip at double speed with the drawer sound, as
/// cameraFolowOptical does for the desk drawers.
/// </summary>
public class komidinopenclose : MonoBehaviour
{
    //cekmece
    public Animation anmCekmeceBir;
    public Animation anmCekmeceiki;
    public Animation anmCekmeceUc;
    public Animation anmDolap;
    public AudioClip cekmeceac;//audio clip
    public AudioSource cekmeceSrc;//audio source

    public void komidinbiracil()
    {
        Ac(anmCekmeceBir, "komidinBirCekm");
    }
    public void komidinikiacil()
    {
        Ac(anmCekmeceiki, "komidinikiCekm");
    }
    public void komidinucacil()
    {
        Ac(anmCekmeceUc, "komidinUcCekm");
    }
    public void komidindolaps()
    {
        Ac(anmDolap, "komidinDolap");
    }
    void Ac(Animation anm, string clip)
    {
        //cekmecenin animasyonunu ac
        anm.Play(clip);
        anm[clip].speed = 2f;
        //ses efektlerini ekle
        cekmeceSrc.PlayOneShot(cekmeceac, 0.7f);
    }
}
