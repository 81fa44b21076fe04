/*
 * Spawns 1000 copies of Prefab in Awake, each at a random spot with its own random colour set
 * through a property block, after turning on instancing for the shared material.
 */
using UnityEngine;

public class SimpleGPUInstancingExample : MonoBehaviour 
{

    public Transform Prefab;
    public Material InstancedMaterial;

	// Use this for initialization
	void Awake () 
    {
        InstancedMaterial.enableInstancing = true;
        int boundary = 5;
        for (int i = 0; i < 1000; i++)
        {
            // boundary is an int, so Random.Range uses its integer overload, whose maximum is
            // exclusive. This puts x and z on whole numbers from -5 to 4 and y on whole numbers
            // from 0 to 9.
            Transform t = Instantiate(Prefab, new Vector3(Random.Range(-boundary, boundary), boundary + Random.Range(-boundary, boundary), Random.Range(-boundary, boundary)), Quaternion.identity);   
            
            // Each instance gets a new block; SetPropertyBlock then overrides _Color for that
            // renderer without making a material copy.
            MaterialPropertyBlock properties = new MaterialPropertyBlock();

            Color color = new Color(Random.Range(0.0f, 1.0f), Random.Range(0.0f, 1.0f), Random.Range(0.0f, 1.0f));
            properties.SetColor("_Color", color);

            t.GetComponent<MeshRenderer>().SetPropertyBlock(properties);
        }        
	}
	
}
