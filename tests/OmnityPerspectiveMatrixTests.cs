/*
 * Checks how the perspective settings become a projection matrix. Rectilinear projectors get an
 * off-axis frustum from four half-angles scaled to the near plane; fisheye projectors get an
 * orthographic matrix with an optional horizontal flip, built by hand for Direct3D; and a static
 * hook can replace the frustum maths. Further tests drive the settings widget through the GUI stub
 * and check that inline XML writing, reading and Clone keep every field. Tests that change statics
 * restore them in finally blocks, because every test shares them.
 */
using System.IO;
using System.Xml;
using System.Xml.XPath;
using UnityEngine;
using Xunit;

public class OmnityPerspectiveMatrixTests
{
    static float Tan(float degrees)
    {
        return Mathf.Tan(degrees * Mathf.Deg2Rad);
    }

    /// <summary>
    /// Compares all 16 entries to 4 decimal places, which absorbs float rounding in the tangents.
    /// </summary>
    static void AssertMatrix(Matrix4x4 expected, Matrix4x4 actual)
    {
        for (int row = 0; row < 4; row++)
            for (int column = 0; column < 4; column++)
                Assert.Equal(expected[row, column], actual[row, column], 4);
    }

    [Fact]
    public void RectilinearIsTheOffAxisFrustumOfTheFourHalfAngles()
    {
        var matrix = new OmnityPerspectiveMatrix { fovL = 10, fovR = 30, fovT = 20, fovB = 40, near = 0.5f, far = 100 };

        Matrix4x4 m = matrix.GetMatrix(OmnityProjectorType.Rectilinear);

        // Each half-angle's tangent times near gives a plane edge, for example right = tan(30°) ×
        // 0.5 ≈ 0.289 and left = -tan(10°) × 0.5 ≈ -0.088.
        AssertMatrix(Matrix4x4.Frustum(-Tan(10) * 0.5f, Tan(30) * 0.5f, -Tan(40) * 0.5f, Tan(20) * 0.5f, 0.5f, 100), m);
        // The right side is wider than the left, so (r + l) / (r - l) is positive; the bottom
        // reaches further than the top, so (t + b) / (t - b) is negative.
        Assert.True(m[0, 2] > 0);
        Assert.True(m[1, 2] < 0);
    }

    [Fact]
    public void FisheyeIsOrthographicAndFlipsHorizontally()
    {
        bool wasDirectX = OmnityGraphicsInfo.bDirectX;
        try
        {
            // The OpenGL path gives the plain -1 to 1 orthographic cube.
            OmnityGraphicsInfo.bDirectX = false;
            var matrix = new OmnityPerspectiveMatrix();
            AssertMatrix(Matrix4x4.Ortho(-1, 1, -1, 1, -1, 1), matrix.GetMatrix(OmnityProjectorType.FisheyeFullDome));
            matrix.flipHorizontal = true;
            // The flip negates the x scale, for truncated fisheyes as well as full domes.
            Assert.Equal(-1, matrix.GetMatrix(OmnityProjectorType.FisheyeTruncated)[0, 0]);

            // Direct3D: hand-built rows with depth reversed against the OpenGL matrix.
            OmnityGraphicsInfo.bDirectX = true;
            var direct3D = new OmnityPerspectiveMatrix { flipHorizontal = true }.GetMatrix(OmnityProjectorType.FisheyeFullDome);
            Assert.Equal(new float[] { -1, 1, -1, 0, 1 }, new[] { direct3D[0, 0], direct3D[1, 1], direct3D[2, 2], direct3D[3, 2], direct3D[3, 3] });
            Assert.Equal(0, direct3D[2, 3]);
        }
        finally
        {
            OmnityGraphicsInfo.bDirectX = wasDirectX;
        }
    }

    [Fact]
    public void TheCustomHookReplacesThePerspectiveMaths()
    {
        try
        {
            float seenLeft = 0, seenTop = 0;
            var seenMode = OmnityPerspectiveMatrix.MatrixMode.Default;
            // The hook gets the near-plane extents and the matrix mode in place of the built-in
            // frustum.
            OmnityPerspectiveMatrix.customMatrixFunction = (left, right, bottom, top, near, far, mode) =>
            {
                seenLeft = left;
                seenTop = top;
                seenMode = mode;
                return Matrix4x4.identity;
            };
            var matrix = new OmnityPerspectiveMatrix { fovL = 45, fovT = 45, near = 2, matrixMode = OmnityPerspectiveMatrix.MatrixMode.Inverted };

            AssertMatrix(Matrix4x4.identity, matrix.GetMatrix(OmnityProjectorType.Rectilinear));
            // fovL 45 at near 2 gives left = -tan(45°) × 2 = -2, and top likewise gives 2.
            Assert.Equal(-2, seenLeft, 4);
            Assert.Equal(2, seenTop, 4);
            Assert.Equal(OmnityPerspectiveMatrix.MatrixMode.Inverted, seenMode);
        }
        finally
        {
            OmnityPerspectiveMatrix.customMatrixFunction = null;
        }
    }

    [Fact]
    public void TheWidgetEditsTheFieldsOfItsMode()
    {
        var matrix = new OmnityPerspectiveMatrix();
        // Ending a frame clears GUI input and output left by earlier tests.
        UnityEngine.GUILayout.EndFrame();

        // Input is queued before DrawWidget, which applies it while it draws the field of that
        // name.
        UnityEngine.GUILayout.Type("fovL", "30");
        matrix.DrawWidget(OmnityProjectorType.Rectilinear);
        string screen = UnityEngine.GUILayout.EndFrame();
        Assert.Equal(30, matrix.fovL);
        Assert.Contains("fovB", screen);

        matrix.matrixMode = OmnityPerspectiveMatrix.MatrixMode.HorizontalFOV;
        // In HorizontalFOV mode the single fov of 100 sets each of the four half-angles to 50.
        UnityEngine.GUILayout.Type("fov", "100");
        matrix.DrawWidget(OmnityProjectorType.Rectilinear);
        Assert.Equal(new[] { 50f, 50f, 50f, 50f }, new[] { matrix.fovL, matrix.fovR, matrix.fovT, matrix.fovB });

        matrix.matrixMode = OmnityPerspectiveMatrix.MatrixMode.Orthographic;
        UnityEngine.GUILayout.EndFrame();
        matrix.DrawWidget(OmnityProjectorType.Rectilinear);
        Assert.Contains("orthographicSize", UnityEngine.GUILayout.EndFrame());

        UnityEngine.GUILayout.Click("FlipHorizontal");
        matrix.DrawWidget(OmnityProjectorType.FisheyeFullDome);
        // Fisheye modes hide the near field, yet the flip toggle still works.
        Assert.DoesNotContain("near", UnityEngine.GUILayout.EndFrame());
        Assert.True(matrix.flipHorizontal);
    }

    [Fact]
    public void XmlInlineAndCloneKeepTheSettings()
    {
        // Each value differs from its default, so a field that was not copied would fail the
        // check.
        var matrix = new OmnityPerspectiveMatrix { fovL = 12.5f, fovR = 30, fovT = 20, fovB = 41, near = 0.25f, far = 500, orthographicSize = 2.5f, flipHorizontal = true, matrixMode = OmnityPerspectiveMatrix.MatrixMode.Orthographic };
        var text = new StringWriter();
        using (var xmlWriter = new XmlTextWriter(text))
        {
            xmlWriter.WriteStartElement("projector");
            matrix.WriteXMLInline(xmlWriter);
            xmlWriter.WriteEndElement();
        }

        var read = new OmnityPerspectiveMatrix();
        read.ReadXMLInline(new XPathDocument(new StringReader(text.ToString())).CreateNavigator().SelectSingleNode("projector"));

        // The read-back copy and the clone must both keep every field.
        foreach (var copy in new[] { read, matrix.Clone() })
        {
            Assert.Equal(new[] { 12.5f, 30, 20, 41, 0.25f, 500, 2.5f }, new[] { copy.fovL, copy.fovR, copy.fovT, copy.fovB, copy.near, copy.far, copy.orthographicSize });
            Assert.True(copy.flipHorizontal);
            Assert.Equal(OmnityPerspectiveMatrix.MatrixMode.Orthographic, copy.matrixMode);
        }
    }
}
