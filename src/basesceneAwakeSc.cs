/*
 * Restores the base scene to a saved point when it loads. Awake loads three profiles through
 * GMControl. For each profile whose continue flag is 1, it reads that profile's level counter: 0
 * shows the tutorial sprite and its close button, while 2, 4 and 6 call levelikiStart,
 * levelDortStart and levelaltiStart cumulatively. These methods swap materials, reset rotations
 * and positions, toggle objects and buttons, and write progress flags into btnCont and anmBase;
 * each later one replays the earlier setups itself. Each starts its matching anmBase coroutine
 * only when a profile's counter equals its level exactly.
 */
using UnityEngine;
using UnityEngine.UI;

public class basesceneAwakeSc : MonoBehaviour
{

	/// <summary>
	/// Source of ProfContinueOne/Two/Three and the three level counters, which are read here only
	/// after LoadOne, LoadTwo and LoadThree have run in Awake.
	/// </summary>
	public GameControlS GMControl;
	/// <summary>
	/// The level methods write progress fields on anmBase and btnCont, and anmBase also runs the
	/// per-level coroutines.
	/// </summary>
	public AnimationPackBAse anmBase;
	public butonControllBase btnCont;
	public objOpenCloseBase objBase;
	public inventoryBaseScene invenBase;
	public PauseBaseScene pauseBase;

	/// <summary>
	/// Awake turns these on only when an active profile's level counter is 0; nothing in this class
	/// turns them off.
	/// </summary>
	public GameObject spriteTutorial;
	public GameObject tutorialCloseBt;

	/// <summary>
	/// Four groups of six renderers (S, E, W and N). levelikiStart gives each group its own
	/// material: StextBlue, EtextBlue, WtextBlue or NtextBlue.
	/// </summary>
	public Renderer rendSbir;
	public Renderer rendSiki;
	public Renderer rendSuc;
	public Renderer rendSdort;
	public Renderer rendSbes;
	public Renderer rendSalti;

	public Renderer rendEbir;
	public Renderer rendEiki;
	public Renderer rendEuc;
	public Renderer rendEdort;
	public Renderer rendEbes;
	public Renderer rendEalti;

	public Renderer rendWbir;
	public Renderer rendWiki;
	public Renderer rendWuc;
	public Renderer rendWdort;
	public Renderer rendWbes;
	public Renderer rendWalti;

	public Renderer rendNbir;
	public Renderer rendNiki;
	public Renderer rendNuc;
	public Renderer rendNdort;
	public Renderer rendNbes;
	public Renderer rendNalti;

	public Material NtextBlue;
	public Material EtextBlue;
	public Material StextBlue;
	public Material WtextBlue;

	/// <summary>
	/// Sixteen objects, four from each letter group, whose local rotation levelikiStart resets to
	/// zero.
	/// </summary>
	public GameObject ebir;
	public GameObject eiki;
	public GameObject euc;
	public GameObject edort;
	public GameObject sbir;
	public GameObject siki;
	public GameObject suc;
	public GameObject sdort;
	public GameObject wbir;
	public GameObject wiki;
	public GameObject wuc;
	public GameObject wdort;
	public GameObject nbir;
	public GameObject niki;
	public GameObject nuc;
	public GameObject ndort;

	/// <summary>
	/// levelikiStart moves kayik and asansor to fixed local poses and hides bicakorta.
	/// </summary>
	public GameObject kayik;
	public GameObject asansor;
	public GameObject bicakorta;

	/// <summary>
	/// Cristaller is given matCryst in levelikiStart.
	/// </summary>
	public Renderer Cristaller;
	public Material matCryst;

	/// <summary>
	/// levelikiStart hides kayikBakBt and shows the three ortaBicak buttons.
	/// </summary>
	public GameObject kayikBakBt;
	public GameObject ortaBicakBirBt;
	public GameObject ortaBicakikiBt;
	public GameObject ortaBicakUcBt;

	/// <summary>
	/// Three sets of machine renderers all take matMachBlue: the dort set in levelikiStart, the bir
	/// set in levelDortStart and the uc set in levelaltiStart.
	/// </summary>
	public Renderer rendMachdortBir;
	public Renderer rendMachdortiki;
	public Renderer rendmachdortuc;
	public Material matMachBlue;

	public GameObject bicakVenus;
	public GameObject bicakvenusSembol;
	public GameObject kanatlarVenusbir;
	public GameObject kanatlarVenusiki;

	/// <summary>
	/// In levelikiStart, earthHavada is lifted, earthVenus is shown and partSysEarth is played.
	/// </summary>
	public GameObject earthHavada;
	public ParticleSystem partSysEarth;
	public GameObject earthVenus;

	public GameObject marsbicak;
	public GameObject marsbicaksembol;
	public GameObject earthMarsembol;
	public GameObject marsbicakKanatBir;
	public GameObject marsBicakKanatiki;
	public Renderer rendMachbirbir;
	public Renderer rendMachbiriki;
	public Renderer rendMachbiruc;

	public GameObject mercuryBicak;
	public GameObject mercurybicaksembol;
	public GameObject mercurtearthSembol;
	public GameObject mercuryBicakKanatbir;
	public GameObject mercurtBicakKanatiki;
	public Renderer rendMachucbir;
	public Renderer rendMachUciki;
	public Renderer rendMAchUcuc;

	
	/// <summary>
	/// As Awake, this runs before Start on objects loaded with the scene, so they start from the
	/// restored state. The three profile blocks are checked independently; a counter other than 0,
	/// 2, 4 or 6 leaves the scene as built for that profile.
	/// </summary>
	void Awake()
	{
		GMControl.LoadOne();
		GMControl.LoadTwo();
		GMControl.LoadThree();

		if(GMControl.ProfContinueOne==1)
		{
			if(GMControl.profOneLvlCont==0)
			{
				spriteTutorial.SetActive(true);
				tutorialCloseBt.SetActive(true);
			}

			if(GMControl.profOneLvlCont==2)
			{
				levelikiStart();
			}

			if(GMControl.profOneLvlCont==4)
			{
				levelikiStart();
				levelDortStart();
			}

			if(GMControl.profOneLvlCont==6)
			{
				levelikiStart();
				levelDortStart();
				levelaltiStart();
			}
		}

		// Same branching as the first profile, read from ProfContinueTwo and profTwoLvlCont.
		if(GMControl.ProfContinueTwo==1)
		{
			if(GMControl.profTwoLvlCont==0)
			{
				spriteTutorial.SetActive(true);
				tutorialCloseBt.SetActive(true);
			}

			if(GMControl.profTwoLvlCont==2)
			{
				levelikiStart();
			}

			if(GMControl.profTwoLvlCont==4)
			{
				levelikiStart();
				levelDortStart();
			}

			if(GMControl.profTwoLvlCont==6)
			{
				levelikiStart();
				levelDortStart();
				levelaltiStart();
			}
		}

		// Same branching again, read from ProfContinueThree and profThreeLvlCont.
		if(GMControl.ProfContinueThree==1)
		{
			if(GMControl.profThreeLvlCont==0)
			{
				spriteTutorial.SetActive(true);
				tutorialCloseBt.SetActive(true);
			}

			if(GMControl.profThreeLvlCont==2)
			{
				levelikiStart();
			}

			if(GMControl.profThreeLvlCont==4)
			{
				levelikiStart();
				levelDortStart();
			}

			if(GMControl.profThreeLvlCont==6)
			{
				levelikiStart();
				levelDortStart();
				levelaltiStart();
			}
		}
	}
	void Start()
	{
		
	}
	
	void Update()
	{
	}

	/// <summary>
	/// Writes only fixed values, so the repeat calls made from levelDortStart and levelaltiStart
	/// set the same scene state again.
	/// </summary>
	public void levelikiStart()
	{
		rendEbir.material = EtextBlue;
		rendEiki.material = EtextBlue;
		rendEuc.material = EtextBlue;
		rendEdort.material = EtextBlue;
		rendEbes.material = EtextBlue;
		rendEalti.material = EtextBlue;

		rendSbir.material = StextBlue;
		rendSiki.material = StextBlue;
		rendSuc.material = StextBlue;
		rendSdort.material = StextBlue;
		rendSbes.material = StextBlue;
		rendSalti.material = StextBlue;

		rendWbir.material = WtextBlue;
		rendWiki.material = WtextBlue;
		rendWuc.material = WtextBlue;
		rendWdort.material = WtextBlue;
		rendWbes.material = WtextBlue;
		rendWalti.material = WtextBlue;

		rendNbir.material = NtextBlue;
		rendNiki.material = NtextBlue;
		rendNuc.material = NtextBlue;
		rendNdort.material = NtextBlue;
		rendNbes.material = NtextBlue;
		rendNalti.material = NtextBlue;

		ebir.transform.localEulerAngles = new Vector3(0,0,0);
		eiki.transform.localEulerAngles = new Vector3(0,0,0);
		euc.transform.localEulerAngles = new Vector3(0,0,0);
		edort.transform.localEulerAngles = new Vector3(0,0,0);
		wbir.transform.localEulerAngles = new Vector3(0,0,0);
		wiki.transform.localEulerAngles = new Vector3(0,0,0);
		wuc.transform.localEulerAngles = new Vector3(0,0,0);
		wdort.transform.localEulerAngles = new Vector3(0,0,0);
		nbir.transform.localEulerAngles = new Vector3(0,0,0);
		niki.transform.localEulerAngles = new Vector3(0,0,0);
		nuc.transform.localEulerAngles = new Vector3(0,0,0);
		ndort.transform.localEulerAngles = new Vector3(0,0,0);
		sbir.transform.localEulerAngles = new Vector3(0,0,0);
		siki.transform.localEulerAngles = new Vector3(0,0,0);
		suc.transform.localEulerAngles = new Vector3(0,0,0);
		sdort.transform.localEulerAngles = new Vector3(0,0,0);

		Cristaller.material = matCryst;

		bicakorta.SetActive(false);

		// A y angle of -318.5 degrees gives the same heading as 41.5.
		asansor.transform.localPosition = new Vector3(0, 0.23f, 0);
		asansor.transform.localEulerAngles = new Vector3(0, -318.5f, 0);

		earthVenus.SetActive(true);
		// Only y is meant here, but the new vector also sets local x and z to 0.
		earthHavada.transform.localPosition = new Vector3(0, 5.4f, 0);
		partSysEarth.Play();

		rendMachdortBir.material = matMachBlue;
		rendMachdortiki.material = matMachBlue;
		rendmachdortuc.material = matMachBlue;

		bicakVenus.SetActive(true);
		// marsbicak and mercuryBicak are later placed at this same local position.
		bicakVenus.transform.localPosition = new Vector3(-12.434f, 0.17f, -4.6058f);
		kanatlarVenusbir.transform.localEulerAngles = new Vector3(0, 0, 0);
		kanatlarVenusiki.transform.localEulerAngles = new Vector3(0, 0, 0);
		bicakvenusSembol.SetActive(false);
		kayik.transform.localPosition = new Vector3(-4.478f, -2.87f, 4.685f);
		kayik.transform.localEulerAngles = new Vector3(3.059f, -175.72f, 1.104f);

		anmBase.ortamasaAnm = 1;

		// bicakVenusAlindi is set to 5, while the other btnCont flags here are set to 1.
		btnCont.bicakVenusAlindi = 5;
		btnCont.bicakVenusTakildi = 1;
		btnCont.venusAlindi = 1;

		kayikBakBt.SetActive(false);
		ortaBicakBirBt.SetActive(true);
		ortaBicakikiBt.SetActive(true);
		ortaBicakUcBt.SetActive(true);
		// Setting machDortAcildi to 1 makes machbirAnah.butonUppMachdort skip its unlock branch.
		btnCont.machDortAcildi = 1;

		// The coroutine starts only when a profile's counter is exactly 2, so the repeat calls
		// made for counters 4 and 6 do not start it. If more than one profile matches, it starts
		// once per match.
		if(GMControl.ProfContinueOne==1 && GMControl.profOneLvlCont==2)
		{
			anmBase.levelikiCoro();
		}
		
		if(GMControl.ProfContinueTwo==1 && GMControl.profTwoLvlCont==2)
		{
			anmBase.levelikiCoro();
		}

		if(GMControl.ProfContinueThree==1 && GMControl.profThreeLvlCont==2)
		{
			anmBase.levelikiCoro();
		}
	}

	/// <summary>
	/// Replays levelikiStart first, so a direct call still leaves the level-two state in place
	/// underneath.
	/// </summary>
	public void levelDortStart()
	{
		levelikiStart();

		marsbicak.SetActive(true);
		marsbicak.transform.localPosition = new Vector3(-12.434f, 0.17f, -4.6058f);
		marsbicaksembol.SetActive(false);
		earthMarsembol.SetActive(true);

		rendMachbirbir.material = matMachBlue;
		rendMachbiriki.material = matMachBlue;
		rendMachbiruc.material = matMachBlue;

		btnCont.bicakMarsTakildi=1;
		btnCont.MarsAlindi = 1;
		// Setting machBirAcildi to 1 makes machbirAnah.butonUppMachBir skip its unlock branch.
		btnCont.machBirAcildi = 1;

		marsbicakKanatBir.transform.localEulerAngles = new Vector3(0, 0, 0);
		marsBicakKanatiki.transform.localEulerAngles = new Vector3(0, 0, 0);

		// Starts leveldortCoro only for a counter of exactly 4; with counter 6 this code is
		// reached twice but never matches.
		if(GMControl.ProfContinueOne==1 && GMControl.profOneLvlCont==4)
		{
			anmBase.leveldortCoro();
		}

		if(GMControl.ProfContinueTwo==1 && GMControl.profTwoLvlCont==4)
		{
			anmBase.leveldortCoro();
		}
		
		if(GMControl.ProfContinueThree==1 && GMControl.profThreeLvlCont==4)
		{
			anmBase.leveldortCoro();
		}
	}

	/// <summary>
	/// Calls both earlier setups itself. From Awake with counter 6, levelikiStart therefore runs
	/// four times and levelDortStart twice, each time writing the same values.
	/// </summary>
	public void levelaltiStart()
	{
		levelikiStart();
		levelDortStart();

		mercuryBicak.SetActive(true);
		mercuryBicak.transform.localPosition = new Vector3(-12.434f, 0.17f, -4.6058f);
		mercurybicaksembol.SetActive(false);
		mercurtearthSembol.SetActive(true);

		rendMachucbir.material = matMachBlue;
		rendMachUciki.material = matMachBlue;
		rendMAchUcuc.material = matMachBlue;

        // Setting machUcAcildi to 1 makes machbirAnah.butonUppMachuc skip its unlock branch.
        btnCont.machUcAcildi = 1;
		btnCont.bicakMercuryTakildi=1;
		btnCont.MercuryAlindi = 1;
		btnCont.machBirAcildi = 1;

		mercuryBicakKanatbir.transform.localEulerAngles = new Vector3(0, 0, 0);
		mercurtBicakKanatiki.transform.localEulerAngles = new Vector3(0, 0, 0);


		// Only a counter of exactly 6 starts levelAltiCoro.
		if(GMControl.ProfContinueOne==1 && GMControl.profOneLvlCont==6)
		{
			anmBase.levelAltiCoro();
		}

		if(GMControl.ProfContinueTwo==1 && GMControl.profTwoLvlCont==6)
		{
			anmBase.levelAltiCoro();
		}
		
		if(GMControl.ProfContinueThree==1 && GMControl.profThreeLvlCont==6)
		{
			anmBase.levelAltiCoro();
		}
	}
}
