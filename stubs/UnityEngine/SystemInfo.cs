// Stand-in for the game engine's system information.
using System;

namespace UnityEngine
{
    public static class SystemInfo
    {
        /// <summary>
        /// The engine renders through Direct3D on Windows and through OpenGL elsewhere.
        /// </summary>
        public static string graphicsDeviceVersion
        {
            get { return OperatingSystem.IsWindows() ? "Direct3D 11.0" : "OpenGL 4.5"; }
        }
    }
}
