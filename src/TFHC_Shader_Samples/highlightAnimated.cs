/*
 * Sets the _Highlighted shader float to 1 while the pointer is over this object and back to 0 when
 * it leaves.
 */
using UnityEngine;

namespace TFHC_Shader_Samples
{
    public class highlightAnimated : MonoBehaviour
    {
        private Material mat;
        
        void Start()
        {
            // Renderer.material hands this renderer its own material copy, so the highlight
            // changes no other object.
            mat = GetComponent<Renderer>().material;
        }

        
        void OnMouseEnter()
        {
            switchhighlighted(true);
        } 

        void OnMouseExit()
        {
            switchhighlighted(false);
        }

        void switchhighlighted(bool highlighted)
        {
            mat.SetFloat("_Highlighted", highlighted ? 1.0f : 0.0f);
        }

    }
}
