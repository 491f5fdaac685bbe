// Stand-in for the game engine's material: it names its shader and keeps what is set on it.
namespace UnityEngine
{
    public class Material : Object
    {
        public Shader shader;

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
