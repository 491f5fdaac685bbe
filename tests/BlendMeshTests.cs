/*
 * Checks that the blend-mesh reader parses a text file of header keys, vertex lines and bracketed
 * face lines. ReadText writes the text to a temporary file, reads it into a fresh mesh object and
 * deletes the file, so each test starts from an empty mesh. The tests show how header values map
 * onto the frustum, how vertex Y is flipped against the native height, which lines are skipped and
 * what is logged.
 */
using System.IO;
using OmnityBRAVANIANamespace;
using Xunit;

public class BlendMeshTests
{
    static OmnityBRAVANIABlendMesh ReadText(string text)
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, text);
        var blendMesh = new OmnityBRAVANIABlendMesh();
        blendMesh.Read(file);
        File.Delete(file);
        return blendMesh;
    }

    [Fact]
    public void ReadsHeaderFrustumVerticesAndFaces()
    {
        OmnityBRAVANIABlendMesh blendMesh = null;
        // NATIVEYRES comes last in the text, yet it still flips the earlier vertices (200 becomes
        // 1080 - 200 = 880), so the flip cannot happen line by line as vertices are read.
        string logged = ConsoleLog.Capture(() => blendMesh = ReadText(
            "OPENMESH\t1.0  beta build\n" +
            "MAPPING perspective\nSAMPLING bilinear\nPROJECTION planar\n" +
            "VERTICES 2\nFACES 1\nNATIVEXRES 1920\n" +
            "PERSPECTIVE_XOFFSET 0.5\nPERSPECTIVE_YOFFSET -1.5\nPERSPECTIVE_ZOFFSET 2\n" +
            "PERSPECTIVE_ROLL 10\nPERSPECTIVE_PITCH 20\nPERSPECTIVE_YAW 30\n" +
            "PERSPECTIVE_LEFT 40\nPERSPECTIVE_RIGHT 41\nPERSPECTIVE_TOP 42\nPERSPECTIVE_BOTTOM 43\nGAMMA 2.2\n" +
            "ORTHO_LEFT -1\nORTHO_TOP 0.5\n" +
            "100 200\t255 0.25 0.75\n" +
            "10 20 128.5 0 1\n" +
            "[0 1 2]\n" +
            "WHATEVER 1 2\n" +
            "NATIVEYRES 1080\n"));

        // The tab and the double space collapse because the value's tokens are joined again with
        // single spaces.
        Assert.Equal("1.0 beta build", blendMesh.OPENMESH_version);
        Assert.Equal("perspective", blendMesh.MAPPING);
        Assert.Equal("bilinear", blendMesh.SAMPLING);
        Assert.Equal("planar", blendMesh.PROJECTION);
        Assert.Equal(2, blendMesh.vertices);
        Assert.Equal(1, blendMesh.faces);
        Assert.Equal(1920, blendMesh.NATIVEXRES);
        Assert.Equal(1080, blendMesh.NATIVEYRES);
        Assert.Equal(-1f, blendMesh.ORTHO_LEFT);
        // ORTHO_RIGHT never appears in the text, so 1 is its default.
        Assert.Equal(1f, blendMesh.ORTHO_RIGHT);
        Assert.Equal(0.5f, blendMesh.ORTHO_TOP);

        var frustum = blendMesh.frustum;
        Assert.Equal(new[] { 0.5f, -1.5f, 2f }, new[] { frustum.XOffset, frustum.YOffset, frustum.ZOffset });
        // ROLL fills the pitch field (+90), PITCH the yaw field, YAW the roll field (negated).
        Assert.Equal(100f, frustum.ViewAngleC_Pitch);
        Assert.Equal(20f, frustum.ViewAngleB_Yaw);
        Assert.Equal(-30f, frustum.ViewAngleA_Roll);
        // LEFT and BOTTOM are stored negated, while RIGHT and TOP keep their sign.
        Assert.Equal(new[] { -40f, 41f, 42f, -43f }, new[] { frustum.LeftAngle, frustum.RightAngle, frustum.TopAngle, frustum.BottomAngle });
        Assert.Equal(2.2f, frustum.Gamma);

        Assert.Equal(2, blendMesh.meshVertices.Count);
        Assert.Equal(100f, blendMesh.meshVertices[0].XY.x);
        Assert.Equal(880f, blendMesh.meshVertices[0].XY.y);
        Assert.Equal(255, blendMesh.meshVertices[0].intensity);
        Assert.Equal(0.75f, blendMesh.meshVertices[0].uv.y);
        Assert.Equal(1060f, blendMesh.meshVertices[1].XY.y);
        // An intensity of 128.5 is stored as the whole number 128.
        Assert.Equal(128, blendMesh.meshVertices[1].intensity);

        var face = Assert.Single(blendMesh.meshFaces);
        // The brackets are stripped, and the second and third indices swap places, so [0 1 2]
        // becomes 0, 2, 1.
        Assert.Equal(new[] { 0, 2, 1 }, new[] { face.indicies0, face.indicies1, face.indicies2 });

        // An unknown key is logged and skipped, and reading goes on with the next line.
        Assert.Contains("UNKOWN PARAMETER WHATEVER", logged);
    }

    [Fact]
    public void WithoutNativeYResEveryYIsNegated()
    {
        var blendMesh = ReadText("1 5 0 0 0\n");
        // With no NATIVEYRES the height counts as zero, so y 5 becomes 0 - 5 = -5.
        Assert.Equal(-5f, blendMesh.meshVertices[0].XY.y);
    }

    [Fact]
    public void SkipsShortLinesAndKeysWithoutValue()
    {
        OmnityBRAVANIABlendMesh blendMesh = null;
        // Empty, whitespace-only and two-character lines are skipped silently, while a key with no
        // value is logged and keeps its default of 0.
        string logged = ConsoleLog.Capture(() => blendMesh = ReadText("\n  \nab\nVERTICES\nFACES 3\n"));

        Assert.Equal(3, blendMesh.faces);
        Assert.Equal(0, blendMesh.vertices);
        Assert.Contains("Not enough data VERTICES", logged);
        Assert.Empty(blendMesh.meshVertices);
    }

    [Fact]
    public void VertexAndFaceNeedTheirExactTokenCounts()
    {
        // A vertex needs exactly five numeric tokens and a face exactly three integers; anything
        // else makes Parse return null.
        Assert.Null(MeshVertex.Parse("1 2 3 4"));
        Assert.Null(MeshVertex.Parse("1 2 x 4 5"));
        Assert.Null(MeshFace.Parse("0 1 2 3"));
        Assert.Null(MeshFace.Parse("0 1.5 2"));
        Assert.NotNull(MeshFace.Parse("0 1 2"));
    }
}
