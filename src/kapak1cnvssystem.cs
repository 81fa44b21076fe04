/*
 * Keeps public references to one LidPartOne, nine box colliders, three buttons and a GameObject.
 * Only Start acts: it disables the MainLidPart component, so Unity stops calling that component's
 * per-frame callbacks such as Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class kapak1cnvssystem : MonoBehaviour {

	 public LidPartOne MainLidPart;
        public BoxCollider ColliderOne;
        public BoxCollider ColliderTwo;
        public BoxCollider ColliderThree;
        public BoxCollider dort;
        public BoxCollider ColliderFive;
        public BoxCollider alti;
        public BoxCollider yedi;
        public BoxCollider sekiz;
        public BoxCollider ColliderNine;

        public Button ButtonOne;
        public Button ButtonTwo;
        public Button ButtonThree;
        public GameObject gamecontr;


	
	void Start () {
	

                MainLidPart.enabled = false;
		
	}
	
	
	void Update () {
	
	}
}
