// Stand-in for the game engine's base object: a name, and the test "is there one" that the plug-in writes as `if (obj)`.
namespace UnityEngine
{
    public class Object
    {
        public string name = string.Empty;
        bool destroyed;

        /// <summary>
        /// A destroyed object tests as none, as the engine's does.
        /// </summary>
        public static implicit operator bool(Object obj)
        {
            return !ReferenceEquals(obj, null) && !obj.destroyed;
        }

        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
