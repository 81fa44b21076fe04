/*
 * Gates five groups of nine components, one group per lid, on the kpk flags and success counters.
 * Every group starts disabled. Each frame a group is switched on only while its flag is true and
 * its counter is 0, and switched off when its flag is false or its counter is 1. The success
 * checks run after the flag checks, so a counter of 1 wins over a true flag. This class only reads
 * the flags and counters and never writes them.
 */
using UnityEngine;
using UnityEngine.UI;


public class sifrecontrl : MonoBehaviour {

	/// <summary>
	/// These nine fields make up the first group, paired with kpk1 and success1; this class only
	/// toggles their enabled state.
	/// </summary>
	public LidPartOne x1;
	public LidPartTwo x2;
	public LidPartThree x3;
	public LidPartFour x4;
	public LidPartFive x5;
	public LidPartSix x6;
	public TouchRotatorOne x7;
	public sekiz x8;
	public LidPartNine x9;
	/// <summary>
	/// These make up the second group, paired with kpk2 and success2.
	/// </summary>
	public bir2 x12;
	public iki2 x22;
	public uc2 x32;
	public dort2 x42;
	public bes2 x52;
	public alti2 x62;
	public yedi2 x72;
	public sekiz2 x82;
	public dokuz2 x92;
	/// <summary>
	/// These make up the third group, paired with kpk3 and success3.
	/// </summary>
	public bir3 x13;
	public iki3 x23;
	public uc3 x33;
	public dort3 x43;
	public bes3 x53;
	public alti3 x63;
	public yedi3 x73;
	public sekiz3 x83;
	public dokuz3 x93;
	/// <summary>
	/// These make up the fourth group, paired with kpk4 and success4.
	/// </summary>
	public bir4 x14;
	public iki4 x24;
	public uc4 x34;
	public dort4 x44;
	public bes4 x54;
	public alti4 x64;
	public yedi4 x74;
	public sekiz4 x84;
	public dokuz4 x94;
	/// <summary>
	/// These make up the fifth group, paired with kpk5 and success5.
	/// </summary>
	public bir5 x15;
	public iki5 x25;
	public uc5 x35;
	public dort5 x45;
	public bes5 x55;
	public alti5 x65;
	public yedi5 x75;
	public sekiz5 x85;
	public dokuz5 x95;
	/// <summary>
	/// Each flag says whether a lid's group may be active. They are false by default, which keeps
	/// every group disabled.
	/// </summary>
	public bool kpk1;
	public bool kpk2;
	public bool kpk3;
	public bool kpk4;
	public bool kpk5;
	/// <summary>
	/// A value of 0 lets an active lid's group run, and 1 keeps it off for as long as it stays 1.
	/// With the flag true, any other value is handled by neither branch, so the group keeps
	/// whatever state it last had.
	/// </summary>
	public int success1=0,success2=0,success3=0,success4=0,success5=0;

	// Use this for initialization
	void Start () {
		// A disabled Behaviour gets no Update calls, so no part reacts before a flag is raised.
		// All 45 references must be assigned for this to run.
		x1.enabled=false;
		x2.enabled=false;
		x3.enabled=false;
		x4.enabled=false;
		x5.enabled=false;
		x6.enabled=false;
		x7.enabled=false;
		x8.enabled=false;
		x9.enabled=false;
		x12.enabled=false;
		x22.enabled=false;
		x32.enabled=false;
		x42.enabled=false;
		x52.enabled=false;
		x62.enabled=false;
		x72.enabled=false;
		x82.enabled=false;
		x92.enabled=false;
		x13.enabled=false;
		x23.enabled=false;
		x33.enabled=false;
		x43.enabled=false;
		x53.enabled=false;
		x63.enabled=false;
		x73.enabled=false;
		x83.enabled=false;
		x93.enabled=false;
		x14.enabled=false;
		x24.enabled=false;
		x34.enabled=false;
		x44.enabled=false;
		x54.enabled=false;
		x64.enabled=false;
		x74.enabled=false;
		x84.enabled=false;
		x94.enabled=false;
		x15.enabled=false;
		x25.enabled=false;
		x35.enabled=false;
		x45.enabled=false;
		x55.enabled=false;
		x65.enabled=false;
		x75.enabled=false;
		x85.enabled=false;
		x95.enabled=false;
	
	}
	
	// Update is called once per frame
	void Update () {
		if(kpk1==true){
			// With success1 at 1, enabling is skipped, and the success block further down would
			// undo it anyway.
			if(success1==0){
				x1.enabled=true;
				x2.enabled=true;
				x3.enabled=true;
				x4.enabled=true;
				x5.enabled=true;
				x6.enabled=true;
				x7.enabled=true;
				x8.enabled=true;
				x9.enabled=true;
			}
		}else {
			// A false flag turns the whole group off every frame, whatever its counter holds.
			x1.enabled=false;
			x2.enabled=false;
			x3.enabled=false;
			x4.enabled=false;
			x5.enabled=false;
			x6.enabled=false;
			x7.enabled=false;
			x8.enabled=false;
			x9.enabled=false;
		}
		if(kpk2==true){
			if(success2==0){
				x12.enabled=true;
				x22.enabled=true;
				x32.enabled=true;
				x42.enabled=true;
				x52.enabled=true;
				x62.enabled=true;
				x72.enabled=true;
				x82.enabled=true;
				x92.enabled=true;
			}
		}else {
			// The second lid's group goes off whenever kpk2 is false.
			x12.enabled=false;
			x22.enabled=false;
			x32.enabled=false;
			x42.enabled=false;
			x52.enabled=false;
			x62.enabled=false;
			x72.enabled=false;
			x82.enabled=false;
			x92.enabled=false;
		}
		if(kpk3==true){
			if(success3==0){
				x13.enabled=true;
				x23.enabled=true;
				x33.enabled=true;
				x43.enabled=true;
				x53.enabled=true;
				x63.enabled=true;
				x73.enabled=true;
				x83.enabled=true;
				x93.enabled=true;
			}
		}else {
			// The third lid's group goes off whenever kpk3 is false.
			x13.enabled=false;
			x23.enabled=false;
			x33.enabled=false;
			x43.enabled=false;
			x53.enabled=false;
			x63.enabled=false;
			x73.enabled=false;
			x83.enabled=false;
			x93.enabled=false;
		}
		if(kpk4==true){
			if(success4==0){
				x14.enabled=true;
				x24.enabled=true;
				x34.enabled=true;
				x44.enabled=true;
				x54.enabled=true;
				x64.enabled=true;
				x74.enabled=true;
				x84.enabled=true;
				x94.enabled=true;
			}
		}else {
			// The fourth lid's group goes off whenever kpk4 is false.
			x14.enabled=false;
			x24.enabled=false;
			x34.enabled=false;
			x44.enabled=false;
			x54.enabled=false;
			x64.enabled=false;
			x74.enabled=false;
			x84.enabled=false;
			x94.enabled=false;
		}
		if(kpk5==true){
			if(success5==0){
				x15.enabled=true;
				x25.enabled=true;
				x35.enabled=true;
				x45.enabled=true;
				x55.enabled=true;
				x65.enabled=true;
				x75.enabled=true;
				x85.enabled=true;
				x95.enabled=true;
			}
		}else {
			// The fifth lid's group goes off whenever kpk5 is false.
			x15.enabled=false;
			x25.enabled=false;
			x35.enabled=false;
			x45.enabled=false;
			x55.enabled=false;
			x65.enabled=false;
			x75.enabled=false;
			x85.enabled=false;
			x95.enabled=false;
		}
		// This runs after the flag blocks, so in a frame where kpk1 is true and success1 is 1 the
		// group ends disabled.
		if(success1==1){
			x1.enabled=false;
			x2.enabled=false;
			x3.enabled=false;
			x4.enabled=false;
			x5.enabled=false;
			x6.enabled=false;
			x7.enabled=false;
			x8.enabled=false;
			x9.enabled=false;
		}
		if(success2==1){
			x12.enabled=false;
			x22.enabled=false;
			x32.enabled=false;
			x42.enabled=false;
			x52.enabled=false;
			x62.enabled=false;
			x72.enabled=false;
			x82.enabled=false;
			x92.enabled=false;
		}
		if(success3==1){
			x13.enabled=false;
			x23.enabled=false;
			x33.enabled=false;
			x43.enabled=false;
			x53.enabled=false;
			x63.enabled=false;
			x73.enabled=false;
			x83.enabled=false;
			x93.enabled=false;
		}
		// The same override applies to the fourth group.
		if(success4==1){
			x14.enabled=false;
			x24.enabled=false;
			x34.enabled=false;
			x44.enabled=false;
			x54.enabled=false;
			x64.enabled=false;
			x74.enabled=false;
			x84.enabled=false;
			x94.enabled=false;
		}
		// The same override applies to the last group.
		if(success5==1){
			x15.enabled=false;
			x25.enabled=false;
			x35.enabled=false;
			x45.enabled=false;
			x55.enabled=false;
			x65.enabled=false;
			x75.enabled=false;
			x85.enabled=false;
			x95.enabled=false;
		}
	
	}

}
