// Stand-in for the game engine's script base class.
namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
    }
}
