/*
 * Plays a piano key: ButonDown plays its clip at 0.7 volume and tilts pianoTus -3 degrees about z,
 * and ButonUp sets it back to zero.
 */
using UnityEngine;

public class tusikis : MonoBehaviour
{
    public AudioSource audisrc;
    public AudioClip audiclip;
    public GameObject pianoTus;
    public int oneKey;
    public void ButonDown()
    {
        audisrc.PlayOneShot(audiclip, 0.7f);
        // The world rotation is set outright, so any x or y rotation the key had is replaced.
        pianoTus.transform.rotation = Quaternion.Euler(0, 0, -3f);
    }
    public void ButonUp()
    {
        pianoTus.transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
