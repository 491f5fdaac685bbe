// Stand-in for the game engine's renderer: nothing is drawn, it only holds its state.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material;
    }

    public class MeshRenderer : Renderer
    {
    }
}
