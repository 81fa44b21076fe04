/*
 * Keeps one Material per shader name. A material is created on the first request and the same
 * instance is returned afterwards; Dispose destroys all of them.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine.PostProcessing
{
    public sealed class MaterialFactory : IDisposable
    {
        private Dictionary<string, Material> m_Materials;

        public MaterialFactory()
        {
            m_Materials = new Dictionary<string, Material>();
        }

        public Material Get(string shaderName)
        {
            Material material;

            // A cached name skips Shader.Find. Keys match exactly, so the same shader requested
            // under a different spelling gets a second material.
            if (!m_Materials.TryGetValue(shaderName, out material))
            {
                var shader = Shader.Find(shaderName);

                if (shader == null)
                    throw new ArgumentException(string.Format("Shader not found ({0})", shaderName));

                // DontSave keeps the material out of saved scenes and Unity's unused-asset
                // unloading, so Dispose has to destroy it. The name keeps only the text after the
                // last slash, or the whole name when there is no slash.
                material = new Material(shader)
                {
                    name = string.Format("PostFX - {0}", shaderName.Substring(shaderName.LastIndexOf("/") + 1)),
                    hideFlags = HideFlags.DontSave
                };

                m_Materials.Add(shaderName, material);
            }

            return material;
        }

        public void Dispose()
        {
            var enumerator = m_Materials.GetEnumerator();

            while (enumerator.MoveNext())
            {
                var material = enumerator.Current.Value;
                GraphicsUtils.Destroy(material);
            }

            // Emptying the cache after destruction means a later Get builds new materials instead
            // of returning destroyed ones.
            m_Materials.Clear();
        }
    }
}
