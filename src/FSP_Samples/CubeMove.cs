using UnityEngine;

namespace FSP_Samples
{
    /// <summary>
    /// Pushes the rigidbody along x on Start and again on Reset, which also restores the saved
    /// pose.
    /// </summary>
    public class CubeMove : MonoBehaviour
    {
        Vector3 _initialPos;
        Quaternion _initialRot;

        // Use this for initialization
        void Start()
        {
            //save initial position and rotation
            _initialPos = gameObject.transform.position;
            _initialRot = gameObject.transform.rotation;
            // push the cube along x
            gameObject.GetComponent<Rigidbody>().AddForce(new Vector3(300, 0, 0));
        }

        // Update is called once per frame
        void Update()
        {


        }

        public void Reset()
        {
            gameObject.transform.position = _initialPos;
            gameObject.transform.rotation = _initialRot;
            // Velocity is left as it was, so this push adds to any motion the body still has.
            gameObject.GetComponent<Rigidbody>().AddForce(new Vector3(300, 0, 0));
        }
    }
}
