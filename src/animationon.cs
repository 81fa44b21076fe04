/*
 * Runs a two-stage camera sequence on the anmss2 Animation. A call to anmsplayss hides the button,
 * plays "camanms" at half speed and enables both box colliders after two seconds. Once other code
 * sets contbir and contiki to 1, Update plays "cameraanmtwo" and shows the panel a second later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class animationon : MonoBehaviour
{
    public int camtwocont;
    public Animation anmss2;
    public BoxCollider boxone;
    public BoxCollider boxtwo;
    public GameObject anmbuton;
    public GameObject zemin;
    public GameObject panel;
    public int contbir;
    public int contiki;
    void Start()
    {
        panel.SetActive(false);
        boxone.enabled = false;
        boxtwo.enabled = false;

    }

    void Update()
    {
        if (contbir == 1 && contiki == 1 && camtwocont == 0)
        {
            StartCoroutine(camtwoanm());
        }
    }
    public void anmsplayss()
    {
        StartCoroutine(exmple());
    }

    IEnumerator exmple()
    {
        anmbuton.SetActive(false);
        anmss2.Play("camanms");
        anmss2["camanms"].speed = 0.5f;
        yield return new WaitForSeconds(2f);
        boxone.enabled = true;
        boxtwo.enabled = true;
    }
    IEnumerator camtwoanm()
    {
        // This is set before the first yield, so it runs inside StartCoroutine itself and Update
        // starts this sequence only once.
        camtwocont = 1;
        anmss2.Play("cameraanmtwo");
        anmss2["cameraanmtwo"].speed = 0.5f;
        yield return new WaitForSeconds(1f);
        panel.SetActive(true);
    }
}
