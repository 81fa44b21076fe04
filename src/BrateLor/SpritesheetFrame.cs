/*
 * Shows one random cell of a columns-by-rows sprite sheet on a particle system's renderer. Start
 * clones the shared material so edits stay on this object, scales the texture to one cell, and
 * offsets it to a frame drawn from frameRange. OnDestroy destroys the clone.
 */
using System;

using UnityEngine;

using BrateLor.Common;
using BrateLor.Common.MathUtility;

namespace BrateLor
{
    namespace VFX
    {
        [Serializable]
        [RequireComponent(typeof(ParticleSystem))]
        public class SpritesheetFrame : MonoBehaviour
        {
            new Renderer renderer;
            Material materialCopy;

            public int columns = 8, rows = 8;
            public RangeInt frameRange = new RangeInt(32, 48);

            void Awake()
            {
            }

            // Use this for initialization
            void Start()
            {
                renderer = GetComponent<Renderer>();

                materialCopy = new Material(renderer.sharedMaterial);
                renderer.sharedMaterial = materialCopy;

                Vector2 textureScale = new Vector2(
                        1.0f / columns,
                        1.0f / rows
                    );

                renderer.sharedMaterial.SetTextureScale("_MainTex", textureScale);

                setFrame();
            }

            void setFrame()
            {
                int frame = frameRange.random;

                float xOffset = (float)(frame % columns) / columns;
                // Integer division runs before the cast. Frame 35 with 8 columns gives an x offset
                // of 3/8 = 0.375 and row 4, so the y offset is 4/8 = 0.5, which becomes 1 - 0.5 =
                // 0.5.
                float yOffset = (float)(frame / columns) / rows;

                renderer.sharedMaterial.SetTextureOffset("_MainTex",
                    new Vector2(xOffset, 1.0f - yOffset));
            }

            // Update is called once per frame
            void Update()
            {

            }

            void OnDestroy()
            {
                Destroy(materialCopy);
            }
        }
    }
}
