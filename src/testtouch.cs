using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class testtouch : MonoBehaviour
{
    private Vector3 fp;   //First touch position
    private Vector3 lp;   //Last touch position
    private float dragDistance;  //minimum distance for a swipe to be registered
    List<Vector3> touchPositions = new List<Vector3>();

    public Text txt;
    // Start is called before the first frame update
    void Start()
    {
        // The integer maths truncates before conversion to float, e.g. 1080 → 216 and 1079 → 215.
        dragDistance = Screen.height * 20 / 100; //dragDistance is 20% height of the screen
        txt.text = string.Empty;
    }

    // Update is called once per frame
    void Update()
    {
        

            // Moved positions from every finger go into one list, so with several touches fp and
            // lp can come from different fingers.
            foreach (Touch touch in Input.touches)
            {

                if (touch.phase == TouchPhase.Moved)
                {
                    touchPositions.Add(touch.position);
                }
                // A touch that ends with no Moved phase changes nothing. The list is cleared only
                // here, so points accumulate until an Ended follows movement.
                if (touch.phase == TouchPhase.Ended && touchPositions.Count > 0)
                {
                    fp = touchPositions[0];
                    lp = touchPositions[touchPositions.Count - 1];
                    touchPositions.Clear();

                    // A swipe counts when either axis exceeds the threshold, and it is judged only
                    // on the frame the touch ends.
                    if (Mathf.Abs(lp.x - fp.x) > dragDistance || Mathf.Abs(lp.y - fp.y) > dragDistance)
                    {//It's a drag
                     //check if the drag is vertical or horizontal
                        if (Mathf.Abs(lp.x - fp.x) > Mathf.Abs(lp.y - fp.y))
                        {   //If the horizontal movement is greater than the vertical movement...
                            if (lp.x > fp.x)  //If the movement was to the right)
                            {   //Right swipe
                                txt.text = "Right Swipe";
                            }
                            else
                            {   //Left swipe
                                txt.text = "Left Swipe";
                            }
                        }
                        else
                        {   //the vertical movement is greater than the horizontal movement
                            // Touch positions are screen pixels with the origin at the bottom
                            // left, so a larger y means up.
                            if (lp.y > fp.y)  //If the movement was up
                            {   //Up swipe
                                txt.text = "Up Swipe";
                            }
                            else
                            {   //Down swipe
                                txt.text = "Down Swipe";
                            }
                        }
                    }
                }
            }
        
    }
}
