/*
 * Cycles through a set of objects so that only one is active at a time, and shows the active
 * object's name in a UI text.
 */
using UnityEngine;
using UnityEngine.UI;

public class CameraSwitch : MonoBehaviour {

   public GameObject[] objects;

	public Text text;

	private int m_CurrentActiveObject;
  
	private void OnEnable()
	{
		text.text = objects[m_CurrentActiveObject].name;
	}

	public void NextCamera()
	{
        // Wraps to index 0 after the last object, so with 3 objects index 2 goes to 0.
        int nextActiveObject = m_CurrentActiveObject + 1 >= objects .Length? 0: m_CurrentActiveObject + 1;

		
		for (int i = 0; i < objects.Length; i++)
		{
			objects[i].SetActive(i == nextActiveObject);
		}

		m_CurrentActiveObject = nextActiveObject;
		
		text.text = objects[m_CurrentActiveObject].name;
	}
}
