/*
 * Moves this object smoothly toward whichever Transform is stored in currentMount, and switches
 * between an overview camera (cam1) and a close-up camera (cam2) when UI handlers pick a spot to
 * inspect. Each public handler turns on cam2 and its audio listener, retargets currentMount, shows
 * the back button, shows or hides related buttons and colliders, and sets one int marker to 1.
 * backbutton then checks every marker. For each marker at 1, it restores cam1 and normalMount,
 * undoes that handler's UI changes and resets the marker to 0. Start hides the sub-buttons and
 * disables the colliders, so the entry handlers are the first things the player can reach.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Update moves this component's own transform, so the object it sits on acts as the camera rig,
/// and each camera's viewpoint follows it.
/// </summary>
public class camerafollow : MonoBehaviour {

	
	/// <summary>
	/// Target that Update eases toward every frame. Each handler swaps it for its own mount, and
	/// backbutton sets it back to normalMount. It must not be null when Update runs.
	/// </summary>
	public Transform currentMount;
	public Camera cameraComp; // Cache the camera component for performance needing to access each frame
	
	/// <summary>
	/// Fraction of the remaining distance covered each frame. At 0.3, a 10-unit gap closes by 3,
	/// then by 2.1, then by 1.47, so the approach slows as the rig nears the mount.
	/// </summary>
	public float speedFactor = 0.3f;
	/// <summary>
	/// Same per-frame fraction as speedFactor, applied to rotation through Slerp. At 0.3, a 90
	/// degree difference shrinks to 63 degrees after one frame.
	/// </summary>
	public float rotspeed = 0.3f;
	/// <summary>
	/// Position before this frame's Lerp, used to measure how far the rig moved this frame.
	/// </summary>
	Vector3 lastPosition;
	/// <summary>
	/// Scales the frame's movement into extra field of view. With 0.1, a frame that moves 3 units
	/// adds 0.3 degrees.
	/// </summary>
	public float zoomFactor = 0.1f;
	/// <summary>
	/// cam1 and cam2 are always toggled as a pair with cam1a and cam2a. This keeps only one camera
	/// and one audio listener enabled at a time.
	/// </summary>
	public Camera cam1;
	public Camera cam2;
	public AudioListener cam1a;
	public AudioListener cam2a;
	/// <summary>
	/// Plays the opening and closing clips for the masa views, all at animspeed.
	/// </summary>
	public Animation anms;
	public float animspeed = 1.5f;
	/// <summary>
	/// ktmchs is only declared in this class and has no code here.
	/// </summary>
	public kutumachnscrpt ktmchs;
	/// <summary>
	/// Read by machanahtarg through its machacildi field to decide whether machanahtarkeyal
	/// appears.
	/// </summary>
	public gamecontrol gmctrl;
	
	public Transform normalMount;
	
	public Transform kapak1mountgiris;
	public Transform kapak1;
	public Transform kapak2;
	public Transform kapak3;
	public Transform kapak2mountgiris;
	public Transform kapak12;
	public Transform kapak22;
	public Transform kapak32;
	public Transform kapak3mountgiris;
	public Transform kapak13;
	public Transform kapak23;
	public Transform kapak33;
	public Transform kapak4mountgiris;
	public Transform kapak14;
	public Transform kapak24;
	public Transform kapak34;
	public Transform kapak5mountgiris;
	public Transform kapak15;
	public Transform kapak25;
	public Transform kapak35;

	public Transform anahtar1;
	public Transform anahtar2;
	public Transform anahtar3;
	public Transform anahtar4;
	public Transform anahtar5;

	public Transform masa1;
	public Transform masa2;
	public Transform masa3;
	public Transform masa4;
	public Transform masa5;
	public Transform telefmasa;
	public Transform machsgrtbl;
	public GameObject machsgrtbut;
	public Transform machtupbl;
	public GameObject machtupbut;
	public Transform machtusbl;
	public GameObject machtusbut;
	public Transform machanahtarbl;
	public GameObject machanahtarbut;
	public GameObject machtupyerlestir;
	/// <summary>
	/// machsgrtcnt, machgiriscont, machtupcontr and machanahtarcont are 0/1 markers for the
	/// matching close-up. They are set by their handler and cleared by backbutton.
	/// </summary>
	public int machsgrtcnt;
	public int machgiriscont;
	public int machtupcontr;
	public int machanahtarcont;
	/// <summary>
	/// machkilitbox is only declared in this class and is not touched by its methods.
	/// </summary>
	public BoxCollider machkilitbox;
	public GameObject machbut1;
	public GameObject machbut2;
	public GameObject machbut3;
	public GameObject machbut4;
	public GameObject machbut5;
	public GameObject machbut6;
	public GameObject machanahtarkeyal;

	public Transform dolap;
	public GameObject dolapbut;
	public int dolapcont;

	public Transform kuturot;

	public Transform pascaldor1;
	public Transform pascaldor2;
	public GameObject pascal1;
	public GameObject pascal2;
	public int pascalcont1;
	public int pascalcont2;

	/// <summary>
	/// contrcam is set to 1 by kapakgiris1, but no method in this class reads it.
	/// </summary>
	public int contrcam;
	/// <summary>
	/// Set to 1 by kapakgiris1 and by kapakgiris11 to kapakgiris13. backbutton uses it to close the
	/// whole kapak1 group at once. contrkapak2 to contrkapak5 follow the same pattern for their
	/// groups.
	/// </summary>
	public int contrkapak1;
	public int contrkapak2;
	public int contrkapak3;
	public int contrkapak4;
	public int contrkapak5;
	public int anahtar1c;
	public int anahtar2c;
	public int anahtar3c;
	public int anahtar4c;
	public int anahtar5c;
	/// <summary>
	/// kutucont marks the kuturot view as active. kutuacildi is only read here: while it is 0,
	/// kutucam enables kutucoll.
	/// </summary>
	public int kutucont;
	public int kutuacildi;
	public int masa1cont;
	public int masa2cont;
	public int masa3cont;
	public int masa4cont;
	public int masa5cont;
	public int telefmasacont;
	/// <summary>
	/// Only read here. While it is 0, machtupgr shows machtupyerlestir and backbutton hides it
	/// again.
	/// </summary>
	public int tupyerlesti;
	public BoxCollider kutucoll;

	/// <summary>
	/// Forty-five colliders in five groups of nine, one group per kapak view. Group n uses coll
	/// 9(n-1)+1 to 9n, split into three sub-views of three colliders each. For example, group 4
	/// uses coll28 to coll36, and its second sub-view is coll31 to coll33.
	/// </summary>
	public BoxCollider coll1;
	public BoxCollider coll2;
	public BoxCollider coll3;
	public BoxCollider coll4;
	public BoxCollider coll5;
	public BoxCollider coll6;
	public BoxCollider coll7;
	public BoxCollider coll8;
	public BoxCollider coll9;
	public BoxCollider coll10;
	public BoxCollider coll11;
	public BoxCollider coll12;
	public BoxCollider coll13;
	public BoxCollider coll14;
	public BoxCollider coll15;
	public BoxCollider coll16;
	public BoxCollider coll17;
	public BoxCollider coll18;
	public BoxCollider coll19;
	public BoxCollider coll20;
	public BoxCollider coll21;
	public BoxCollider coll22;
	public BoxCollider coll23;
	public BoxCollider coll24;
	public BoxCollider coll25;
	public BoxCollider coll26;
	public BoxCollider coll27;
	public BoxCollider coll28;
	public BoxCollider coll29;
	public BoxCollider coll30;
	public BoxCollider coll31;
	public BoxCollider coll32;
	public BoxCollider coll33;
	public BoxCollider coll34;
	public BoxCollider coll35;
	public BoxCollider coll36;
	public BoxCollider coll37;
	public BoxCollider coll38;
	public BoxCollider coll39;
	public BoxCollider coll40;
	public BoxCollider coll41;
	public BoxCollider coll42;
	public BoxCollider coll43;
	public BoxCollider coll44;
	public BoxCollider coll45;
	
	public GameObject masa1b;
	public GameObject masa2b;
	public GameObject masa3b;
	public GameObject masa4b;
	public GameObject masa5b;
	public GameObject telefmasab;

	/// <summary>
	/// Back button shown by every entry handler and hidden by backbutton. Its click is expected to
	/// call backbutton.
	/// </summary>
	public GameObject backbutuı;

	public GameObject kutugiris;

	public GameObject anahtar1g;
	public GameObject anahtar2g;
	public GameObject anahtar3g;
	public GameObject anahtar4g;
	public GameObject anahtar5g;

	public GameObject kapak1mountgirisg;
	public GameObject kapak1g;
	public GameObject kapak2g;
	public GameObject kapak3g;
	public GameObject kapak2mountgirisg;
	public GameObject kapak12g;
	public GameObject kapak22g;
	public GameObject kapak32g;
	public GameObject kapak3mountgirisg;
	public GameObject kapak13g;
	public GameObject kapak23g;
	public GameObject kapak33g;
	public GameObject kapak4mountgirisg;
	public GameObject kapak14g;
	public GameObject kapak24g;
	public GameObject kapak34g;
	public GameObject kapak5mountgirisg;
	public GameObject kapak15g;
	public GameObject kapak25g;
	public GameObject kapak35g;
	/// <summary>
	/// Its kpk1 to kpk5 flags are set to true when a kapak group opens and to false when backbutton
	/// closes it.
	/// </summary>
	public sifrecontrl sfrcont;
	/// <summary>
	/// machsgrt enables its colss collider. backbutton leaves that collider as it is.
	/// </summary>
	public sgrtkilit sgrtbx;

	/// <summary>
	/// Puts the scene in overview state: sub-buttons hidden, cam1 and its listener active, and
	/// every collider field disabled. The entry handlers then rely on starting from this state.
	/// </summary>
	void Start()
	{
		machanahtarbut.SetActive(false);
		backbutuı.SetActive(false);

		kapak1g.SetActive(false);
		kapak2g.SetActive(false);
		kapak3g.SetActive(false);
		kapak12g.SetActive(false);
		kapak22g.SetActive(false);
		kapak32g.SetActive(false);
		kapak13g.SetActive(false);
		kapak23g.SetActive(false);
		kapak33g.SetActive(false);
		kapak14g.SetActive(false);
		kapak24g.SetActive(false);
		kapak34g.SetActive(false);
		kapak15g.SetActive(false);
		kapak25g.SetActive(false);
		kapak35g.SetActive(false);

		machtupyerlestir.SetActive(false);

		// cameraComp must point at the enabled camera, because Update writes the field of view
		// only to cameraComp.
		cameraComp = cam1;
		cam1.enabled = true;
		cam2.enabled = false;
		cam1a.enabled = true;
		cam2a.enabled = false;
		
		machanahtarkeyal.SetActive(false);

		// Disabling every box collider here means only a kapakgiris1x to 5x handler or kutucam can
		// enable them. Each one turns on just the set for its view.
		coll1.enabled = false;	
		coll2.enabled = false;
		coll3.enabled = false;
		coll4.enabled = false;
		coll5.enabled = false;
		coll6.enabled = false;
		coll7.enabled = false;		
		coll8.enabled = false;
		coll9.enabled = false;
		coll10.enabled = false;
		coll11.enabled = false;
		coll12.enabled = false;
		coll13.enabled = false;
		coll14.enabled = false;
		coll15.enabled = false;
		coll16.enabled = false;
		coll17.enabled = false;
		coll18.enabled = false;
		coll19.enabled = false;
		coll20.enabled = false;
		coll21.enabled = false;
		coll22.enabled = false;
		coll23.enabled = false;
		coll24.enabled = false;
		coll25.enabled = false;
		coll26.enabled = false;
		coll27.enabled = false;
		coll28.enabled = false;
		coll29.enabled = false;
		coll30.enabled = false;
		coll31.enabled = false;
		coll32.enabled = false;
		coll33.enabled = false;
		coll34.enabled = false;
		coll35.enabled = false;
		coll36.enabled = false;
		coll37.enabled = false;
		coll38.enabled = false;
		coll39.enabled = false;
		coll40.enabled = false;
		coll41.enabled = false;
		coll42.enabled = false;
		coll43.enabled = false;
		coll44.enabled = false;
		coll45.enabled = false;
		kutucoll.enabled = false;
	}

	/// <summary>
	/// Runs once per frame. The easing uses a fixed fraction per frame rather than per second, so
	/// the approach speed depends on frame rate.
	/// </summary>
	void Update(){
		// Captured before moving, so the difference computed below is exactly this frame's step.
		lastPosition = transform.position;
		
		// Lerp with t = speedFactor moves a fixed share of the remaining gap. The rig gets closer
		// each frame but only reaches the mount in the limit.
		transform.position = Vector3.Lerp(transform.position, currentMount.position, speedFactor);
		transform.rotation = Quaternion.Slerp(transform.rotation, currentMount.rotation, rotspeed);
		
		
		// Calculate speed by comparing the change in camera position over distance
		float speed = Vector3.Magnitude(transform.position - lastPosition);
		
		// Change the Field of View based on camera speed
		cameraComp.fieldOfView = 60f + (speed * zoomFactor);
		
		// Update declarations for next frame
		lastPosition = transform.position;

	}

	/// <summary>
	/// Opens the machanahtarbl close-up with cam2 and sets machanahtarcont. Unlike machanahtarg, it
	/// does not check gmctrl or show machanahtarkeyal.
	/// </summary>
	public void machanahtg()
	{
		backbutuı.SetActive(true);
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = machanahtarbl;
		machanahtarcont = 1;
	}

	/// <summary>
	/// Opens the machsgrtbl close-up and enables sgrtbx's colss collider so that object can be
	/// clicked while in view.
	/// </summary>
	public void machsgrt(){
		backbutuı.SetActive(true);
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = machsgrtbl;
		sgrtbx.colss.enabled = true;

		machsgrtcnt = 1;
	}
	
	/// <summary>
	/// Opens the machtupbl close-up. machtupyerlestir is shown only while tupyerlesti is still 0.
	/// </summary>
	public void machtupgr(){
		backbutuı.SetActive(true);
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;	
		cameraComp = cam2;
		currentMount = machtupbl;

		if (tupyerlesti == 0) {
			machtupyerlestir.SetActive(true);
		}

		machtupcontr = 1;
	}

	/// <summary>
	/// Opens the machanahtarbl close-up. machanahtarkeyal appears only when gmctrl.machacildi
	/// equals 1, and backbutton does not hide it again.
	/// </summary>
	public void machanahtarg(){
		backbutuı.SetActive(true);
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = machanahtarbl;
		if (gmctrl.machacildi == 1) {
			machanahtarkeyal.SetActive(true);
		}
		machanahtarcont = 1;
	}

	/// <summary>
	/// Opens the machtusbl close-up. It shows the six machbut buttons and machanahtarbut, and hides
	/// its own entry button machtusbut so the view cannot be reopened while it is active.
	/// backbutton reverses all of this.
	/// </summary>
	public void machtusg(){
		backbutuı.SetActive(true);
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = machtusbl;
		machbut1.SetActive(true);
		machbut2.SetActive(true);
		machbut3.SetActive(true);
		machbut4.SetActive(true);
		machbut5.SetActive(true);
		machbut6.SetActive(true);
		machtusbut.SetActive(false);
		machanahtarbut.SetActive(true);
		machgiriscont = 1;
	}

	/// <summary>
	/// Enters the first kapak group. It switches to cam2, hides the group's entry button, shows its
	/// three sub-view buttons and sets sfrcont.kpk1. Colliders stay off until a sub-view handler
	/// runs.
	/// </summary>
	public void kapakgiris1(){
		contrcam = 1;

		backbutuı.SetActive(true);
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = kapak1mountgiris;

		kapak1mountgirisg.SetActive(false);
		kapak1g.SetActive(true);
		kapak2g.SetActive(true);
		kapak3g.SetActive(true);
		contrkapak1 = 1;
		sfrcont.kpk1 = true;
	}

	/// <summary>
	/// Same entry sequence as kapakgiris1, for group 2. It uses kapak2mountgiris, the kapak12g to
	/// kapak32g buttons and sfrcont.kpk2.
	/// </summary>
	public void kapakgiris2(){
		currentMount = kapak2mountgiris;
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		kapak2mountgirisg.SetActive(false);
		kapak12g.SetActive(true);
		kapak22g.SetActive(true);
		kapak32g.SetActive(true);
		backbutuı.SetActive(true);
		contrkapak2 = 1;
		sfrcont.kpk2 = true;
	}

	/// <summary>
	/// Entry for group 3, using kapak13g to kapak33g and sfrcont.kpk3.
	/// </summary>
	public void kapakgiris3(){
		currentMount = kapak3mountgiris;
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		kapak3mountgirisg.SetActive(false);
		kapak13g.SetActive(true);
		kapak23g.SetActive(true);
		kapak33g.SetActive(true);
		backbutuı.SetActive(true);
		contrkapak3 = 1;
		sfrcont.kpk3 = true;
	}

	/// <summary>
	/// Entry for group 4, using kapak14g to kapak34g and sfrcont.kpk4.
	/// </summary>
	public void kapakgiris4(){
		currentMount = kapak4mountgiris;
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		kapak4mountgirisg.SetActive(false);
		kapak14g.SetActive(true);
		kapak24g.SetActive(true);
		kapak34g.SetActive(true);
		backbutuı.SetActive(true);
		contrkapak4 = 1;
		sfrcont.kpk4 = true;
	}

	/// <summary>
	/// Entry for group 5, using kapak15g to kapak35g and sfrcont.kpk5.
	/// </summary>
	public void kapakgiris5(){
		currentMount = kapak5mountgiris;
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		kapak5mountgirisg.SetActive(false);
		kapak15g.SetActive(true);
		kapak25g.SetActive(true);
		kapak35g.SetActive(true);
		backbutuı.SetActive(true);
		contrkapak5 = 1;
		sfrcont.kpk5 = true;

	}

	/// <summary>
	/// Moves to the first sub-view of group 1. It hides this sub-view's button, shows the other two
	/// so the player can switch, and enables coll1 to coll3 while turning off the rest of the
	/// group. It does not change cameras, so it expects kapakgiris1 to have switched to cam2 first.
	/// </summary>
	public void kapakgiris11(){
		currentMount = kapak1;
		kapak1g.SetActive(false);
		kapak2g.SetActive(true);
		kapak3g.SetActive(true);
		coll1.enabled = true;	
		coll2.enabled = true;
		coll3.enabled = true;
		coll4.enabled = false;
		coll5.enabled = false;
		coll6.enabled = false;
		coll7.enabled = false;		
		coll8.enabled = false;
		coll9.enabled = false;
		contrkapak1 = 1;

	}

	/// <summary>
	/// Second sub-view of group 1. Only coll4 to coll6 are enabled, and kapak2g is hidden while the
	/// other two buttons show.
	/// </summary>
	public void kapakgiris12(){
		currentMount = kapak2;
		kapak1g.SetActive(true);
		kapak2g.SetActive(false);
		kapak3g.SetActive(true);
		coll1.enabled = false;	
		coll2.enabled = false;
		coll3.enabled = false;
		coll4.enabled = true;
		coll5.enabled = true;
		coll6.enabled = true;
		coll7.enabled = false;		
		coll8.enabled = false;
		coll9.enabled = false;
		contrkapak1 = 1;
	}

	/// <summary>
	/// Third sub-view of group 1. Only coll7 to coll9 are enabled.
	/// </summary>
	public void kapakgiris13(){
		currentMount = kapak3;
		kapak1g.SetActive(true);
		kapak2g.SetActive(true);
		kapak3g.SetActive(false);
		coll1.enabled = false;	
		coll2.enabled = false;
		coll3.enabled = false;
		coll4.enabled = false;
		coll5.enabled = false;
		coll6.enabled = false;
		coll7.enabled = true;		
		coll8.enabled = true;
		coll9.enabled = true;
		contrkapak1 = 1;
	}

	/// <summary>
	/// First sub-view of group 2. It enables coll10 to coll12 and, like the group 1 handlers,
	/// leaves the camera as kapakgiris2 set it.
	/// </summary>
	public void kapakgiris21(){
		currentMount = kapak12;
		kapak12g.SetActive(false);
		kapak22g.SetActive(true);
		kapak32g.SetActive(true);
		coll10.enabled = true;	
		coll11.enabled = true;
		coll12.enabled = true;
		coll13.enabled = false;
		coll14.enabled = false;
		coll15.enabled = false;
		coll16.enabled = false;		
		coll17.enabled = false;
		coll18.enabled = false;
		contrkapak2 = 1;
	}

	/// <summary>
	/// Second sub-view of group 2, enabling coll13 to coll15.
	/// </summary>
	public void kapakgiris22(){
		currentMount = kapak22;
		kapak12g.SetActive(true);
		kapak22g.SetActive(false);
		kapak32g.SetActive(true);
		coll10.enabled = false;	
		coll11.enabled = false;
		coll12.enabled = false;
		coll13.enabled = true;
		coll14.enabled = true;
		coll15.enabled = true;
		coll16.enabled = false;		
		coll17.enabled = false;
		coll18.enabled = false;
		contrkapak2 = 1;
	}

	/// <summary>
	/// Third sub-view of group 2, enabling coll16 to coll18.
	/// </summary>
	public void kapakgiris23(){
		currentMount = kapak32;
		kapak12g.SetActive(true);
		kapak22g.SetActive(true);
		kapak32g.SetActive(false);
		coll10.enabled = false;	
		coll11.enabled = false;
		coll12.enabled = false;
		coll13.enabled = false;
		coll14.enabled = false;
		coll15.enabled = false;
		coll16.enabled = true;		
		coll17.enabled = true;
		coll18.enabled = true;
		contrkapak2 = 1;
	}

	/// <summary>
	/// First sub-view of group 3, enabling coll19 to coll21.
	/// </summary>
	public void kapakgiris31(){
		currentMount = kapak13;
		kapak13g.SetActive(false);
		kapak23g.SetActive(true);
		kapak33g.SetActive(true);
		coll19.enabled = true;	
		coll20.enabled = true;
		coll21.enabled = true;
		coll22.enabled = false;
		coll23.enabled = false;
		coll24.enabled = false;
		coll25.enabled = false;		
		coll26.enabled = false;
		coll27.enabled = false;
		contrkapak3 = 1;
	}

	/// <summary>
	/// Second sub-view of group 3, enabling coll22 to coll24.
	/// </summary>
	public void kapakgiris32(){
		currentMount = kapak23;
		kapak13g.SetActive(true);
		kapak23g.SetActive(false);
		kapak33g.SetActive(true);
		coll19.enabled = false;	
		coll20.enabled = false;
		coll21.enabled = false;
		coll22.enabled = true;
		coll23.enabled = true;
		coll24.enabled = true;
		coll25.enabled = false;		
		coll26.enabled = false;
		coll27.enabled = false;
		contrkapak3 = 1;
	}

	/// <summary>
	/// Third sub-view of group 3, enabling coll25 to coll27.
	/// </summary>
	public void kapakgiris33(){
		currentMount = kapak33;
		kapak13g.SetActive(true);
		kapak23g.SetActive(true);
		kapak33g.SetActive(false);
		coll19.enabled = false;	
		coll20.enabled = false;
		coll21.enabled = false;
		coll22.enabled = false;
		coll23.enabled = false;
		coll24.enabled = false;
		coll25.enabled = true;		
		coll26.enabled = true;
		coll27.enabled = true;
		contrkapak3 = 1;
	}

	/// <summary>
	/// First sub-view of group 4, enabling coll28 to coll30.
	/// </summary>
	public void kapakgiris41(){
		currentMount = kapak14;
		kapak14g.SetActive(false);
		kapak24g.SetActive(true);
		kapak34g.SetActive(true);
		coll28.enabled = true;	
		coll29.enabled = true;
		coll30.enabled = true;
		coll31.enabled = false;
		coll32.enabled = false;
		coll33.enabled = false;
		coll34.enabled = false;		
		coll35.enabled = false;
		coll36.enabled = false;
		contrkapak4 = 1;
	}

	/// <summary>
	/// Second sub-view of group 4, enabling coll31 to coll33.
	/// </summary>
	public void kapakgiris42(){
		currentMount = kapak24;
		kapak14g.SetActive(true);
		kapak24g.SetActive(false);
		kapak34g.SetActive(true);
		coll28.enabled = false;	
		coll29.enabled = false;
		coll30.enabled = false;
		coll31.enabled = true;
		coll32.enabled = true;
		coll33.enabled = true;
		coll34.enabled = false;		
		coll35.enabled = false;
		coll36.enabled = false;
		contrkapak4 = 1;
	}

	/// <summary>
	/// Third sub-view of group 4, enabling coll34 to coll36.
	/// </summary>
	public void kapakgiris43(){
		currentMount = kapak34;
		kapak14g.SetActive(true);
		kapak24g.SetActive(true);
		kapak34g.SetActive(false);
		coll28.enabled = false;	
		coll29.enabled = false;
		coll30.enabled = false;
		coll31.enabled = false;
		coll32.enabled = false;
		coll33.enabled = false;
		coll34.enabled = true;		
		coll35.enabled = true;
		coll36.enabled = true;
		contrkapak4 = 1;
	}

	/// <summary>
	/// First sub-view of group 5, enabling coll37 to coll39.
	/// </summary>
	public void kapakgiris51(){
		currentMount = kapak15;
		kapak15g.SetActive(false);
		kapak25g.SetActive(true);
		kapak35g.SetActive(true);
		coll37.enabled = true;	
		coll38.enabled = true;
		coll39.enabled = true;
		coll40.enabled = false;
		coll41.enabled = false;
		coll42.enabled = false;
		coll43.enabled = false;		
		coll44.enabled = false;
		coll45.enabled = false;
		contrkapak5 = 1;
	}

	/// <summary>
	/// Second sub-view of group 5, enabling coll40 to coll42.
	/// </summary>
	public void kapakgiris52(){
		currentMount = kapak25;
		kapak15g.SetActive(true);
		kapak25g.SetActive(false);
		kapak35g.SetActive(true);
		coll37.enabled = false;	
		coll38.enabled = false;
		coll39.enabled = false;
		coll40.enabled = true;
		coll41.enabled = true;
		coll42.enabled = true;
		coll43.enabled = false;		
		coll44.enabled = false;
		coll45.enabled = false;
		contrkapak5 = 1;
	}

	/// <summary>
	/// Third sub-view of group 5, enabling coll43 to coll45.
	/// </summary>
	public void kapakgiris53(){
		currentMount = kapak35;
		kapak15g.SetActive(true);
		kapak25g.SetActive(true);
		kapak35g.SetActive(false);
		coll37.enabled = false;	
		coll38.enabled = false;
		coll39.enabled = false;
		coll40.enabled = false;
		coll41.enabled = false;
		coll42.enabled = false;
		coll43.enabled = true;		
		coll44.enabled = true;
		coll45.enabled = true;
		contrkapak5 = 1;
	}
	/// <summary>
	/// Opens the anahtar1 close-up and hides its entry button until backbutton shows it again.
	/// anahtar2s to anahtar5s repeat this pattern with their own mount, marker and button.
	/// </summary>
	public void anahtar1s(){
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = anahtar1;
		anahtar1c = 1;
		anahtar1g.SetActive(false);
		backbutuı.SetActive(true);
	}

	public void anahtar2s(){
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = anahtar2;
		anahtar2c = 1;
		anahtar2g.SetActive(false);
		backbutuı.SetActive(true);
	}

	public void anahtar3s(){
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = anahtar3;
		anahtar3c = 1;
		anahtar3g.SetActive(false);
		backbutuı.SetActive(true);
	}

	public void anahtar4s(){
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = anahtar4;
		anahtar4c = 1;
		anahtar4g.SetActive(false);
		backbutuı.SetActive(true);
	}

	public void anahtar5s(){
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = anahtar5;
		anahtar5c = 1;
		anahtar5g.SetActive(false);
		backbutuı.SetActive(true);
	}

	/// <summary>
	/// Opens the kuturot close-up. kutucoll is enabled only while kutuacildi is 0, and disabled
	/// otherwise even if an earlier visit enabled it.
	/// </summary>
	public void kutucam(){
		if (kutuacildi == 0) {
			kutucoll.enabled = true;
		} else {
			kutucoll.enabled = false;		
		}
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = kuturot;
		kutugiris.SetActive(false);
		backbutuı.SetActive(true);
		kutucont = 1;
	}

	/// <summary>
	/// Opens the pascaldor1 close-up, hiding pascal1 until backbutton restores it. pascal2s does
	/// the same with pascaldor2 and pascal2.
	/// </summary>
	public void pascal1s(){
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = pascaldor1;
		pascal1.SetActive(false);
		backbutuı.SetActive(true);
		pascalcont1 = 1;
	}

	public void pascal2s(){
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = pascaldor2;
		pascal2.SetActive(false);
		backbutuı.SetActive(true);
		pascalcont2 = 1;
	}

	/// <summary>
	/// Opens masa1 and plays its opening clip at animspeed. It hides both masa1b and masa2b, so
	/// neither neighbouring entry can be pressed during the view. backbutton shows both again.
	/// </summary>
	public void masa1grs(){
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = masa1;
		backbutuı.SetActive(true);
		masa1cont = 1;
		masa1b.SetActive(false);
		masa2b.SetActive(false);
		anms.Play ("masa1acik");
		// Setting speed on the clip's AnimationState after Play changes the playback rate. At 1.5,
		// a 2-second clip finishes in about 1.33 seconds.
		anms["masa1acik"].speed = animspeed;
	}

	public void masa2grs(){
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = masa2;
		backbutuı.SetActive(true);
		masa2cont = 1;
		masa1b.SetActive(false);
		masa2b.SetActive(false);
		anms.Play ("masa2acik");
		anms["masa2acik"].speed = animspeed;
	}

	/// <summary>
	/// masa3 stands alone: only masa3b is hidden. masa4grs and masa5grs instead hide both masa4b
	/// and masa5b, like the masa1 and masa2 pair.
	/// </summary>
	public void masa3grs(){
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = masa3;
		backbutuı.SetActive(true);
		masa3cont = 1;
		masa3b.SetActive(false);
		anms.Play ("masa3acik");
		anms["masa3acik"].speed = animspeed;
	}

	public void masa4grs(){
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = masa4;
		backbutuı.SetActive(true);
		masa4cont = 1;
		masa4b.SetActive(false);
		masa5b.SetActive(false);
		anms.Play ("masa4acik");
		anms["masa4acik"].speed = animspeed;
	}

	public void masa5grs(){
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = masa5;
		backbutuı.SetActive(true);
		masa5cont = 1;
		masa4b.SetActive(false);
		masa5b.SetActive(false);
		anms.Play ("masa5acik");
		anms["masa5acik"].speed = animspeed;
	}

	/// <summary>
	/// Opens the telefmasa close-up without playing an animation, hiding telefmasab until
	/// backbutton runs.
	/// </summary>
	public void telefmasa6grs(){
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = telefmasa;
		backbutuı.SetActive(true);
		telefmasacont = 1;
		telefmasab.SetActive(false);
	}

	/// <summary>
	/// Opens the dolap close-up and hides dolapbut. dolapcont lets backbutton show it again.
	/// </summary>
	public void dolpgrs(){
		cam1.enabled = false;
		cam2.enabled = true;
		cam1a.enabled = false;
		cam2a.enabled = true;
		cameraComp = cam2;
		currentMount = dolap;
		backbutuı.SetActive(true);
		dolapcont = 1;
		dolapbut.SetActive(false);
	}

	/// <summary>
	/// Checks every marker independently instead of stopping at the first match. Each block that
	/// finds its marker at 1 restores cam1, its listener, cameraComp and normalMount, then undoes
	/// its own handler's UI changes. If several markers are set, all of them are cleared in one
	/// call.
	/// </summary>
	public void backbutton(){
		// machanahtarcont is set by machanahtg and machanahtarg, which move to the same mount.
		if (machanahtarcont == 1) {
			backbutuı.SetActive(false);
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			machanahtarcont = 0;
		}

		if (machtupcontr == 1) {
			backbutuı.SetActive(false);
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			// Uses the same tupyerlesti check as machtupgr, so the object is hidden only in the
			// case where that handler showed it.
			if (tupyerlesti == 0) {
				machtupyerlestir.SetActive(false);
			}
			machtupcontr = 0;
		}

		if (machgiriscont == 1) {
			backbutuı.SetActive(false);
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			machbut1.SetActive(false);
			machbut2.SetActive(false);
			machbut3.SetActive(false);
			machbut4.SetActive(false);
			machbut5.SetActive(false);
			machbut6.SetActive(false);
			machtusbut.SetActive(true);
			machanahtarbut.SetActive(false);
			machgiriscont = 0;
		}

		if (machsgrtcnt == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			backbutuı.SetActive(false);
			machsgrtcnt = 0;
		}

		if (dolapcont == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			backbutuı.SetActive(false);
			dolapcont = 0;
			dolapbut.SetActive(true);
		}

		if (masa1cont == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			backbutuı.SetActive(false);
			masa1cont = 0;
			masa1b.SetActive(true);
			masa2b.SetActive(true);
			// Plays the matching closing clip at the same animspeed as the opening clip.
			anms.Play ("masa1kapali");
			anms["masa1kapali"].speed = animspeed;
		}

		if (masa2cont == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			backbutuı.SetActive(false);
			masa2cont = 0;
			masa1b.SetActive(true);
			masa2b.SetActive(true);
			anms.Play ("masa2kapali");
			anms["masa2kapali"].speed = animspeed;
		}

		if (masa3cont == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			backbutuı.SetActive(false);
			masa3cont = 0;
			masa3b.SetActive(true);
			anms.Play ("masa3kapali");
			anms["masa3kapali"].speed = animspeed;
		}

		if (masa4cont == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			backbutuı.SetActive(false);
			masa4cont = 0;
			masa4b.SetActive(true);
			masa5b.SetActive(true);
			anms.Play ("masa4kapali");
			anms["masa4kapali"].speed = animspeed;
		}

		if (masa5cont == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			backbutuı.SetActive(false);
			masa5cont = 0;
			masa4b.SetActive(true);
			masa5b.SetActive(true);
			anms.Play ("masa5kapali");
			anms["masa5kapali"].speed = animspeed;
		}

		if (telefmasacont == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			backbutuı.SetActive(false);
			telefmasacont = 0;
			telefmasab.SetActive(true);
		}

		if (pascalcont1 == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			pascal1.SetActive(true);
			backbutuı.SetActive(false);
			pascalcont1 = 0;
		}

		if (pascalcont2 == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			pascal2.SetActive(true);
			backbutuı.SetActive(false);
			pascalcont2 = 0;
		}

		if (kutucont == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			kutugiris.SetActive(true);
			backbutuı.SetActive(false);
			// Always disabled on exit, whatever kutuacildi is, so the next kutucam call decides
			// again.
			kutucoll.enabled = false;
			kutucont = 0;
		}

		if (anahtar1c == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			anahtar1c = 0;
			anahtar1g.SetActive(true);
			backbutuı.SetActive(false);
		
		}

		if (anahtar2c == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			anahtar2c = 0;
			anahtar2g.SetActive(true);
			backbutuı.SetActive(false);
		}

		if (anahtar3c == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			anahtar3c = 0;
			anahtar3g.SetActive(true);
			backbutuı.SetActive(false);
		}

		if (anahtar4c == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			anahtar4c = 0;
			anahtar4g.SetActive(true);
			backbutuı.SetActive(false);
		}

		if (anahtar5c == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			anahtar5c = 0;
			anahtar5g.SetActive(true);
			backbutuı.SetActive(false);
		}

		// Closes group 1 whichever of kapakgiris1 or kapakgiris11 to 13 set the marker. It clears
		// sfrcont.kpk1, hides all three sub-view buttons, shows the entry button again and
		// disables coll1 to coll9, which puts the group back in its Start state.
		if (contrkapak1 == 1) {
			sfrcont.kpk1 = false;
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			kapak1g.SetActive(false);
			kapak2g.SetActive(false);
			kapak3g.SetActive(false);
			kapak1mountgirisg.SetActive(true);
			coll1.enabled = false;	
			coll2.enabled = false;
			coll3.enabled = false;
			coll4.enabled = false;
			coll5.enabled = false;
			coll6.enabled = false;
			coll7.enabled = false;		
			coll8.enabled = false;
			coll9.enabled = false;
			cameraComp = cam1;
			currentMount = normalMount;
			backbutuı.SetActive(false);
			contrkapak1 = 0;
		}

		// Same reset for group 2, covering coll10 to coll18 and sfrcont.kpk2.
		if (contrkapak2 == 1) {
			currentMount = normalMount;
			sfrcont.kpk2 = false;
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			kapak12g.SetActive(false);
			kapak22g.SetActive(false);
			kapak32g.SetActive(false);
			kapak2mountgirisg.SetActive(true);
			coll10.enabled = false;	
			coll11.enabled = false;
			coll12.enabled = false;
			coll13.enabled = false;
			coll14.enabled = false;
			coll15.enabled = false;
			coll16.enabled = false;		
			coll17.enabled = false;
			coll18.enabled = false;
			cameraComp = cam1;
			backbutuı.SetActive(false);
			contrkapak2 = 0;
		}

		// Same reset for group 3, covering coll19 to coll27 and sfrcont.kpk3.
		if (contrkapak3 == 1) {
			currentMount = normalMount;
			sfrcont.kpk3 = false;
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			kapak13g.SetActive(false);
			kapak23g.SetActive(false);
			kapak33g.SetActive(false);
			kapak3mountgirisg.SetActive(true);
			coll19.enabled = false;	
			coll20.enabled = false;
			coll21.enabled = false;
			coll22.enabled = false;
			coll23.enabled = false;
			coll24.enabled = false;
			coll25.enabled = false;		
			coll26.enabled = false;
			coll27.enabled = false;
			cameraComp = cam1;
			backbutuı.SetActive(false);
			contrkapak3 = 0;
		}

		// Same reset for group 4, covering coll28 to coll36 and sfrcont.kpk4.
		if (contrkapak4 == 1) {
			currentMount = normalMount;
			sfrcont.kpk4 = false;
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			kapak14g.SetActive(false);
			kapak24g.SetActive(false);
			kapak34g.SetActive(false);
			kapak4mountgirisg.SetActive(true);
			coll28.enabled = false;	
			coll29.enabled = false;
			coll30.enabled = false;
			coll31.enabled = false;
			coll32.enabled = false;
			coll33.enabled = false;
			coll34.enabled = false;		
			coll35.enabled = false;
			coll36.enabled = false;
			cameraComp = cam1;
			backbutuı.SetActive(false);
			contrkapak4 = 0;
		}

		// Same reset for group 5, covering coll37 to coll45 and sfrcont.kpk5.
		if (contrkapak5 == 1) {
			currentMount = normalMount;
			sfrcont.kpk5 = false;
			cam1.enabled = true;
			cam2.enabled = false;
			cam1a.enabled = true;
			cam2a.enabled = false;
			kapak15g.SetActive(false);
			kapak25g.SetActive(false);
			kapak35g.SetActive(false);
			kapak5mountgirisg.SetActive(true);
			coll37.enabled = false;	
			coll38.enabled = false;
			coll39.enabled = false;
			coll40.enabled = false;
			coll41.enabled = false;
			coll42.enabled = false;
			coll43.enabled = false;		
			coll44.enabled = false;
			coll45.enabled = false;
			cameraComp = cam1;
			backbutuı.SetActive(false);
			contrkapak5 = 0;
		}

	}
}
