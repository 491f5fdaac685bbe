// Stand-in for the game engine's input: the keys that the host holds down.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        LeftShift
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key)
        {
            return held.Contains(key);
        }

        /// <summary>
        /// For the host: presses or releases a key.
        /// </summary>
        public static void SetKey(KeyCode key, bool down)
        {
            if (down)
                held.Add(key);
            else
                held.Remove(key);
        }
    }
}
