using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Keyhole hold for the first stage: a long press slides the latches open, enables the lid swipes,
/// then the key is taken into the inventory and the camera moves on.
/// </summary>
public class touchtimeone : MonoBehaviour
{
    private float MinClamp;
    private float MaxClamp = -135;
    public bool updateevent = true;
    private float rotatens, rotatens2, rotatens3, rotatens4;
    public bool acikkapalikpkp = true;
    //Inventorye yani canvasa oyun icerisinden bir deger aktarmak isterseniz donen sprite kismini sloyarak bu komponenti inventorye aktarabilirsiniz
    //Burda donen sprite bos bir inventory panalini gosteriyor anahtar kutuyu actigi zaman bu sprite cevrilme isleimi yapmaktadir
    public Sprite spritebos;
    //Burda donen sprite dolu bir inventory panalini gosteriyor inventoryyi dolduran nesne ise oyun icindeki maybe nesnesni profil foto secendikten sonra
    //bu sprite donerek maybe nesnesini gosterip tiklandigi zaman olaylari baslatiyor
    public Sprite spritedolukey;
    //Burda deðer atamasý yapmak icin soyle bir yol secip zorda olsa soyle yapilmaktadir maincanvasdaki sprite gosterme listesi ve sprite gosteriacak buton ayri degerlerde
    //ikisini eslestirek icinde bulundugum deger buton turunde deger olsuugendan dolayiya obj swapin icinde yazmak zorunda kaliyoruz
    public Button butinven;
    public profoneevsc profoneevssc;
    public camerarot camerarts;
    public solkapakcols solkapakcont;
    public sagkapakcols sagkapakcont;
    public bool solkapakacik, sagkapakacik;

    //Bu degerlere kapagin maybe kapýsý butonuna tiklamasindan dolayi posisyonlarý ve hareketleri etkilenmiyor
    public float Angle;
    private float rotatenskapak;

    public float touchtmes;
    public float endtime;
    public float starttmes;

    //Zaman kontrolu 1 yavaslatmak icin gerekli uiyi aradan konserve gosterme amacli ancak ara kasitli bir deðer
    public Text txttms;

    //Anahtar delik butonu tiklanip uzun sure tutulunca maybe kapýsýnýn acilmasi ve olayin baslamasi icin gerekli 
    public int cnts;
    private float mintms = 0f;
    private float maxtms = 0.112f;

    //Maybe kapýsýn texture materyallerinin acýlýp kapanmasý icin gereken materyallerdir
    public Renderer solrend, sagrend, solrendiki, sagrendiki;
    public Material matstrt, mattouch, matopen;

    //Anahat delik butonunun tiklanip uzun sure tutuldugunda kutu kilitlerinin acilmasi icin gereken degerlerdir
    public GameObject solkutbir, solkutiki;
    public GameObject sagkutbir, sagkutiki;

    //Maybe kapýsýný aciniz uyarisi verdikten sonra acilacak kapalarin kontrol icin rigidbodyerinin deger verilerinitutan boxcolliderlerdir
    public BoxCollider solkapakcol, sagkapakcol;

    //Anahtar delik butonunun devreye gireceði degerlerdir
    public GameObject keyoneg, keyonegbtn;
    public GameObject duzarrow;
    public GameObject holdon;
    public GameObject yatayarrowbir, yatayarrowiki;
    public GameObject swipes, touchs, keyarrow;

    //Maybe kapýsýnýn acilcagini uyaran tabelanin acilip kapanmasi gereken degerlerdir
    public GameObject inventorycanvass;

    //Anahtar deligine holdon yapmanýzi uyaran tabelaninkildir
    public BoxCollider tchcoll;

    //Ic menu material islemini degiþtirmek icin kullandiðimiz tabela sprite degerleridir
    public Sprite sprtskey, sprtsmaybe, sprtsempty;

    //Bu kisimda maybe kapýsýndaki kutular ve kutularin menu degerlerinin gosterilmesi icin kullanilan obje degeridir
    public GameObject kapaksol, kapaksag;

    private float rotationRate = 0.1f;
    /// <summary>
    /// Latch release must run once only; without it the lid scripts would be re-armed every frame.
    /// </summary>
    private bool openlocks = true;






    private void Start()
    {
        //Tüm oyun icerisini acilirken birilisinin yapildigi kisimdir. Tüm oyun nesneleri burada denetlenip scripten komutlarla acilip kapanabilmektedir
        keyarrow.SetActive(false);
        duzarrow.SetActive(true);
        holdon.SetActive(true);
        yatayarrowbir.SetActive(false);
        yatayarrowiki.SetActive(false);
        touchs.SetActive(false);
        // The lid scripts stay off until the keyhole hold finishes, so the lids cannot be swiped
        // early.
        solkapakcont.enabled = false;
        sagkapakcont.enabled = false;
        solkapakcol.enabled = false;
        sagkapakcol.enabled = false;
        solrend.material = matstrt;
        sagrend.material = matstrt;
        solrendiki.material = matstrt;
        sagrendiki.material = matstrt;
    }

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
        //Anahtar delik butonunun tiklamama olayin durumudur
        cnts = 0;
    }

    void Update()
    {
        if (updateevent == true)
        {
            //Maybe kapýsýnýn acýlip acýlmadýðýný anlamak icin kullanilan bu boolean degeridir
            //Sonradan acilacagi icin Start kismina yazilmasi gerekmemektedir
            //Anahtar aciklama butonunu devreye sokan komuttur
            if (acikkapalikpkp == true && solkapakacik == true && sagkapakacik == true)
            {
                keyonegbtn.SetActive(true);
                touchs.SetActive(true);
                keyarrow.SetActive(true);
                solkapakcont.enabled = false;
                sagkapakcont.enabled = false;
                acikkapalikpkp = false;
                swipes.SetActive(false);
            }
            //Maybe kapýsýnýn kircigi buradaki komutlarla belirlenen degerler sonucu indexlenip stringe gore
            //butun komutlarin calismasini saglamaktadirlar
            endtime = touchtmes - starttmes;
            // endtime is clamped to 0 to 0.112, which also limits how far the latches slide below.
            endtime = Mathf.Clamp(endtime, mintms, maxtms);
            //Anahtar aciklama butonu basildiktan hemen sonra sayacina +1 ekleyerek maybe kapýsýnýn anahtar a basildigi ve basili
            //tutulma miktarinin hangi zamanda gerceklestigini ve diger komutlarin ne zaman yapilacaginin kontrolunde saklanip yaziilmistir
            if (cnts == 1)
            {
                // Dividing by 20 slows the timer; about 2.2 seconds of holding reach the 0.111
                // threshold at any frame rate.
                touchtmes = touchtmes + Time.deltaTime / 20;
            }
            // 0.111 is just below the 0.112 clamp, so the release happens only at the end of the
            // slide.
            if (endtime > 0.111f && openlocks)
            {
                tchcoll.enabled = false;
                sagkapakcont.enabled = true;
                solkapakcont.enabled = true;
                solkapakcont.pressopen = true;
                sagkapakcont.pressopen = true;
                solrend.material = matopen;
                sagrend.material = matopen;
                sagrendiki.material = matopen;
                solrendiki.material = matopen;
                // The lids are tipped slightly in opposite directions to show they are loose.
                kapaksol.transform.localEulerAngles = new Vector3(0, 0, -3);
                kapaksag.transform.localEulerAngles = new Vector3(0, 0, 3);
                duzarrow.SetActive(false);
                holdon.SetActive(false);
                yatayarrowbir.SetActive(true);
                yatayarrowiki.SetActive(true);
                swipes.SetActive(true);
                openlocks = false;
            }

            // The latch offsets grow with endtime; example: at endtime 0.112 the first latch X
            // goes from -0.464 to -0.352.
            rotatens = -0.464f + endtime;
            rotatens2 = -0.23f - endtime;
            rotatens3 = 0.458f - endtime;
            rotatens4 = 0.224f + endtime;

            solkutbir.transform.localPosition = new Vector3(rotatens, 0.137f, 0.194f);
            solkutiki.transform.localPosition = new Vector3(rotatens2, 0.137f, -0.198f);
            sagkutbir.transform.localPosition = new Vector3(rotatens3, 0.137f, -0.198f);
            sagkutiki.transform.localPosition = new Vector3(rotatens4, 0.137f, 0.194f);
        }
    }

    public void keyonesc()
    {
        StartCoroutine(keyalndi());
    }

    /// <summary>
    /// Timed handover: the key is hidden, the inventory shows, the slot fills, then the camera
    /// moves and the next stage script is enabled.
    /// </summary>
    IEnumerator keyalndi()
    {
        keyoneg.SetActive(false);
        keyarrow.SetActive(false);
        touchs.SetActive(false);
        // Stops Update so the latch and lid logic does not run again after the key is taken.
        updateevent = false;

        yield return new WaitForSeconds(1);

        inventorycanvass.SetActive(true);

        yield return new WaitForSeconds(1);

        butinven.image.overrideSprite = spritedolukey;

        yield return new WaitForSeconds(1);

        camerarts.currentMount = camerarts.kapionetr;

        yield return new WaitForSeconds(0.2f);

        profoneevssc.enabled = true;
    }
}
