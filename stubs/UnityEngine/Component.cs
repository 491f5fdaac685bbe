// Stand-in for the game engine's component: a part that sits on a GameObject.
namespace UnityEngine
{
    public class Component : Object
    {
    }
}
