using UnityEngine;

/// <summary>
/// Empty string component with no behaviour.
/// </summary>
public class gitarteliki : MonoBehaviour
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
