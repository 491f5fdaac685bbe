// Stand-in for the game engine's shader: no shader is compiled, a shader is known by its name.
using System.Text.RegularExpressions;

namespace UnityEngine
{
    public class Shader : Object
    {
        Shader(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// The stand-in has no shader assets to search, so every name is found.
        /// </summary>
        public static Shader Find(string name)
        {
            return new Shader(name);
        }

        /// <summary>
        /// A shader made from its source text takes the name that the source declares.
        /// </summary>
        internal static Shader FromSource(string source)
        {
            Match declared = Regex.Match(source, "^\\s*Shader\\s+\"([^\"]*)\"");
            return new Shader(declared.Success ? declared.Groups[1].Value : string.Empty);
        }
    }
}
