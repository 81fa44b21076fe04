/*
 * Empty component: its Start and Update do nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class canvasitem : MonoBehaviour { 
    private void Start () { 
 
    }

    private void Update () {

    }
}
