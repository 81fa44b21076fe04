/*
 * Component with empty Start and Update and no behaviour of its own.
 */
using UnityEngine;

public class machdortAnah : MonoBehaviour
{
	void Start()
	{
	}
	
	void Update()
	{
	}
}
