/*
 * Copies EnergyPim's local z angle into energyPims on every frame.
 */
using UnityEngine;

public class AngleContRollSc : MonoBehaviour
{
    public float energyPims;
    public GameObject EnergyPim;

    void Start()
    {

    }
    void Update()
    {
        energyPims = EnergyPim.transform.localEulerAngles.z;
    }
}
