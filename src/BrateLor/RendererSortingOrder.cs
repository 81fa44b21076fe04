/*
 * Copies the public sortingOrder into the required Renderer once, in Start. Changing the field
 * afterwards has no effect on the renderer.
 */
using System;

using UnityEngine;

namespace BrateLor
{
    namespace VFX
    {
        [Serializable]
        [RequireComponent(typeof(Renderer))]
        public class RendererSortingOrder : MonoBehaviour
        {
            public int sortingOrder;

            void Awake()
            {
            }

            // Use this for initialization
            void Start()
            {
                GetComponent<Renderer>().sortingOrder = sortingOrder;
            }

            // Update is called once per frame
            void Update()
            {

            }
        }
    }
}
