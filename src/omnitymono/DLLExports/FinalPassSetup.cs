namespace omnitymono.DLLExports
{
    /// <summary>
    /// Settings shared by the final pass shaders.
    /// </summary>
    public static class FinalPassSetup
    {
        /// <summary>
        /// When set, the final pass shaders are built from their embedded source; otherwise they are looked up by name.
        /// </summary>
        public static bool useShaderSource = true;
    }
}
