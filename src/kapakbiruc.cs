using UnityEngine;

/// <summary>
/// Empty component with no behavior beyond being attached to its object.
/// </summary>
public class kapakbiruc : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
