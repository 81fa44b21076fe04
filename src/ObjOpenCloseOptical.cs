/*
 * Runs a puzzle where items are picked up, placed in the scene, and used as weights on two balance
 * scales with two pans each. Pickup methods hide the scene object, put the item into a numbered
 * inventory slot on invenOpt and set taken flags on butonContOpt. Placement methods consume a held
 * item by moving its Conts value from 1 to 3 and then start follow-up effects. The four agirlik
 * pan methods put a weight on a pan or take it off, write that pan's value and clear anmLockSol or
 * anmLockSag. Update then compares the pan values of each scale whose camera flag is 1 and plays
 * at most one tilt or level animation per unlock.
 */
using UnityEngine;

public class ObjOpenCloseOptical : MonoBehaviour {

	public invenOpticalSc invenOpt;
	public ButonContOptical butonContOpt;
	public cameraFolowOptical camOpt;

	public AnimationPackOpt anmPack;


	public Animation anmSolPack,anmSagPack;

	public OrtaMercekAyar ortaMercek;


	/// <summary>
	/// Button objects hidden whenever the matching scale animates; nothing in this class shows them
	/// again.
	/// </summary>
	public GameObject SolSolBt,SolSagBt,SagSolBt,SagSagBt;

	/// <summary>
	/// Update checks the left scale only while CameraSolda is 1 and the right scale only while
	/// CameraSagda is 1.
	/// </summary>
	public int CameraSolda,CameraSagda;

	/// <summary>
	/// An anmLock value of 0 means the scale must compare its pans again, and 1 means an animation
	/// has played; each placement or removal resets it, so it causes at most one animation. The
	/// RopeAnmLock values make the anmPack call for a level scale run only once.
	/// </summary>
	int anmLockSol,anmLockSag,RopeAnmLockSol,RopeAnmLockSag;
	public AudioClip audiClip,TeraziSolYat,TeraziSagYat;
	public AudioSource audisrc;

	public GameObject DurbunAlBir,DurbunAliki,durbuntakBir,durbuntakiki,kutuAl,kutuTak,VisorCamTr, 
	BicakAl, AgirlikAlDort, AgirlikalUc, AgirlikAlOniki, AgirlikAlSekiz, AgirlikTakDorts, AgirlikTakUcs, AgirlikTakOnikis, AgirlikTakSekizs,
	AgirlikTakDortss, AgirlikTakUcss, AgirlikTakOnikiss, AgirlikTakSekizss,
	AgirlikTakDortsss, AgirlikTakUcsss, AgirlikTakOnikisss, AgirlikTakSekizsss,
	AgirlikTakDortssss, AgirlikTakUcssss, AgirlikTakOnikissss, AgirlikTakSekizssss,
	kibritAl, kibritTak,AnahtarAl,AnahtarTak;

	/// <summary>
	/// Scale pose: 0 is level, 1 is after the first pan outweighed the second, and 2 is after the
	/// second outweighed the first. The left scale starts at 2 because 1 &lt; 2, and the right
	/// starts at 1 because 3 &gt; 1, so the empty start already matches and plays nothing.
	/// </summary>
	int TeraziSolYatik=2;
	int TeraziSagYatik=1;
	/// <summary>
	/// Pan values when empty. Left pans 1 against 2 and right pans 3 against 1 give a tipped start,
	/// and the removal code restores the same 1, 2, 3 and 1.
	/// </summary>
	int WeightS = 1;
	int WighttSS=2;
	int WeightSSS=3;
	int WeightSSSS=1;
	/// <summary>
	/// Each value is 1 while its pan (first to fourth) holds a weight, so the next call of that
	/// pan's method removes the weight instead of placing one.
	/// </summary>
	public int agirlikVars,agirlikvarss,agirlikvarsss,agirlikvarssss;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		//sol

		if (CameraSolda == 1) {

			// Once camOpt.SolDumenKuruldu is 1 and the left scale is level, this starts
			// anmPack.SystikiAcikCoro a single time.
			if (camOpt.SolDumenKuruldu == 1) {
				if (TeraziSolYatik == 0) {
					
					if (RopeAnmLockSol == 0) {
						anmPack.SystikiAcikCoro ();
						RopeAnmLockSol = 1;
					}
				}
				else
				{

				}
			}
	

			// The pan comparison picks the target pose, and only a change of pose animates. With
			// the first pan heavier, only pose 2 moves; in pose 1 the lock stays 0 and the check
			// repeats every frame with no effect.
			if (WeightS > WighttSS) {
				if (anmLockSol == 0) {
					if (TeraziSolYatik == 1) {

					}

					if (TeraziSolYatik == 2) {

						SolSolBt.SetActive (false);
						SolSagBt.SetActive (false);
						camOpt.TeraziSolUstSc ();
						audisrc.PlayOneShot (TeraziSolYat, 1f);
						anmSolPack.Play ("teraziSagdanSolaTart");
						TeraziSolYatik = 1;
						anmLockSol = 1;
					}

				} else {

				}


			} else if (WeightS < WighttSS) {
				// Example: Uc on the first pan (6) against Dort on the second (8) gives 6 < 8, so
				// a scale in pose 1 plays teraziSoldanSagaTart and moves to pose 2.
				if (anmLockSol == 0) {
					if (TeraziSolYatik == 1) {
						SolSolBt.SetActive (false);
						SolSagBt.SetActive (false);
						camOpt.TeraziSolUstSc ();
						audisrc.PlayOneShot (TeraziSagYat, 1f);
						anmSolPack.Play ("teraziSoldanSagaTart");
						TeraziSolYatik = 2;
						anmLockSol = 1;
					
					}

					if (TeraziSolYatik == 2) {

					}
				}
				} else if (WeightS == WighttSS) {
					// Equal pans level the scale from either tipped pose. The second check cannot
					// also fire, because the first one has already set the pose to 0. Example:
					// Sekiz on the first pan (8) against Dort on the second (8) levels the left
					// scale.
					if (anmLockSol == 0) {
						if (TeraziSolYatik == 1) {

						SolSolBt.SetActive (false);
						SolSagBt.SetActive (false);
						camOpt.TeraziSolUstSc ();
							audisrc.PlayOneShot (TeraziSagYat, 1f);
							anmSolPack.Play ("teraziSoldanDenge");
							TeraziSolYatik = 0;
							anmLockSol = 1;
						}

						if (TeraziSolYatik == 2) {
						SolSolBt.SetActive (false);
						SolSagBt.SetActive (false);
						camOpt.TeraziSolUstSc ();
							audisrc.PlayOneShot (TeraziSolYat, 1f);
							anmSolPack.Play ("TeraziSolSagdanDenge");
							TeraziSolYatik = 0;
							anmLockSol = 1;
						}

					}


				}
			

		}






		//sag

		if (CameraSagda == 1) {

			// Once camOpt.SagDumenKuruldu is 1 and the right scale is level, this starts
			// anmPack.SystbirAcikCoro a single time.
			if (camOpt.SagDumenKuruldu == 1) {
				if (TeraziSagYatik == 0) {

					if (RopeAnmLockSag == 0) {
						anmPack.SystbirAcikCoro ();
						RopeAnmLockSag = 1;
					}
				}
				else
				{

				}
			}


			// The right scale mirrors the left, comparing the third pan with the fourth and using
			// the same clips and pose values.
			if (WeightSSS > WeightSSSS) {
				if (anmLockSag == 0) {
					if (TeraziSagYatik == 1) {

					}

					if (TeraziSagYatik == 2) {
						SagSolBt.SetActive (false);
						SagSagBt.SetActive (false);
						camOpt.TeraziSagUstSc ();
						audisrc.PlayOneShot (TeraziSolYat, 1f);
						anmSagPack.Play ("teraziSagdanSolaTart");
						TeraziSagYatik = 1;
						anmLockSag = 1;
					}

				} else {

				}


			} else if (WeightSSS < WeightSSSS) {
				if (anmLockSag == 0) {
					if (TeraziSagYatik == 1) {
						SagSolBt.SetActive (false);
						SagSagBt.SetActive (false);
						camOpt.TeraziSagUstSc ();
						audisrc.PlayOneShot (TeraziSagYat, 1f);
						anmSagPack.Play ("teraziSoldanSagaTart");
						TeraziSagYatik = 2;
						anmLockSag = 1;

					}

					if (TeraziSagYatik == 2) {

					}
				}
			} 
			else if (WeightSSS == WeightSSSS) {
				// Example: Uc on the third pan (6 × 3 = 18) against Oniki on the fourth (18)
				// levels the right scale.
				if (anmLockSag == 0) {
					if (TeraziSagYatik == 1) {
					SagSolBt.SetActive (false);
					SagSagBt.SetActive (false);
						camOpt.TeraziSagUstSc ();
						audisrc.PlayOneShot (TeraziSagYat, 1f);
						anmSagPack.Play ("teraziSoldanDenge");
						TeraziSagYatik = 0;
						anmLockSag = 1;
					}

					if (TeraziSagYatik == 2) {
					SagSolBt.SetActive (false);
					SagSagBt.SetActive (false);
						camOpt.TeraziSagUstSc ();
						audisrc.PlayOneShot (TeraziSolYat, 1f);
						anmSagPack.Play ("TeraziSolSagdanDenge");
						TeraziSagYatik = 0;
						anmLockSag = 1;
					}

				}


			}


		}



	}
		

	/// <summary>
	/// The taken flag blocks a second pickup. Inventory slot one is shared by three items, with
	/// code 1 for this item, 2 for kutu and 3 for DurbunBir.
	/// </summary>
	public void kibritAlBt()
	{
		if(butonContOpt.KibritAlindi==0)
		{
			kibritAl.SetActive (false);
			invenOpt.KibritConts = 1;
			invenOpt.invenonecont = 1;
			butonContOpt.KibritAlindi = 1;
			butonContOpt.kibritAlCont ();
			invenOpt.invenOneSp ();
		}
	}

	public void AnahtarAlBt()
	{
		// This needs butonContOpt.kutuAcildi to be 1. It uses slot three with code 2; code 1 there
		// is Sekiz.
		if(butonContOpt.AnahtarAlindi==0 && butonContOpt.kutuAcildi==1)
		{
			AnahtarAl.SetActive (false);
			invenOpt.AnahtarConts = 1;
			invenOpt.inventhreecont = 2;
			butonContOpt.AnahtarAlindi = 1;
			butonContOpt.AnahtarAlCont ();
			invenOpt.invenThreeSp ();
		}
	}
	public void AnahtarTakBt()
	{
		// This runs only while the item is held (AnahtarConts is 1). Setting AnahtarConts to 3
		// marks it placed, so a second call does nothing. The slot is emptied before invenThreeSp
		// refreshes it.
		if(invenOpt.AnahtarConts==1)
		{
			AnahtarTak.SetActive (true);
			audisrc.PlayOneShot(audiClip,1f);
			invenOpt.AnahtarConts = 3;
			invenOpt.inventhreecont = 0;
			butonContOpt.AnahtarTakildi = 1;
			butonContOpt.AnahtarTakCont ();
			invenOpt.invenThreeSp ();
			camOpt.AvizeOrtaBakSc ();
		}
	}
	public void kibritTakBt()
	{
		// Same placement steps as AnahtarTakBt for slot one, and then it starts
		// anmPack.SystDortCoro.
		if(invenOpt.KibritConts==1)
		{
			kibritTak.SetActive (true);
			audisrc.PlayOneShot(audiClip,1f);
			invenOpt.KibritConts = 3;
			invenOpt.invenonecont = 0;
			butonContOpt.KibritTakildi = 1;
			butonContOpt.kibritTakCont ();
			invenOpt.invenOneSp ();
			anmPack.SystDortCoro ();
		}
	}
	public void BicakAlBt()
	{
		// This needs anmPack.visorikiAcildi to be 1. It uses slot five with code 2; code 1 there
		// is Uc.
		if(butonContOpt.BicakAlindi==0 && anmPack.visorikiAcildi==1)
		{
			BicakAl.SetActive (false);
			invenOpt.BicakConts = 0;
			invenOpt.invenfivecont = 2;
			butonContOpt.BicakAlindi = 1;
			butonContOpt.bicakAlCont ();
			invenOpt.invenFiveSp ();
		}
	}
	public void KutuAlBt()
	{
		// This needs anmPack.visorAcildi to be 1. It uses slot one with code 2.
		if(butonContOpt.kutuAlindi==0 && anmPack.visorAcildi==1)
		{
			kutuAl.SetActive (false);
			invenOpt.KutuConts = 1;
			invenOpt.invenonecont = 2;
			butonContOpt.kutuAlindi = 1;
			butonContOpt.kutuAlCont ();
			invenOpt.invenOneSp ();
		}
	}
	public void kutuTakBt()
	{
		if(invenOpt.KutuConts==1)
		{
			// Moves VisorCamTr to a fixed local position before the kutu is shown placed.
			VisorCamTr.transform.localPosition = new Vector3 (1.85f,0.68f,3.14f);
			kutuTak.SetActive (true);
			audisrc.PlayOneShot(audiClip,1f);
			invenOpt.KutuConts = 3;
			invenOpt.invenonecont = 0;
			butonContOpt.kutuTakildi = 1;
			butonContOpt.kutuTakCont ();
			invenOpt.invenOneSp ();
		}
	}
	public void DurbunalBirBt()
	{
		// This needs anmPack.visorikiAcildi to be 1. It uses slot one with code 3.
		if(butonContOpt.durbunAlindiBir==0 && anmPack.visorikiAcildi==1)
		{
			DurbunAlBir.SetActive (false);
			invenOpt.DurbunContsBir = 1;
			invenOpt.invenonecont = 3;
			butonContOpt.durbunAlindiBir = 1;
			butonContOpt.durbunAlContBir ();
			invenOpt.invenOneSp ();
		}
	}
	public void DurbunAlikiBt()
	{
		// This needs anmPack.visorikiAcildi to be 1. It uses slot two with code 1; code 2 there is
		// Oniki.
		if(butonContOpt.durbunAlindiiki==0 && anmPack.visorikiAcildi==1)
		{
			DurbunAliki.SetActive (false);
			invenOpt.DurbunContsiki = 1;
			invenOpt.inventwocont = 1;
			butonContOpt.durbunAlindiiki = 1;
			butonContOpt.durbunAlContiki ();
			invenOpt.invenTwoSp ();
		}
	}



	public void DurbunTakBtBir()
	{
		// Acik is 1 only after OrtaMercekAyar snapped its slider to 0, so a binocular can only be
		// placed with the slider at that end.
		if(invenOpt.DurbunContsBir==1 && ortaMercek.Acik==1)
		{
			durbuntakBir.SetActive (true);
			audisrc.PlayOneShot(audiClip,1f);
			invenOpt.DurbunContsBir = 3;
			invenOpt.invenonecont = 0;
			butonContOpt.durbunTakildiBir = 1;
			butonContOpt.durbunTakContbir ();
			invenOpt.invenOneSp ();
			// Whichever binocular goes in second finds the other's flag set and calls
			// lastCoroGate. Each placement can run only once, so the gate is called once.
			if (butonContOpt.durbunTakildiiki == 1) 
			{
				anmPack.lastCoroGate ();	

			}
		}
	}
	public void DurbunTakBtiki()
	{
		if(invenOpt.DurbunContsiki==1 && ortaMercek.Acik==1)
		{
			durbuntakiki.SetActive (true);
			audisrc.PlayOneShot(audiClip,1f);
			invenOpt.DurbunContsiki = 3;
			invenOpt.inventwocont = 0;
			butonContOpt.durbunTakildiiki = 1;
			butonContOpt.durbunTakContiki ();
			invenOpt.invenTwoSp ();
			if (butonContOpt.durbunTakildiBir == 1) 
			{
				anmPack.lastCoroGate ();	

			}
		}
	}

	public void AgirlikAlOnikiScc()
	{
		// The four weight pickup methods also put weights back: the pan methods clear the taken
		// flag and call them to return a removed weight to its slot.
		if(butonContOpt.AgirlikAlindiOniki==0)
		{
			AgirlikAlOniki.SetActive (false);
			invenOpt.AgirlikOnikiConts = 1;
			invenOpt.inventwocont = 2;
			butonContOpt.AgirlikAlindiOniki = 1;
			butonContOpt.AgirlikAlOnikiCont ();
			invenOpt.invenTwoSp ();

		}
	}
	public void AgirlikAlSekizScc()
	{
		if(butonContOpt.AgirlikAlindiSekiz==0)
		{
			AgirlikAlSekiz.SetActive (false);
			invenOpt.AgirlikSekizConts = 1;
			invenOpt.inventhreecont = 1;
			butonContOpt.AgirlikAlindiSekiz = 1;
			butonContOpt.AgirlikAlSekizCont ();
			invenOpt.invenThreeSp ();

		}
	}
	public void AgirlikAlDortScc()
	{
		if(butonContOpt.AgirlikAlindiDort==0)
		{
			AgirlikAlDort.SetActive (false);
			invenOpt.AgirlikDortConts = 1;
			invenOpt.invenfourcont = 1;
			butonContOpt.AgirlikAlindiDort = 1;
			butonContOpt.AgirlikAlDortCont ();
			invenOpt.invenFourSp ();

		}
	}
	public void AgirlikAlUcScc()
	{
		if(butonContOpt.AgirlikAlindiUc==0)
		{
			AgirlikalUc.SetActive (false);
			invenOpt.AgirlikUcConts = 1;
			invenOpt.invenfivecont = 1;
			butonContOpt.AgirlikAlindiUc = 1;
			butonContOpt.AgirlikAlUcCont ();
			invenOpt.invenFiveSp ();

		}
	}

	/// <summary>
	/// Handles the first left pan. When the pan is empty, it places the first held weight in the
	/// order Dort, Oniki, Uc, Sekiz, with values 4, 18, 6 and 8. When the pan is loaded, it finds
	/// the weight from its value, restores the empty value 1 and returns the weight to inventory.
	/// </summary>
	public void agirlikTaks()
	{
		// The other pans use the same weights multiplied by 2, 3 and 1. No weight value equals an
		// empty pan's value, so a single weight always tips its scale, and levelling needs both
		// pans loaded. If no weight is held, nothing happens.
		if (agirlikVars == 0) {
			if (invenOpt.AgirlikDortConts == 1) {
				AgirlikTakDorts.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikDortConts = 3;
				invenOpt.invenfourcont = 0;
				butonContOpt.AgirlikTakildiDort = 1;
				invenOpt.invenFourSp ();
				WeightS = 4;
				// Clearing the lock makes Update compare the pans again on the next frame.
				anmLockSol = 0;
				agirlikVars = 1;
				} else if (invenOpt.AgirlikOnikiConts == 1) {
				AgirlikTakOnikis.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikOnikiConts = 3;
				invenOpt.inventwocont = 0;
				butonContOpt.AgirlikTakildiOniki = 1;
				invenOpt.invenTwoSp ();
				WeightS = 18;
				anmLockSol = 0;
				agirlikVars = 1;

				} else if (invenOpt.AgirlikUcConts == 1) {
				AgirlikTakUcs.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikUcConts = 3;
				invenOpt.invenfivecont = 0;
				butonContOpt.AgirlikTakildiUc = 1;
				invenOpt.invenFiveSp ();
				WeightS = 6;
				anmLockSol = 0;
				agirlikVars = 1;
				} else if (invenOpt.AgirlikSekizConts == 1) {
				AgirlikTakSekizs.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikSekizConts = 3;
				invenOpt.inventhreecont = 0;
				butonContOpt.AgirlikTakildiSekiz = 1;
				invenOpt.invenThreeSp ();
				WeightS = 8;
				anmLockSol = 0;
				agirlikVars = 1;

				}

		} else if (agirlikVars == 1) {
				if (WeightS == 4) {
					WeightS = 1;
				// The taken flag must be reset before the pickup call, because that method's guard
				// would otherwise skip it.
				butonContOpt.AgirlikAlindiDort = 0;
				AgirlikTakDorts.SetActive (false);
					AgirlikAlDortScc ();
					anmLockSol = 0;
					agirlikVars = 0;
				} else if (WeightS == 18) {
					WeightS = 1;
				butonContOpt.AgirlikAlindiOniki = 0;
				AgirlikTakOnikis.SetActive (false);
					AgirlikAlOnikiScc ();
					anmLockSol = 0;
					agirlikVars = 0;

				} else if (WeightS == 8) {
					WeightS = 1;
				butonContOpt.AgirlikAlindiSekiz = 0;
				AgirlikTakSekizs.SetActive (false);
					AgirlikAlSekizScc ();
					anmLockSol = 0;
					agirlikVars = 0;

				} else if (WeightS == 6) {
					WeightS = 1;
				butonContOpt.AgirlikAlindiUc = 0;
				AgirlikTakUcs.SetActive (false);
					AgirlikAlUcScc ();
					anmLockSol = 0;
					agirlikVars = 0;
				}

			}
		}
	/// <summary>
	/// Second left pan: the same as agirlikTaks, with values doubled to 8, 36, 12 and 16 and an
	/// empty value of 2. It clears anmLockSol because it belongs to the left scale.
	/// </summary>
	public void agirlikTakss()
	{
		if (agirlikvarss == 0) {
			if (invenOpt.AgirlikDortConts == 1) {
				AgirlikTakDortss.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikDortConts = 3;
				invenOpt.invenfourcont = 0;
				butonContOpt.AgirlikTakildiDort = 1;
				invenOpt.invenFourSp ();
				WighttSS = 8;
				anmLockSol = 0;
				agirlikvarss = 1;
			} else if (invenOpt.AgirlikOnikiConts == 1) {
				AgirlikTakOnikiss.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikOnikiConts = 3;
				invenOpt.inventwocont = 0;
				butonContOpt.AgirlikTakildiOniki = 1;
				invenOpt.invenTwoSp ();
				WighttSS = 36;
				anmLockSol = 0;
				agirlikvarss = 1;

			} else if (invenOpt.AgirlikUcConts == 1) {
				AgirlikTakUcss.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikUcConts = 3;
				invenOpt.invenfivecont = 0;
				butonContOpt.AgirlikTakildiUc = 1;
				invenOpt.invenFiveSp ();
				WighttSS = 12;
				anmLockSol = 0;
				agirlikvarss = 1;
			} else if (invenOpt.AgirlikSekizConts == 1) {
				AgirlikTakSekizss.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikSekizConts = 3;
				invenOpt.inventhreecont = 0;
				butonContOpt.AgirlikTakildiSekiz = 1;
				invenOpt.invenThreeSp ();
				WighttSS = 16;
				anmLockSol = 0;
				agirlikvarss = 1;

			}

		} else if (agirlikvarss == 1) {
			if (WighttSS == 8) {
				WighttSS = 2;
				butonContOpt.AgirlikAlindiDort = 0;
				AgirlikTakDortss.SetActive (false);
				AgirlikAlDortScc ();
				anmLockSol = 0;
				agirlikvarss = 0;
			} else if (WighttSS == 36) {
				WighttSS = 2;
				butonContOpt.AgirlikAlindiOniki = 0;
				AgirlikTakOnikiss.SetActive (false);
				AgirlikAlOnikiScc ();
				anmLockSol = 0;
				agirlikvarss = 0;

			} else if (WighttSS == 16) {
				WighttSS = 2;
				butonContOpt.AgirlikAlindiSekiz = 0;
				AgirlikTakSekizss.SetActive (false);
				AgirlikAlSekizScc ();
				anmLockSol = 0;
				agirlikvarss = 0;

			} else if (WighttSS == 12) {
				WighttSS = 2;
				butonContOpt.AgirlikAlindiUc = 0;
				AgirlikTakUcss.SetActive (false);
				AgirlikAlUcScc ();
				anmLockSol = 0;
				agirlikvarss = 0;
			}

		}
	}

	/// <summary>
	/// Third pan, on the right scale: values tripled to 12, 54, 18 and 24, an empty value of 3, and
	/// it clears anmLockSag.
	/// </summary>
	public void agirlitaksss()
	{
		if (agirlikvarsss == 0) {
			if (invenOpt.AgirlikDortConts == 1) {
				AgirlikTakDortsss.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikDortConts = 3;
				invenOpt.invenfourcont = 0;
				butonContOpt.AgirlikTakildiDort = 1;
				invenOpt.invenFourSp ();
				WeightSSS = 12;
				anmLockSag = 0;
				agirlikvarsss = 1;
			} else if (invenOpt.AgirlikOnikiConts == 1) {
				AgirlikTakOnikisss.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikOnikiConts = 3;
				invenOpt.inventwocont = 0;
				butonContOpt.AgirlikTakildiOniki = 1;
				invenOpt.invenTwoSp ();
				WeightSSS = 54;
				anmLockSag = 0;
				agirlikvarsss = 1;

			} else if (invenOpt.AgirlikUcConts == 1) {
				AgirlikTakUcsss.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikUcConts = 3;
				invenOpt.invenfivecont = 0;
				butonContOpt.AgirlikTakildiUc = 1;
				invenOpt.invenFiveSp ();
				WeightSSS = 18;
				anmLockSag = 0;
				agirlikvarsss = 1;
			} else if (invenOpt.AgirlikSekizConts == 1) {
				AgirlikTakSekizsss.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikSekizConts = 3;
				invenOpt.inventhreecont = 0;
				butonContOpt.AgirlikTakildiSekiz = 1;
				invenOpt.invenThreeSp ();
				WeightSSS = 24;
				anmLockSag = 0;
				agirlikvarsss = 1;

			}

		} else if (agirlikvarsss == 1) {
			if (WeightSSS == 12) {
				WeightSSS = 3;
				butonContOpt.AgirlikAlindiDort = 0;
				AgirlikTakDortsss.SetActive (false);
				AgirlikAlDortScc ();
				anmLockSag = 0;
				agirlikvarsss = 0;
			} else if (WeightSSS == 54) {
				WeightSSS = 3;
				butonContOpt.AgirlikAlindiOniki = 0;
				AgirlikTakOnikisss.SetActive (false);
				AgirlikAlOnikiScc ();
				anmLockSag = 0;
				agirlikvarsss = 0;

			} else if (WeightSSS == 24) {
				WeightSSS = 3;
				butonContOpt.AgirlikAlindiSekiz = 0;
				AgirlikTakSekizsss.SetActive (false);
				AgirlikAlSekizScc ();
				anmLockSag = 0;
				agirlikvarsss = 0;

			} else if (WeightSSS == 18) {
				WeightSSS = 3;
				butonContOpt.AgirlikAlindiUc = 0;
				AgirlikTakUcsss.SetActive (false);
				AgirlikAlUcScc ();
				anmLockSag = 0;
				agirlikvarsss = 0;
			}

		}
	}
	/// <summary>
	/// Fourth pan, on the right scale: the same values as the first pan (4, 18, 6, 8), an empty
	/// value of 1, and it clears anmLockSag.
	/// </summary>
	public void agirliktakssss()
	{
		if (agirlikvarssss == 0) {
			if (invenOpt.AgirlikDortConts == 1) {
				AgirlikTakDortssss.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikDortConts = 3;
				invenOpt.invenfourcont = 0;
				butonContOpt.AgirlikTakildiDort = 1;
				invenOpt.invenFourSp ();
				WeightSSSS  = 4;
				anmLockSag = 0;
				agirlikvarssss = 1;
			} else if (invenOpt.AgirlikOnikiConts == 1) {
				AgirlikTakOnikissss.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikOnikiConts = 3;
				invenOpt.inventwocont = 0;
				butonContOpt.AgirlikTakildiOniki = 1;
				invenOpt.invenTwoSp ();
				WeightSSSS = 18;
				anmLockSag = 0;
				agirlikvarssss = 1;

			} else if (invenOpt.AgirlikUcConts == 1) {
				AgirlikTakUcssss.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikUcConts = 3;
				invenOpt.invenfivecont = 0;
				butonContOpt.AgirlikTakildiUc = 1;
				invenOpt.invenFiveSp ();
				WeightSSSS = 6;
				anmLockSag = 0;
				agirlikvarssss = 1;
			} else if (invenOpt.AgirlikSekizConts == 1) {
				AgirlikTakSekizssss.SetActive (true);
				audisrc.PlayOneShot (audiClip, 1f);
				invenOpt.AgirlikSekizConts = 3;
				invenOpt.inventhreecont = 0;
				butonContOpt.AgirlikTakildiSekiz = 1;
				invenOpt.invenThreeSp ();
				WeightSSSS = 8;
				anmLockSag = 0;
				agirlikvarssss = 1;

			}

		} else if (agirlikvarssss == 1) {
			if (WeightSSSS == 4) {
				WeightSSSS = 1;
				butonContOpt.AgirlikAlindiDort = 0;
				AgirlikTakDortssss.SetActive (false);
				AgirlikAlDortScc ();
				anmLockSag = 0;
				agirlikvarssss = 0;
			} else if (WeightSSSS == 18) {
				WeightSSSS = 1;
				butonContOpt.AgirlikAlindiOniki = 0;
				AgirlikTakOnikissss.SetActive (false);
				AgirlikAlOnikiScc ();
				anmLockSag = 0;
				agirlikvarssss = 0;

			} else if (WeightSSSS == 8) {
				WeightSSSS = 1;
				butonContOpt.AgirlikAlindiSekiz = 0;
				AgirlikTakSekizssss.SetActive (false);
				AgirlikAlSekizScc ();
				anmLockSag = 0;
				agirlikvarssss = 0;

			} else if (WeightSSSS == 6) {
				WeightSSSS = 1;
				butonContOpt.AgirlikAlindiUc = 0;
				AgirlikTakUcssss.SetActive (false);
				AgirlikAlUcScc ();
				anmLockSag = 0;
				agirlikvarssss = 0;
			}

		}
	}
	}
