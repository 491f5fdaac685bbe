// Stand-in for the game engine's clock: the host sets each frame's time.
namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// Seconds since the last frame.
        /// </summary>
        public static float deltaTime { get; set; }
    }
}
