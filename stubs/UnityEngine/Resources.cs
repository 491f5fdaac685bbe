// Stand-in for the game engine's resources: files in the Resources folder beside the program.
using System;
using System.Buffers.Binary;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        /// <summary>
        /// The PNG image at that path (without extension) as a texture, or null when there is none.
        /// </summary>
        public static Object Load(string path)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
            if (!File.Exists(file))
                return null;
            // The width and height open the IHDR chunk, after the 8-byte signature and the chunk's length and type.
            byte[] png = File.ReadAllBytes(file);
            return new Texture2D(BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20)))
            {
                name = Path.GetFileNameWithoutExtension(file)
            };
        }
    }
}
