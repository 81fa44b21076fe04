/*
 * Spawns copies of the prefab evenly around a circle, then each frame sets the heights of tagged
 * cubes from the audio spectrum. The cubes array holds every object tagged "Cube" in the scene,
 * and Update indexes numberOfObject of them.
 */
using UnityEngine;

public class spectrmms : MonoBehaviour
{
    public GameObject prefab;
    public GameObject[] cubes;
    public int numberOfObject = 20;
    public float radius = 5;
    
    void Start ()
    {
        for (int i = 0; i < numberOfObject; i++)
        {
            // With 20 objects the step is 2π/20, which is 18 degrees, and each copy sits radius
            // units from the world origin.
            float angle = i * Mathf.PI * 2 / numberOfObject;
            Vector3 pos = new Vector3(Mathf.Cos(angle), 0, Mathf.Sin(angle)) * radius;
            Instantiate(prefab, pos, Quaternion.identity);

        }
        cubes = GameObject.FindGameObjectsWithTag("Cube");
    }

    // Update is called once per frame
    void Update ()
    {
        // Fetches 1024 frequency bins from channel 0; only the lowest numberOfObject bins are
        // read.
        float[] spectrum = AudioListener.GetSpectrumData(1024, 0, FFTWindow.Hamming);
        for (int i = 0; i < numberOfObject; i++)
        {
            Vector3 scale = cubes[i].transform.localScale;
            // Time.deltaTime × 30 is about 0.5 at 60 fps, so each height moves halfway toward 40
            // times its bin value each frame.
            scale.y = Mathf.Lerp(scale.y, spectrum[i] * 40, Time.deltaTime * 30);
            cubes[i].transform.localScale = scale;
        }
        
        
    }
}
