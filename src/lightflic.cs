using UnityEngine;

/// <summary>
/// Pulses light intensity smoothly between 0 and 1.
/// </summary>
public class lightflic : MonoBehaviour
{
    public Light lt;
    public float duration = 1f;
   
    // Use this for initialization
    void Start()
    {

        lt = GetComponent<Light>();
    }

    // Update is called once per frame
    void Update()
    {

        // One full cosine cycle per duration seconds; a zero duration divides by zero.
        float t = Time.time / duration * 2 * Mathf.PI;

        // Maps cosine from -1..1 onto 0..1, starting at full brightness.
        float value = Mathf.Cos(t) * 0.5f + 0.5f;

        lt.intensity = value;

    }
}
