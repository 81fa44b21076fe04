/*
 * Each frame sets the three buttons' enabled state from acik: 1 enables all three, and any other
 * value, including the default 0, disables them.
 */
using UnityEngine;
using UnityEngine.UI;

public class kapakbiracik : MonoBehaviour {
    public Button but1;
    public Button but2;
    public Button but3;

    public int acik;
	// Use this for initialization
	void Start () {
    }
	
	// Update is called once per frame
	void Update () {
		if(acik == 1)
        {
            but1.enabled = true;
            but2.enabled = true;
            but3.enabled = true;
        }
        else
        {
            but1.enabled = false;
            but2.enabled = false;
            but3.enabled = false;

        }
	}
    
}
