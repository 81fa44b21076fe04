using UnityEngine;

/// <summary>
/// Plays the aircraft clip at volume 0.7 after 20 seconds, and then at random gaps.
/// </summary>
public class audioairplanesc : MonoBehaviour {

	public AudioSource audisrc;
	public AudioClip audiplane;

	public float time = 20f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		time -= Time.deltaTime;

		if(time<0){

			audisrc.PlayOneShot(audiplane,0.7f);

			// The integer Random.Range overload gives a whole-second gap from 30 to 79; the upper
			// bound 80 is excluded.
			time = Random.Range(30,80);

		}

	}
}
