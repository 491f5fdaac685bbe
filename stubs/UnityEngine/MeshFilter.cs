// Stand-in for the game engine's mesh filter: the mesh a GameObject shows.
namespace UnityEngine
{
    public class MeshFilter : Component
    {
        Mesh ownMesh;

        /// <summary>
        /// The filter's own mesh, made on first use.
        /// </summary>
        public Mesh mesh
        {
            get { return ownMesh ?? (ownMesh = new Mesh()); }
            set { ownMesh = value; }
        }
    }
}
