// Stand-in for the game engine's transform: where a GameObject sits.
namespace UnityEngine
{
    public class Transform : Component
    {
        public Transform parent;
    }
}
