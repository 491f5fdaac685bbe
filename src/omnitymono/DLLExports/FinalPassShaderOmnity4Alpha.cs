using System;
using UnityEngine;

namespace omnitymono.DLLExports
{
    /// <summary>
    /// Shader to display final pass
    /// </summary>
    internal partial class FinalPassShaderOmnity4Alpha {
        static String shadername = "Mitebex/Omnity/FinalPass4Alpha";

        /// <summary>
        /// Apply this shader to an object
        /// </summary>
        internal static void Apply(Renderer r)
        {
            // The setup flag picks the source: when set, the material is built from compiled;
            // otherwise the shader is looked up by name.
            if (!FinalPassSetup.useShaderSource)
            {
                Debug.Log("loading shader " + shadername);
                // Each call creates a new Material, so every renderer gets its own instance.
                r.material = new Material(Shader.Find(shadername));
            }
            else
            {
                r.material = new Material(compiled);
            }
        }
    }
}
