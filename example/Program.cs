using System;
using OmnityBRAVANIANamespace;

/// <summary>
/// Does the engine's part: reads standard input one line a frame and prints what the plug-in holds.
/// </summary>
static class Program
{
    static void Main()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            string argument = words.Length > 1 ? words[1] : string.Empty;
            switch (words.Length > 0 ? words[0] : string.Empty)
            {
                case "blendmesh":
                    PrintBlendMesh(argument);
                    break;
                case "quit":
                    return;
            }
        }
    }

    static void PrintBlendMesh(string file)
    {
        var blendMesh = new OmnityBRAVANIABlendMesh();
        blendMesh.Read(file);
        Console.WriteLine("OPENMESH " + blendMesh.OPENMESH_version);
        Console.WriteLine("MAPPING " + blendMesh.MAPPING + ", SAMPLING " + blendMesh.SAMPLING + ", PROJECTION " + blendMesh.PROJECTION);
        Console.WriteLine("NATIVEXRES " + blendMesh.NATIVEXRES + ", NATIVEYRES " + blendMesh.NATIVEYRES);
        Console.WriteLine("ORTHO left " + blendMesh.ORTHO_LEFT + ", right " + blendMesh.ORTHO_RIGHT + ", top " + blendMesh.ORTHO_TOP + ", bottom " + blendMesh.ORTHO_BOTTOM);
        var f = blendMesh.frustum;
        Console.WriteLine("frustum offset (" + f.XOffset + ", " + f.YOffset + ", " + f.ZOffset + "), roll " + f.ViewAngleA_Roll + ", yaw " + f.ViewAngleB_Yaw + ", pitch " + f.ViewAngleC_Pitch);
        Console.WriteLine("frustum left " + f.LeftAngle + ", right " + f.RightAngle + ", top " + f.TopAngle + ", bottom " + f.BottomAngle + ", gamma " + f.Gamma);
        Console.WriteLine("VERTICES " + blendMesh.vertices + " (read " + blendMesh.meshVertices.Count + "), FACES " + blendMesh.faces + " (read " + blendMesh.meshFaces.Count + ")");
        if (blendMesh.meshVertices.Count > 0)
        {
            var v = blendMesh.meshVertices[0];
            Console.WriteLine("first vertex XY " + v.XY + ", intensity " + v.intensity + ", uv " + v.uv);
        }
        if (blendMesh.meshFaces.Count > 0)
        {
            var face = blendMesh.meshFaces[0];
            Console.WriteLine("first face " + face.indicies0 + " " + face.indicies1 + " " + face.indicies2);
        }
    }
}
