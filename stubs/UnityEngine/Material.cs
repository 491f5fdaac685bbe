// Stand-in for the game engine's material: it names its shader and keeps what is set on it.
namespace UnityEngine
{
    public class Material : Object
    {
        public Shader shader;
        public Texture mainTexture;
        public Vector2 mainTextureOffset = new Vector2(0, 0);
        public Vector2 mainTextureScale = new Vector2(1, 1);
        public string[] shaderKeywords = new string[0];

        public Material(Shader shader)
        {
            this.shader = shader;
            name = shader.name;
        }

        public Material(string contents) : this(Shader.FromSource(contents))
        {
        }
    }
}
