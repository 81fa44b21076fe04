/*
 * Handles press and release of four machine buttons. Pressing moves the button model in and plays
 * one clip; releasing moves it back and plays another. On releasing the bir, uc and dort buttons,
 * it checks that the three matching dial scripts all report AngleBirs 1 and that the machine's
 * flag in btnCont is still 0. Bir and uc then unlock directly (blue materials, laser, door
 * animation, scene-change trigger, camera move), while dort hands off to anmBase.
 */
using UnityEngine;
using UnityEngine.UI;

public class machbirAnah : MonoBehaviour
{
	/// <summary>
	/// camBase runs KapakBirSc or KapakUcSc when the matching machine unlocks.
	/// </summary>
	public AnimationPackBAse anmBase;
	public butonControllBase btnCont;
	public CameraFollowBase camBase;

	public AudioSource audiSrc;
	public AudioClip butonPress;
	public AudioClip butonUpp;

	private float rotatens;

	public machBirBir machbirb;
	public machBiriki machbiri;
	public machbiruc machbiru;
	public Renderer rendMachBirbir;
	public Renderer rendMachBiriki;
	public Renderer rendMachBirUc;
	public Material matBlue;
	public GameObject laserMars;

	/// <summary>
	/// Either unlock plays kapiAnmBase on anmKapi and enables ChangeElect and CollElectrical
	/// together.
	/// </summary>
	public Animation anmKapi;

	public ChangeSceneBaseScene ChangeElect;
	public BoxCollider CollElectrical;

	public GameObject butonMachBir;

	public machikibir machikib;
	public machikiiki machikii;
	public machikiuc machikiu;
	public GameObject butonMachiki;

	public machucbir machUcb;
	public machuciki machUci;
	public machucuc machUcu;
	public Renderer rendmachUcbir;
	public Renderer rendMachUciki;
	public Renderer rendMachUcUc;
	public GameObject laserMercury;
	public GameObject butonMachUc;

	public machdortbir machdortb;
	public machdortiki machdorti;
	public machdortuc machdortu;
	public GameObject butonMachDort;
	void Start()
	{
	}
	
	void Update()
	{
	}

	public void butonPressMachBir()
	{
		// All four buttons move between the same two local positions: z 3.611 when pressed and z 4
		// when released.
		butonMachBir.transform.localPosition = new Vector3(4.914f, -4.761f, 3.611f);
		audiSrc.PlayOneShot(butonPress, 1.0f);
	}
	public void butonUppMachBir()
	{
		audiSrc.PlayOneShot(butonUpp, 1.0f);
		butonMachBir.transform.localPosition = new Vector3(4.928f, -4.761f, 4);

		// All three dials must read AngleBirs 1 at the moment of release. The machBirAcildi check
		// makes this a one-time unlock, and basesceneAwakeSc presets that flag when restoring
		// level four or six.
		if(machbirb.AngleBirs==1 && machbiri.AngleBirs==1 && machbiru.AngleBirs==1 && btnCont.machBirAcildi==0)
		{
			rendMachBirbir.material = matBlue;
			btnCont.machBirAcildi = 1;
			rendMachBiriki.material = matBlue;
			rendMachBirUc.material = matBlue;
			laserMars.SetActive(true);

			anmKapi.Play("kapiAnmBase");
			ChangeElect.enabled = true;
			CollElectrical.enabled = true;
			camBase.KapakBirSc();
		}
	} 

	public void butonPressMachiki()
	{
		butonMachiki.transform.localPosition = new Vector3(4.914f, -4.761f, 3.611f);
		audiSrc.PlayOneShot(butonPress, 1.0f);
	}
	/// <summary>
	/// Releasing this button only resets its position and plays the sound; no dials are checked.
	/// </summary>
	public void butonUppMachiki()
	{
		butonMachiki.transform.localPosition = new Vector3(4.928f, -4.761f, 4);
		audiSrc.PlayOneShot(butonUpp, 1.0f);
	}

	public void butonPressMachuc()
	{
		butonMachUc.transform.localPosition = new Vector3(4.914f, -4.761f, 3.611f);
		audiSrc.PlayOneShot(butonPress, 1.0f);
	}
	public void butonUppMachuc()
	{
		audiSrc.PlayOneShot(butonUpp, 1.0f);
		butonMachUc.transform.localPosition = new Vector3(4.928f, -4.761f, 4);

		// Same one-time pattern as butonUppMachBir, using the uc dials and machUcAcildi, which
		// levelaltiStart presets.
		if(machUcb.AngleBirs==1 && machUci.AngleBirs==1 && machUcu.AngleBirs==1 && btnCont.machUcAcildi==0)
		{
			rendmachUcbir.material = matBlue;
			btnCont.machUcAcildi = 1;
			rendMachUciki.material = matBlue;
			rendMachUcUc.material = matBlue;
			laserMercury.SetActive(true);

			anmKapi.Play("kapiAnmBase");
			ChangeElect.enabled = true;
			CollElectrical.enabled = true;
			camBase.KapakUcSc();
		}
	}

	public void butonPressMachdort()
	{
		butonMachDort.transform.localPosition = new Vector3(4.914f, -4.761f, 3.611f);
		audiSrc.PlayOneShot(butonPress, 1.0f);
	}
	public void butonUppMachdort()
	{
		audiSrc.PlayOneShot(butonUpp, 1.0f);
		butonMachDort.transform.localPosition = new Vector3(4.928f, -4.761f, 4);

		// The unlock itself is left to anmBase.MachDortAcilisCoro. Once levelikiStart has set
		// machDortAcildi to 1, this branch is skipped.
		if(machdortb.AngleBirs==1 && machdorti.AngleBirs==1 && machdortu.AngleBirs==1 && btnCont.machDortAcildi==0)
		{
			anmBase.MachDortAcilisCoro();
		}
	}
}
