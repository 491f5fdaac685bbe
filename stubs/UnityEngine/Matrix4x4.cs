// Stand-in for the game engine's 4x4 matrix, in the engine's OpenGL conventions.
using System.Runtime.CompilerServices;
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// Sixteen floats stored row by row and read through the row-and-column indexer; identity,
    /// Ortho and Frustum build OpenGL-style matrices as Unity's do, e.g. Ortho(-1, 1, -1, 1, 0, 2)
    /// gives m[2,2] = -2/2 = -1 and m[2,3] = -(2+0)/2 = -1.
    /// </summary>
    public struct Matrix4x4
    {
        [InlineArray(16)]
        struct Cells
        {
            float first;
        }

        Cells cells;

        public float this[int row, int column]
        {
            get { return cells[row * 4 + column]; }
            set { cells[row * 4 + column] = value; }
        }

        public static Matrix4x4 identity
        {
            get
            {
                var m = new Matrix4x4();
                for (int i = 0; i < 4; i++)
                    m[i, i] = 1;
                return m;
            }
        }

        public void SetRow(int row, Vector4 v)
        {
            this[row, 0] = v.x;
            this[row, 1] = v.y;
            this[row, 2] = v.z;
            this[row, 3] = v.w;
        }

        /// <summary>
        /// Maps the box to the -1..1 clip cube, looking down -z.
        /// </summary>
        public static Matrix4x4 Ortho(float left, float right, float bottom, float top, float zNear, float zFar)
        {
            var m = identity;
            m[0, 0] = 2 / (right - left);
            m[0, 3] = -(right + left) / (right - left);
            m[1, 1] = 2 / (top - bottom);
            m[1, 3] = -(top + bottom) / (top - bottom);
            m[2, 2] = -2 / (zFar - zNear);
            m[2, 3] = -(zFar + zNear) / (zFar - zNear);
            return m;
        }

        /// <summary>
        /// Off-centre perspective from the near plane's extents.
        /// </summary>
        public static Matrix4x4 Frustum(float left, float right, float bottom, float top, float zNear, float zFar)
        {
            var m = new Matrix4x4();
            m[0, 0] = 2 * zNear / (right - left);
            m[0, 2] = (right + left) / (right - left);
            m[1, 1] = 2 * zNear / (top - bottom);
            m[1, 2] = (top + bottom) / (top - bottom);
            m[2, 2] = -(zFar + zNear) / (zFar - zNear);
            m[2, 3] = -2 * zFar * zNear / (zFar - zNear);
            m[3, 2] = -1;
            return m;
        }

        public override string ToString()
        {
            var text = new StringBuilder();
            for (int row = 0; row < 4; row++)
                text.AppendLine(this[row, 0].ToString("F5") + "\t" + this[row, 1].ToString("F5") + "\t" + this[row, 2].ToString("F5") + "\t" + this[row, 3].ToString("F5"));
            return text.ToString();
        }
    }
}
