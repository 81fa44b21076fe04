/*
 * Holds forty pieces frozen in place until TriggerShatter runs, then plays three animation clips
 * in turn on one Animation component, shows kırıklar, hides fanus and hands every piece to
 * physics. Start sets the resting state: kırıklar hidden, fanus shown, each piece kinematic so
 * gravity and collisions cannot move it. The coroutine started by TriggerShatter reverses that
 * state at the end of a fixed timeline of about twenty seconds. Every field is dereferenced
 * without a null check, so all forty pieces and the three object and animation references must be
 * assigned.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GlassJarShatter : MonoBehaviour
{
    /// <summary>
    /// Each clip name played in scdd must exist on this component, because its AnimationState is
    /// looked up by name and changed right after Play.
    /// </summary>
    public Animation anms2;
    /// <summary>
    /// Shown two seconds before fanus is hidden, so both stay active together for that span.
    /// </summary>
    public GameObject kırıklar;
    public GameObject fanus;

    /// <summary>
    /// Piece1 through Piece40 are always switched as one set: kinematic in Start, then
    /// non-kinematic at the end of scdd.
    /// </summary>
    public Rigidbody Piece1;
    public Rigidbody Piece2;
    public Rigidbody Piece3;
    public Rigidbody Piece4;
    public Rigidbody Piece5;
    public Rigidbody Piece6;
    public Rigidbody Piece7;
    public Rigidbody Piece8;
    public Rigidbody Piece9;
    public Rigidbody Piece10;
    public Rigidbody Piece11;
    public Rigidbody Piece12;
    public Rigidbody Piece13;
    public Rigidbody Piece14;
    public Rigidbody Piece15;
    public Rigidbody Piece16;
    public Rigidbody Piece17;
    public Rigidbody Piece18;
    public Rigidbody Piece19;
    public Rigidbody Piece20;
    public Rigidbody Piece21;
    public Rigidbody Piece22;
    public Rigidbody Piece23;
    public Rigidbody Piece24;
    public Rigidbody Piece25;
    public Rigidbody Piece26;
    public Rigidbody Piece27;
    public Rigidbody Piece28;
    public Rigidbody Piece29;
    public Rigidbody Piece30;
    public Rigidbody Piece31;
    public Rigidbody Piece32;
    public Rigidbody Piece33;
    public Rigidbody Piece34;
    public Rigidbody Piece35;
    public Rigidbody Piece36;
    public Rigidbody Piece37;
    public Rigidbody Piece38;
    public Rigidbody Piece39;
    public Rigidbody Piece40;
    // Use this for initialization
    void Start()
    {
        // Starting state: fanus visible, kırıklar not.
        kırıklar.SetActive(false);
        fanus.SetActive(true);

        // Kinematic bodies are moved only by code or animation, not by forces, so the pieces keep
        // their placed poses until released.
        Piece1.isKinematic = true;
        Piece2.isKinematic = true;
        Piece3.isKinematic = true;
        Piece4.isKinematic = true;
        Piece5.isKinematic = true;
        Piece6.isKinematic = true;
        Piece7.isKinematic = true;
        Piece8.isKinematic = true;
        Piece9.isKinematic = true;
        Piece10.isKinematic = true;
        Piece11.isKinematic = true;
        Piece12.isKinematic = true;
        Piece13.isKinematic = true;
        Piece14.isKinematic = true;
        Piece15.isKinematic = true;
        Piece16.isKinematic = true;
        Piece17.isKinematic = true;
        Piece18.isKinematic = true;
        Piece19.isKinematic = true;
        Piece20.isKinematic = true;
        Piece21.isKinematic = true;
        Piece22.isKinematic = true;
        Piece23.isKinematic = true;
        Piece24.isKinematic = true;
        Piece25.isKinematic = true;
        Piece26.isKinematic = true;
        Piece27.isKinematic = true;
        Piece28.isKinematic = true;
        Piece29.isKinematic = true;
        Piece30.isKinematic = true;
        Piece31.isKinematic = true;
        Piece32.isKinematic = true;
        Piece33.isKinematic = true;
        Piece34.isKinematic = true;
        Piece35.isKinematic = true;
        Piece36.isKinematic = true;
        Piece37.isKinematic = true;
        Piece38.isKinematic = true;
        Piece39.isKinematic = true;
        Piece40.isKinematic = true;
    }
    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Each call starts a new, independent run of scdd, so two calls close together give two
    /// overlapping timelines on the same Animation and objects.
    /// </summary>
    public void TriggerShatter()
    {
        StartCoroutine(scdd());
    }
    /// <summary>
    /// Timeline after the call: first clip at 0 s, second at 6 s, third at 12 s, kırıklar shown at
    /// 18 s, then fanus hidden and all pieces released at 20 s.
    /// </summary>
    IEnumerator scdd()
    {
        anms2.Play("Masaanmbir");
        // The speed is set to 1 so the clip plays at normal rate. The 6 s wait is fixed and does
        // not follow the clip's actual length.
        anms2["Masaanmbir"].speed = 1; yield return new WaitForSeconds(6f);
        anms2.Play("ortamasaanmiki");
        anms2["ortamasaanmiki"].speed = 1; yield return new WaitForSeconds(6f);
        anms2.Play("ortamasaanmuc");
        anms2["ortamasaanmuc"].speed = 1; yield return new WaitForSeconds(6f);
        kırıklar.SetActive(true);yield return new WaitForSeconds(2f);
        fanus.SetActive(false);

        // All forty are released in the same frame, so they start falling and colliding together
        // from the poses they were placed in.
        Piece1.isKinematic = false;
        Piece2.isKinematic = false;
        Piece3.isKinematic = false;
        Piece4.isKinematic = false;
        Piece5.isKinematic = false;
        Piece6.isKinematic = false;
        Piece7.isKinematic = false;
        Piece8.isKinematic = false;
        Piece9.isKinematic = false;
        Piece10.isKinematic = false;
        Piece11.isKinematic = false;
        Piece12.isKinematic = false;
        Piece13.isKinematic = false;
        Piece14.isKinematic = false;
        Piece15.isKinematic = false;
        Piece16.isKinematic = false;
        Piece17.isKinematic = false;
        Piece18.isKinematic = false;
        Piece19.isKinematic = false;
        Piece20.isKinematic = false;
        Piece21.isKinematic = false;
        Piece22.isKinematic = false;
        Piece23.isKinematic = false;
        Piece24.isKinematic = false;
        Piece25.isKinematic = false;
        Piece26.isKinematic = false;
        Piece27.isKinematic = false;
        Piece28.isKinematic = false;
        Piece29.isKinematic = false;
        Piece30.isKinematic = false;
        Piece31.isKinematic = false;
        Piece32.isKinematic = false;
        Piece33.isKinematic = false;
        Piece34.isKinematic = false;
        Piece35.isKinematic = false;
        Piece36.isKinematic = false;
        Piece37.isKinematic = false;
        Piece38.isKinematic = false;
        Piece39.isKinematic = false;
        Piece40.isKinematic = false;
    }
}
