/*
 * Holds three public floats and public references to nine other components; its Update body is
 * empty, so the class does no per-frame work.
 */
using UnityEngine;
using UnityEngine.UI;

public class kontrol1 : MonoBehaviour {

    public float ValueOne;
    public float ValueTwo;
    public float ValueThree;

    public LidPartOne PartOne;
    public LidPartTwo PartTwo;
    public LidPartThree PartThree;
    public LidPartFour PartFour;
    public LidPartFive PartFive;
    public LidPartSix PartSix;
    public TouchRotatorOne PartSeven;
    public sekiz PartEight;
    public LidPartNine PartNine;


	
	
	void Update () {
	
        
    }
}
