using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Box stage of the third profile: holding the keyhole slides the latches, opens the lid scripts
/// and, once both lids report open, offers the key pickup.
/// </summary>
public class keytouchthreeprof : MonoBehaviour
{
    public kutusolkapakprofthree ktusolkapprofthree;
    public kutusagkapakprofthree ktusagkapprofthree;
    public AudioClip audistrt, audikeyses;
    public AudioSource audioiki;

    public keyturnprofthree keyturnprfthree;
    public GameObject kutukeyobj;

    private float MinClamp;
    private float MaxClamp = -135;

    //Bu degerlere kapagin maybe kapýsý butonuna tiklamasindan dolayi posisyonlarý ve hareketleri etkilenmiyor
    public float Angle;
    private float rotatenskapak;
    private float rotatens, rotatens2, rotatens3, rotatens4;

    public float touchtmes;
    public float endtime;
    public float starttmes;

    //Anahtar delik butonu tiklanip uzun sure tutulunca maybe kapýsýnýn acilmasi ve olayin baslamasi icin gerekli 
    public int cnts;
    /// <summary>
    /// The lid flags are set to 1 by the lid scripts; kapakacikcont makes the follow-up run only
    /// once.
    /// </summary>
    public int solkapakacik, sagkapakacik, kapakacikcont;
    private float mintms = 0f;
    private float maxtms = 0.112f;

    //Anahtar delik butonunun tiklanip uzun sure tutuldugunda kutu kilitlerinin acilmasi icin gereken degerlerdir
    public GameObject sagkutbir, sagkutiki;
    public GameObject solkutbir, solkutiki;

    //Maybe kapýsýny aciniz uyarisi verdikten sonra acilacak kapalarin kontrol icin rigidbodyerinin deger verilerinitutan boxcolliderleridir
    public GameObject solkapak, sagkapak;
    public BoxCollider boxcolltouch;

    //Maybe kapýsýn texture materyallerinin acýlýp kapanmasý icin gereken materyallerdir
    public Renderer solrend, sagrend, solrendiki, sagrendiki;
    public Material matstrt, mattouch, matopen;

    //Anahtar deligine holdon yapmanýzi uyaran tabelaninkildir
    public GameObject duzarrowkutu;
    public GameObject holdonkutu;
    public GameObject yatayarrowbir, yatayarrowiki;
    public GameObject swipekutu;

    //Kodlarýn tekrar calismasini engelleyerek bir kere calismasini saðlayan
    public int cntrlend;
    //Buradaki deger inspectorden degil koddan bir degere atanip codan direk atanamaiyacak tabela degerleri yazilip yukaridaki dongu
    //engellenecektir

    public GameObject duzarrowkeyalis;
    public GameObject touchkeyalis;
    public GameObject buttonkeyalis;

    private float rotationRate = 0.1f;


    void OnMouseDown()
    {
        //Anahtardelik butonu tiklandiginda komutlarin calismasi icin kullanilan komuttur
        //Anahat delik butonu tiklanip uzun sure tutulmazsa maybe kapýsýnýn acilcagidair
        cnts = 1;
        solrend.material = mattouch;
        sagrend.material = mattouch;
        sagrendiki.material = mattouch;
        solrendiki.material = mattouch;
    }

    void OnMouseUp()
    {
        cnts = 0;
    }

    // Start is called before the first frame update
    void Start()
    {
        boxcolltouch.enabled = true;
        duzarrowkutu.SetActive(true);
        holdonkutu.SetActive(true);
        solrend.material = matstrt;
        sagrend.material = matstrt;
        sagrendiki.material = matstrt;
        solrendiki.material = matstrt;
    }

    // Update is called once per frame
    void Update()
    {
        //Profillerin profadý secildikten sonra calisacak olan deger
        //Bu deger 2 kutu kapaginin varlýgýný - yokluðunu kontrol eden
        //Komutlardýr bunlaarin kontorlu saglandiktan sonra acik deger 0 oldugu icin
        //Bir kere calismaktadirlar kapagin sonraki acilarak booleaný tersine donderilip
        //Yeniden tetikleme yapilmadigi icin diðerleri lamayacaktir.
        if (kapakacikcont == 0 && solkapakacik == 1 && sagkapakacik == 1)
        {
            swipekutu.SetActive(false);
            duzarrowkeyalis.SetActive(true);
            touchkeyalis.SetActive(true);
            buttonkeyalis.SetActive(true);
            ktusolkapprofthree.enabled = false;
            ktusagkapprofthree.enabled = false;
            kapakacikcont = 1;
        }
        //Anahtar deligi butonunun parmakla gostergedeki gibi basildiktan sonra yapiacak olanlari bu kod  kismi yuruturken
        //üstteki etiketsiz kod kapagin acilmasiný tamamlayinca anahtardelik ve uzerindeki olanlarin otomatik acilmasini saglayan kisimdir
        endtime = touchtmes - starttmes;
        endtime = Mathf.Clamp(endtime, mintms, maxtms);
        if (cnts == 1)
        {
            // Dividing by 5 makes this four times faster than the first stage: about 0.56 seconds
            // of holding reach 0.111.
            touchtmes += Time.deltaTime / 5;
        }

        // cntrlend is set on the coroutine's first line, before its first yield, so only one
        // instance starts.
        if (cntrlend == 0 && endtime > 0.111f)
        {
           StartCoroutine(endtimetouch());
        }

        //Anahatar delik butonunun bir sure sonra animasyon yapip kutularin acilmascini saglayan kod degeridir
        rotatens = -0.464f + endtime;
        rotatens2 = -0.23f - endtime;
        rotatens3 = 0.458f - endtime;
        rotatens4 = 0.224f + endtime;

        solkutbir.transform.localPosition = new Vector3(rotatens, 0.137f, 0.194f);
        solkutiki.transform.localPosition = new Vector3(rotatens2, 0.137f, -0.198f);
        sagkutbir.transform.localPosition = new Vector3(rotatens3, 0.137f, -0.198f);
        sagkutiki.transform.localPosition = new Vector3(rotatens4, 0.137f, 0.194f);
       

    }

    /// <summary>
    /// Staged reveal with 0.2 second gaps; the lid scripts are enabled last, after the swipe hints
    /// appear.
    /// </summary>
    IEnumerator endtimetouch()
    {
        cntrlend = 1;
        // The keyhole stops taking presses so the hold cannot be repeated.
        boxcolltouch.enabled = false;
        yield return new WaitForSeconds(0.2f);
        solrend.material = matopen;
        sagrend.material = matopen;
        sagrendiki.material = matopen;
        solrendiki.material = matopen;
        yield return new WaitForSeconds(0.2f);
        audioiki.PlayOneShot(audistrt,1);
        
        solkapak.transform.localEulerAngles = new Vector3(0, 0, -3);
        sagkapak.transform.localEulerAngles = new Vector3(0, 0, 3);

        yield return new WaitForSeconds(0.2f);
        duzarrowkutu.SetActive(false);
        holdonkutu.SetActive(false);

        yield return new WaitForSeconds(0.2f);
        yatayarrowbir.SetActive(true);
        yatayarrowiki.SetActive(true);
        swipekutu.SetActive(true);
        ktusolkapprofthree.enabled = true;
        ktusagkapprofthree.enabled = true;
    }

    /// <summary>
    /// Inventory pickup: hides the key in the box and enables keyturnprofthree, whose Start runs
    /// the inventory intro.
    /// </summary>
    public void keyalkutubuton()
    {
        kutukeyobj.SetActive(false);
        duzarrowkeyalis.SetActive(false);
        touchkeyalis.SetActive(false);
        buttonkeyalis.SetActive(false);
        audioiki.PlayOneShot(audikeyses, 1f);
        keyturnprfthree.enabled = true;
    }


}
