/*
 * Checks screen shape spawning: which shader each final-pass type gets, whether shaders come from
 * embedded source or a lookup by name, and the sphere-section mesh with its vertices, UVs and
 * triangle indices. An update rebuilds the mesh only when the regenerate flag is set, and the
 * rebuild clears the flag.
 */
using omnitymono.DLLExports;
using UnityEngine;
using Xunit;

public class ScreenShapeTests
{
    static Renderer Spawn(ScreenShape.FinalPassShaderType type)
    {
        var omnity = new GameObject("Omnity").AddComponent<Omnity>();
        // The custom name is set on every shape, but only the Custom type uses it.
        var shape = new ScreenShape { finalPassShaderType = type, shaderFileName = "Custom/Name" };
        shape.SpawnScreenShape(omnity);
        return shape.renderer;
    }

    [Fact]
    public void EachFinalPassTypeGetsTheShaderItsSourceDeclares()
    {
        try
        {
            foreach (bool fromSource in new[] { false, true })
            {
                // The static source switch is put back to true in finally, so other tests see it
                // unchanged.
                FinalPassSetup.useShaderSource = fromSource;
                string logged = ConsoleLog.Capture(() =>
                {
                    Assert.Equal("Mitebex/Omnity/FinalPass4", Spawn(ScreenShape.FinalPassShaderType.Omnity4).material.shader.name);
                    Assert.Equal("Mitebex/Omnity/FinalPass4Alpha", Spawn(ScreenShape.FinalPassShaderType.Omnity4Alpha).material.shader.name);
                });
                // Only the lookup by name logs the shader it loads.
                Assert.Equal(!fromSource, logged.Contains("loading shader"));
                // The Custom type takes the given shader name whichever way shaders are set up.
                Assert.Equal("Custom/Name", Spawn(ScreenShape.FinalPassShaderType.Custom).material.shader.name);
            }
        }
        finally
        {
            FinalPassSetup.useShaderSource = true;
        }
    }

    [Fact]
    public void TheMeshCoversTheSphereSectionWithUvFromZeroToOne()
    {
        var omnity = new GameObject("Omnity").AddComponent<Omnity>();
        var shape = new ScreenShape { startEnabled = false };
        // Theta running from 0 to 90 with phi fixed at 0 gives a single quarter arc.
        shape.sphereParams.thetaStart = 0;
        shape.sphereParams.thetaEnd = 90;
        shape.sphereParams.phiStart = 0;
        shape.sphereParams.phiEnd = 0;
        shape.SpawnScreenShape(omnity);
        Assert.False(shape.renderer.enabled);
        Assert.Same(omnity.transform, shape.trans.parent);

        Mesh mesh = shape.trans.GetComponent<MeshFilter>().mesh;
        Vector3 first = mesh.vertices[0], last = mesh.vertices[mesh.vertices.Length - 1];
        // The arc starts on the forward axis (0, 0, 1) and ends a quarter turn away on x, at (1,
        // 0, 0).
        Assert.Equal(new[] { 0f, 0f, 1f }, new[] { first.x, first.y, first.z });
        Assert.Equal(1f, last.x, 5);
        Assert.Equal(0f, last.z, 5);
        Assert.Equal(new Vector2(0, 0), mesh.uv[0]);
        Assert.Equal(new Vector2(1, 1), mesh.uv[mesh.uv.Length - 1]);
        // Every triangle index must point at an existing vertex.
        Assert.All(mesh.triangles, index => Assert.InRange(index, 0, mesh.vertices.Length - 1));

        // Only a flagged update rebuilds the mesh.
        shape.sphereParams.thetaEnd = -90;
        // Without the flag, the update keeps the same mesh, even though thetaEnd has changed.
        shape.SpawnOrUpdateScreen(shape.trans.gameObject, false);
        Assert.Same(mesh, shape.trans.GetComponent<MeshFilter>().mesh);
        shape.sphereParams.flagRegenerateScreen = true;
        shape.SpawnOrUpdateScreen(shape.trans.gameObject, false);
        // With the flag set, the rebuilt arc ends at theta -90, so its last vertex moves to x =
        // -1.
        Assert.Equal(-1f, shape.trans.GetComponent<MeshFilter>().mesh.vertices[mesh.vertices.Length - 1].x, 5);
        Assert.False(shape.sphereParams.flagRegenerateScreen);
    }
}
