namespace omnitymono.DLLExports
{
    /// <summary>
    /// Settings shared by the final pass shaders.
    /// </summary>
    public static class FinalPassSetup
    {
        /// <summary>
        /// When set, the final pass shaders are looked up by name; otherwise they are built from their embedded source.
        /// </summary>
        public static bool useShaderSource = false;
    }
}
