using UnityEngine;

/// <summary>
/// Pressing the collider starts the particles and releasing stops them. cont is 1 only while
/// pressed.
/// </summary>
public class collisionsounds : MonoBehaviour
{
    public AudioClip audishot;// çarpışma ya da diğer seslerin kaynakları.
    public AudioSource audisrc;
    public GameObject gameshard;
    public ParticleSystem emit;//particle emit konrolleri
    public int cont;//tıkladı kontrolleri

    void Start()
    {
        
    }

    void Update()
    {
       
    }
    /// <summary>
    /// Needs a Collider on this object, or Unity never sends the mouse events.
    /// </summary>
    void OnMouseDown()// tıkladı mı kontrolü.
    {
        emit.Play();
        cont=1;
    }
    void OnMouseUp()// çektı mı kontrolu
    {
        emit.Stop();
        cont=0;
   
    }
}
