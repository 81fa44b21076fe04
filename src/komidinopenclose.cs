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
        //cekmecenin animasyonunu ac
        anmCekmeceBir.Play("komidinBirCekm");
        anmCekmeceBir["komidinBirCekm"].speed = 2f;
        //ses efektlerini ekle
        cekmeceSrc.PlayOneShot(cekmeceac, 0.7f);
    }
    public void komidinikiacil()
    {
        anmCekmeceiki.Play("komidinikiCekm");
        anmCekmeceiki["komidinikiCekm"].speed = 2f;
        cekmeceSrc.PlayOneShot(cekmeceac, 0.7f);
    }
    public void komidinucacil()
    {
        anmCekmeceUc.Play("komidinUcCekm");
        anmCekmeceUc["komidinUcCekm"].speed = 2f;
        cekmeceSrc.PlayOneShot(cekmeceac, 0.7f);
    }
    public void komidindolaps()
    {
        anmDolap.Play("komidinDolap");
        anmDolap["komidinDolap"].speed = 2f;
        cekmeceSrc.PlayOneShot(cekmeceac, 0.7f);
    }
}
