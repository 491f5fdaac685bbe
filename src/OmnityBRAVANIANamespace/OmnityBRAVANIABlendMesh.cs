/*
 * Reads a text mesh file into an OmnityBRAVANIABlendMesh. Keyword lines set the header fields, the
 * orthographic bounds and the frustum values. Every other line is tried first as a five-number
 * vertex and then as a three-index face. After the whole file is read, Read flips each vertex Y
 * against NATIVEYRES and adjusts several frustum angles. Read appends to meshVertices and
 * meshFaces without clearing them, so a second call on the same object adds to the earlier lists.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;

namespace OmnityBRAVANIANamespace
{
    /// <summary>
    /// Omnity BRAVANIA blend mesh
    /// </summary>
    [System.Serializable]
    public class OmnityBRAVANIABlendMesh
    {
        public string OPENMESH_version;
        public string MAPPING;
        public string SAMPLING;
        public string PROJECTION;
        public int vertices;
        public int faces;
        public SDMSDK_Frustum frustum = new SDMSDK_Frustum();
        public int NATIVEXRES;
        public int NATIVEYRES;
        public float ORTHO_LEFT;
        /// <summary>
        /// If the file has no ORTHO lines, the bounds stay at left 0, right 1, top 1 and bottom 0.
        /// </summary>
        public float ORTHO_RIGHT = 1f;
        public float ORTHO_TOP = 1f;
        public float ORTHO_BOTTOM;

        public List<MeshVertex> meshVertices = new List<MeshVertex>();
        public List<MeshFace> meshFaces = new List<MeshFace>();

        public OmnityBRAVANIABlendMesh() { 
        }

        static Dictionary<string, int> tokenList;

        public void Read(string filename) { 
            string[] fileLines = File.ReadAllLines(filename);
            for (int i = 0; i < fileLines.Length; i++)
            {
                string text = fileLines[i].Trim();

                while (text.Contains("\t"))
                {
                    text = text.Replace("\t", " ");
                }
                while (text.Contains("  "))
                {
                    text = text.Replace("  ", " ");
                }


                // Blank lines and lines of at most two characters are skipped without a message.
                if (text.Length <= 2) continue;

                string[] token = text.Split(' ');
                // A single token longer than two characters is logged as an error and skipped.
                if (token.Length < 2)
                {
                    UnityEngine.Debug.LogError("Not enough data " + text);
                    continue;
                }

                string key = token[0];
                string value = token[1];

                switch (key)
                {
                    // The remaining tokens are rejoined with single spaces, so a version string
                    // that contains spaces is kept whole.
                    case "OPENMESH":
                        OPENMESH_version = value;
                        if (token.Length > 2)
                        {
                            for (int x = 2; x < token.Length; x++)
                            {
                                OPENMESH_version = OPENMESH_version + " " + token[x];
                            }
                        }
                    break;
                    case "MAPPING":
                        MAPPING = value;
                        break;
                    case "SAMPLING":
                        SAMPLING = value;
                        break;
                    case "PROJECTION":
                        PROJECTION = value;
                        break;
                    case "VERTICES":
                        // When TryParse fails, it writes 0 into the field. A malformed value
                        // therefore replaces any earlier value or default, for example turning
                        // ORTHO_RIGHT from 1 into 0.
                        int.TryParse(value, out vertices);
                        break;
                    case "FACES":
                        int.TryParse(value, out faces);
                        break;
                    case "PERSPECTIVE_XOFFSET":
                        float.TryParse(value, out frustum.XOffset);
                        break;
                    case "PERSPECTIVE_YOFFSET":
                        float.TryParse(value, out frustum.YOffset);
                        break;
                    case "PERSPECTIVE_ZOFFSET":
                        float.TryParse(value, out frustum.ZOffset);
                        break;
                    case "NATIVEXRES":
                        int.TryParse(value, out NATIVEXRES);
                        break;
                    case "NATIVEYRES":
                        int.TryParse(value, out NATIVEYRES);
                        break;
                    case "ORTHO_LEFT":
                        float.TryParse(value, out ORTHO_LEFT);
                        break;
                    case "ORTHO_RIGHT":
                        float.TryParse(value, out ORTHO_RIGHT);
                        break;

                    case "ORTHO_TOP":
                        float.TryParse(value, out ORTHO_TOP);
                        break;
                    case "ORTHO_BOTTOM":
                        float.TryParse(value, out ORTHO_BOTTOM);
                        break;
                    // The file's roll goes to ViewAngleC_Pitch, its pitch to ViewAngleB_Yaw and
                    // its yaw to ViewAngleA_Roll. The adjustments after the loop act on these
                    // fields.
                    case "PERSPECTIVE_ROLL":
                        float.TryParse(value, out frustum.ViewAngleC_Pitch);
                        break;
                    case "PERSPECTIVE_PITCH":
                        float.TryParse(value, out frustum.ViewAngleB_Yaw);
                        break;
                    case "PERSPECTIVE_YAW":
                        float.TryParse(value, out frustum.ViewAngleA_Roll);
                        break;
                    case "PERSPECTIVE_LEFT":
                        float.TryParse(value, out frustum.LeftAngle);
                        break;
                    case "PERSPECTIVE_RIGHT":
                        float.TryParse(value, out frustum.RightAngle);
                        break;
                    case "PERSPECTIVE_TOP":
                        float.TryParse(value, out frustum.TopAngle);
                        break;
                    case "PERSPECTIVE_BOTTOM":
                        float.TryParse(value, out frustum.BottomAngle);
                        break;
                    case "GAMMA":
                        float.TryParse(value, out frustum.Gamma);
                        break;
                    default:
                        // Data lines have no keyword, so their first number lands here as the key.
                        // A line such as "10 20 255 0.5 0.5" is a vertex. The continue moves
                        // straight to the next file line, skipping the log below.
                        MeshVertex v = MeshVertex.Parse(text);
                        if (v != null)
                        {
                            meshVertices.Add(v);
                            continue;
                        }

                        MeshFace f = MeshFace.Parse(text);
                        if (f != null)
                        {
                            meshFaces.Add(f);
                            continue;
                        }
                        // Lines that are neither a known keyword, a vertex nor a face are logged
                        // and otherwise ignored.
                        UnityEngine.Debug.Log("UNKOWN PARAMETER " + key + " in " + text + " in " + filename);

                        break;
                }
            }

            // BRAVANIA has the vertex Y reversed

            for (int i = 0; i < meshVertices.Count; i++)
            {
                // The flip runs after every line is read, so the NATIVEYRES line may appear
                // anywhere in the file. With NATIVEYRES 1080, y 0 becomes 1080 and y 1080 becomes
                // 0. If NATIVEYRES is absent it stays 0, and y just changes sign.
                meshVertices[i].XY.y = NATIVEYRES - meshVertices[i].XY.y;
            }
            // Yaw from the file is negated and roll from the file gains 90 degrees; for example,
            // PERSPECTIVE_ROLL 0 ends as ViewAngleC_Pitch 90. The left and bottom angles are
            // negated next.
            frustum.ViewAngleA_Roll = -frustum.ViewAngleA_Roll;
            frustum.ViewAngleC_Pitch += 90f;
            frustum.BottomAngle = -frustum.BottomAngle;
            frustum.LeftAngle = -frustum.LeftAngle;
          
        }
    }


    [System.Serializable]
    public class MeshFace
    {
        public int indicies0;
        public int indicies1;
        public int indicies2;
        public MeshFace()
        {
        }

        public static bool IsMeshFace(string s)
        {
            // Square brackets are removed, so "[0 1 2]" and "0 1 2" are both accepted. A line is a
            // face only when it has exactly three integer parts.
            string[] parts = s.Replace("]", string.Empty).Replace("[", string.Empty).Trim().Split(' ');

            if (parts.Length != 3) return false;
            foreach (string part in parts)
            {
                if (!int.TryParse(part, out _)) return false;
            }
            return true;
        }

        public static MeshFace Parse(string s)
        {
            if (!IsMeshFace(s)) return null;
            MeshFace mF = new MeshFace();
            // The parts are split again the same way, so Parse sees the same three tokens that
            // IsMeshFace accepted.
            string[] parts = s.Replace("]", string.Empty).Replace("[", string.Empty).Trim().Split(' ');
            int i = 0;
            try
            {
                mF.indicies0 = int.Parse(parts[i++].Trim());
                // The second and third values are swapped, which reverses the order of the
                // triangle's corners. For example, "0 1 2" gives indicies0 0, indicies1 2 and
                // indicies2 1.
                mF.indicies2 = int.Parse(parts[i++].Trim());
                mF.indicies1 = int.Parse(parts[i++].Trim());
            }
            catch
            {
                UnityEngine.Debug.LogError("Parse error in " + s);
            }
            return mF;
        }
    }

    [System.Serializable]
    public class MeshVertex
    {
        public UnityEngine.Vector2 XY;
        public int intensity;
        public UnityEngine.Vector2 uv;
        public MeshVertex()
        {
        }

        public static bool IsMeshVertex(string s)
        {
            // The split is on single spaces only, so this test relies on Read having collapsed
            // whitespace. A vertex is exactly five numbers: x, y, intensity, u and v.
            string[] parts = s.Split(' ');
            if (parts.Length != 5) return false;
            foreach (string part in parts)
            {
                if (!float.TryParse(part, out _)) return false;
            }
            return true;
        }

        public static MeshVertex Parse(string s)
        {
            if (!IsMeshVertex(s)) return null;
            MeshVertex mv = new MeshVertex();
            string[] parts = s.Split(' ');
            int i = 0;
            // C# evaluates arguments left to right, so parts[0] becomes x and parts[1] becomes y.
            mv.XY = new Vector2(float.Parse(parts[i++]), float.Parse(parts[i++]));
            // IsMeshVertex accepts any number here, so the intensity is read as a number and its
            // decimal part dropped.
            mv.intensity = (int)float.Parse(parts[i++]);
            // The last two parts, at index 3 and 4, become u and v in that order.
            mv.uv = new Vector2(float.Parse(parts[i++]), float.Parse(parts[i++]));

            return mv;
        }
    
    }
}
