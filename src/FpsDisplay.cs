using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent (typeof(GUIText))]



public class FpsDisplay : MonoBehaviour
{
	public float frequency = 0.5f;//How often the FPS is calculated
	
	public int FramesPerSec { get; protected set; }//Getter that can only be set locally
	
	void Start(){
		StartCoroutine(FPS());//Start the FPS calculation
	}
	
	/// <summary>
	/// Every frequency seconds, divides frames rendered by real elapsed time; e.g. 30 frames over
	/// 0.5 s gives 60.
	/// </summary>
	IEnumerator FPS(){
		for(;;){
			// Capture frame-per-second
			int lastFrameCount = Time.frameCount;
			// Unscaled clock, so timeScale changes don't skew the measured span.
			float lastTime = Time.realtimeSinceStartup;
			yield return new WaitForSeconds(frequency);
			float timeSpan = Time.realtimeSinceStartup - lastTime;
			int frameCount = Time.frameCount - lastFrameCount;
 
			//Display it
			FramesPerSec = Mathf.RoundToInt(frameCount/timeSpan);
			gameObject.GetComponent<GUIText>().text=FramesPerSec.ToString() + " fps";
		}
	}
}
