using UnityEngine;

namespace omnitymono.DLLExports
{
    partial class FinalPassShaderOmnity4
    {
        public FinalPassShaderOmnity4()
        {
        }

        static string shadername = "Mitebex/Omnity/FinalPass4";
        internal static void Apply(UnityEngine.Renderer r)
        {
            // When the flag is set, a material is built from the embedded shader source;
            // otherwise the installed shader is looked up by name.
            if (!FinalPassSetup.useShaderSource)
            {
                Debug.Log("loading shader " + shadername);
                // Each call assigns a new material instance to this renderer.
                r.material = new Material(Shader.Find(shadername));
            }
            else
                r.material = new Material(compiled);
        }
    }
}
