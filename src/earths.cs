using UnityEngine;
using UnityEngine.SceneManagement;

public class earths : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // The first turn is in local space and the second in world space. Each is 2 degrees per
        // second regardless of frame rate.
        transform.Rotate(Vector3.right * Time.deltaTime * 2f);
        transform.Rotate(Vector3.up * Time.deltaTime * 2f, Space.World);
    }
}
