// Stand-in for the game engine's screen: the window's size, which the host sets.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; private set; } = 640;
        public static int height { get; private set; } = 480;
        public static bool fullScreen { get; private set; } = false;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }
}
