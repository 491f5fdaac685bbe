// Stand-in for the game engine's base object: a name, and the test "is there one" that the plug-in writes as `if (obj)`.
namespace UnityEngine
{
    public class Object
    {
        public string name = string.Empty;

        public static implicit operator bool(Object obj)
        {
            return !ReferenceEquals(obj, null);
        }

        public override string ToString()
        {
            return name;
        }
    }
}
