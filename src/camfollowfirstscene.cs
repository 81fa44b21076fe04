/*
 * Moves the object this script sits on toward a target transform every frame, easing both position
 * and rotation, and widens a camera's field of view in proportion to the distance covered that
 * frame. Start makes FirstCamera and its listener the active pair. Each public focus method
 * switches to SecondCamera and its listener, makes that camera the one whose field of view is
 * driven, and picks a new target from twenty mount transforms. Update then glides toward that
 * target over the following frames. No method here switches back to FirstCamera.
 */
using UnityEngine;

public class camfollowfirstscene : MonoBehaviour
{
    /// <summary>
    /// This is the target that Update eases toward, and each focus method replaces it. Start does
    /// not set it, so it needs a value before the first frame.
    /// </summary>
    public Transform currentMount;
    /// <summary>
    /// The camera whose fieldOfView Update writes; it should always be whichever of the two cameras
    /// is enabled.
    /// </summary>
    public Camera cameraComp;
    /// <summary>
    /// Holds the position from before this frame's move and is used only to measure how far the
    /// object travelled.
    /// </summary>
    private Vector3 lastPosition;
    public Camera FirstCamera;
    public Camera SecondCamera;
    public AudioListener FirstListener;
    public AudioListener SecondListener;
    /// <summary>
    /// This is the fraction of the remaining position gap closed each frame. The approach slows
    /// near the mount and runs faster at higher frame rates.
    /// </summary>
    public float speedFactor = 0.3f;
    /// <summary>
    /// The same per-frame fraction, applied to rotation through Slerp.
    /// </summary>
    public float rotspeed = 0.3f;
    /// <summary>
    /// Converts the distance travelled in one frame into extra degrees of field of view.
    /// </summary>
    public float zoomFactor = 0.1f;
    public GameObject kapakbirbut;
    public GameObject kapakbirbutbir;
    public GameObject kapakbirbutiki;
    public GameObject kapakbirbutuc;
    public GameObject kapakbirbutdort;
    public GameObject kapakikibut;
    public GameObject kapakikibutbir;
    public GameObject kapakikibutiki;
    public GameObject kapakikibutuc;
    public GameObject kapakikibutdort;
    public GameObject kapakucbut;
    public GameObject kapakucbutbir;
    public GameObject kapakucbutiki;
    public GameObject kapakucbutuc;
    public GameObject kapakucbutdort;
    public GameObject kapakdortbut;
    public GameObject kapakdortbutbir;
    public GameObject kapakdortbutiki;
    public GameObject kapakdortbutuc;
    public GameObject kapakdortbutdort;
    /// <summary>
    /// Twenty mount targets in four groups of five; each focus method assigns exactly one of them
    /// to currentMount.
    /// </summary>
    public Transform kapakbirt;
    public Transform kapakbirtbir;
    public Transform kapakbirtiki;
    public Transform kapakbirtuc;
    public Transform kapakbirtdort;
    public Transform kapakikit;
    public Transform kapakikitbir;
    public Transform kapakikitiki;
    public Transform kapakikituc;
    public Transform kapakikitdort;
    public Transform kapakuct;
    public Transform kapakuctbir;
    public Transform kapakuctiki;
    public Transform kapakuctuc;
    public Transform kapakuctdort;
    public Transform kapakdortt;
    public Transform kapakdorttbir;
    public Transform kapakdorttiki;
    public Transform kapakdorttuc;
    public Transform kapakdorttdort;
    void Start()
    {
        // set the current camera
        cameraComp = FirstCamera;

        // enable the first camera
        FirstCamera.enabled = true;
        // Leaves one camera rendering and one listener hearing, so the view and the audio come
        // from the same pair.
        SecondCamera.enabled = false;
        FirstListener.enabled = true;
        SecondListener.enabled = false;
    }

    /// <summary>
    /// Each frame records the position, eases toward the mount, and then sets the field of view
    /// from the distance just moved. For example, moving 0.5 units in a frame with zoomFactor 0.1
    /// gives 60.05 degrees, and at rest the value is exactly 60.
    /// </summary>
    void Update()
    {
        // smoothly slide between last position and new position
        lastPosition = transform.position;
        // Lerp with a constant fraction. With speedFactor 0.3, a 10-unit gap becomes 7 after one
        // frame and about 2.4 after four, so the object nears the mount without exactly reaching
        // it in a fixed number of frames.
        transform.position = Vector3.Lerp(transform.position, currentMount.position,
                                        speedFactor);
        // also the rotation
        transform.rotation = Quaternion.Slerp(transform.rotation, currentMount.rotation, rotspeed);

        // calculate the speed
        float speed = Vector3.Magnitude(transform.position - lastPosition);

        // zoom according to speed
        cameraComp.fieldOfView = 60f + speed * zoomFactor;
        // remember the position
        lastPosition = transform.position;

    }

    /// <summary>
    /// Switches to the second camera and listener and aims at kapakbirt. Calling it again just
    /// resets the same state, and the other nineteen methods repeat these steps with a different
    /// mount.
    /// </summary>
    public void FocusCoverOneMount()
    {
        {
            // Both cameras are toggled inside one call, so no frame renders with both or neither
            // enabled.
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            // This must match the enabled camera, or Update would change the field of view of the
            // hidden one.
            cameraComp = SecondCamera;

            // Update starts easing toward this mount on the next frame, from wherever the object
            // is at that moment.
            currentMount = kapakbirt;
        }
    }
    public void FocusCoverOneMountOne()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakbirtbir;
        }
    }
    public void kapakbirgikic()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakbirtiki;
        }
    }
    public void FocusCoverOneMountThree()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakbirtuc;
        }
    }
    public void FocusCoverOneMountFour()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakbirtdort;
        }
    }
    /// <summary>
    /// The second group of five uses the kapakikit mounts, with the same camera and listener
    /// switch.
    /// </summary>
    public void FocusCoverTwoMount()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakikit;
        }
    }
    public void FocusCoverTwoMountOne()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakikitbir;
        }
    }
    public void kapakikigikic()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakikitiki;
        }
    }
    public void kapakikigucc()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakikituc;
        }
    }
    public void FocusCoverTwoMountFour()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakikitdort;
        }
    }
    /// <summary>
    /// The third group of five uses the kapakuct mounts.
    /// </summary>
    public void FocusCoverThreeMount()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakuct;
        }
    }
    public void FocusCoverThreeMountOne()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakuctbir;
        }
    }
    public void FocusCoverThreeMountTwo()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakuctiki;
        }
    }
    public void FocusCoverThreeMountThree()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakuctuc;
        }
    }
    public void kapakucrgdortc()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakuctdort;
        }
    }
    /// <summary>
    /// The fourth group of five uses the kapakdortt mounts.
    /// </summary>
    public void FocusCoverFourMount()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakdortt;
        }
    }
    public void FocusCoverFourMountOne()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakdorttbir;
        }
    }
    public void kapakdortgikic()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakdorttiki;
        }
    }
    public void FocusCoverFourMountThree()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakdorttuc;
        }
    }
    /// <summary>
    /// Last of the twenty. The camera and listener switch is written out identically in every
    /// method, so a change to it has to be repeated in all twenty.
    /// </summary>
    public void FocusCoverFourMountFour()
    {
        {
            FirstCamera.enabled = false;
            SecondCamera.enabled = true;
            FirstListener.enabled = false;
            SecondListener.enabled = true;
            cameraComp = SecondCamera;

            currentMount = kapakdorttdort;
        }
    }
}
