// Stand-in for the game engine's material: it names its shader and keeps what is set on it.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        public Shader shader;
        public Texture mainTexture;
        public Vector2 mainTextureOffset = new Vector2(0, 0);
        public Vector2 mainTextureScale = new Vector2(1, 1);
        public string[] shaderKeywords = new string[0];
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

        public Material(Shader shader)
        {
            this.shader = shader;
            name = shader.name;
        }

        public Material(string contents) : this(Shader.FromSource(contents))
        {
        }

        public void SetColor(string name, Color color)
        {
            colors[name] = color;
        }

        /// <summary>
        /// A colour that was never set reads as transparent black.
        /// </summary>
        public Color GetColor(string name)
        {
            Color color;
            return colors.TryGetValue(name, out color) ? color : new Color(0, 0, 0, 0);
        }
    }
}
