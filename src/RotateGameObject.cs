/*
 * Spins its object each physics step by per-axis speeds times the fixed timestep.
 */
using UnityEngine;

public class RotateGameObject : MonoBehaviour {

    public float rot_speed_x;
    public float rot_speed_y;
    public float rot_speed_z;
    public bool local;

    void Start()
    {
    }

    private void FixedUpdate()
    {
        // Local mode turns the object only about its up axis, using rot_speed_x; the y and z
        // speeds are ignored.
        if (local)
        { transform.RotateAroundLocal(transform.up, Time.fixedDeltaTime * rot_speed_x);
        return;
        }

        transform.Rotate(Time.fixedDeltaTime*new Vector3(rot_speed_x , rot_speed_y , rot_speed_z));
    }

}
