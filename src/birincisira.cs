using UnityEngine;


public class birincisira : MonoBehaviour {
    public LidPartOne zz;
    public LidPartTwo z2;
    public LidPartThree z3;

    // Use this for initialization
    void Start () {
        // The three rings start disabled, so their Update does not run until birsira is called.
        zz.enabled = false;
        z2.enabled = false;
        z3.enabled = false;
    }
	
	// Update is called once per frame
	void Update () {



    }
    public void birsira()
    {
        // Enables all three rings; nothing here disables them again.
        zz.enabled = true;
        z2.enabled = true;
        z3.enabled = true;
    }
}
