// Stand-in for the game engine's mesh: it holds its arrays; nothing is uploaded or drawn.
namespace UnityEngine
{
    public class Mesh : Object
    {
        public Vector3[] vertices = new Vector3[0];
        public Vector2[] uv = new Vector2[0];
        public Vector3[] normals = new Vector3[0];
        public Color[] colors = new Color[0];
        public int[] triangles = new int[0];

        /// <summary>
        /// Bounds serve culling, which the stand-in does not do.
        /// </summary>
        public void RecalculateBounds()
        {
        }

        public void Clear()
        {
            vertices = new Vector3[0];
            uv = new Vector2[0];
            normals = new Vector3[0];
            colors = new Color[0];
            triangles = new int[0];
        }
    }
}
