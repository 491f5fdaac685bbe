/*
 * Tests parsing, mesh building, fading and visibility of a view frustum attached to a probe
 * object. Each test parses an XML element into a frustum owned by the shared probe. It then drives
 * the frustum through Frame and checks the mesh vertices and tint of the game object named after
 * the probe plus " ViewFrustum". The constructor fixes the frame time and turns on frustum display
 * for a camera 1000 units back along z, so fade steps and distance-based widths are reproducible.
 */
using System;
using System.Xml;
using Explorer.Objects;
using UnityEngine;
using Xunit;

public class ViewFrustumTests
{
    /// <summary>
    /// The GUID gives each test instance a unique probe name, so FrustumObject finds by name only
    /// the frustum this instance built.
    /// </summary>
    readonly SystemObject probe = new SystemObject("Probe " + Guid.NewGuid());
    readonly Explorer.Camera.Camera camera = new Explorer.Camera.Camera { transformOrigin = new Ranger.Vector3(0, 0, -1000) };

    public ViewFrustumTests()
    {
        // A fixed 0.05 s step makes each Frame advance the fade by a known amount, which the alpha
        // range checks depend on.
        Time.deltaTime = 0.05f;
        camera.settings.doShowViewFrustums = true;
    }

    static XmlElement Element(string attributes)
    {
        var document = new XmlDocument();
        document.LoadXml("<ViewFrustum " + attributes + " />");
        return document.DocumentElement;
    }

    ViewFrustum Parse(string attributes)
    {
        return ViewFrustum.Parse(Element(attributes), probe);
    }

    GameObject FrustumObject()
    {
        return GameObject.Find(probe.gameObject.name + " ViewFrustum");
    }

    Vector3[] Vertices()
    {
        return FrustumObject().GetComponent<MeshFilter>().mesh.vertices;
    }

    Color Tint()
    {
        return FrustumObject().GetComponent<MeshRenderer>().material.GetColor("_TintColor");
    }

    /// <summary>
    /// Keeps a frame's order: Update first, then the per-camera PostCameraUpdate, after which
    /// visibility and tint are asserted.
    /// </summary>
    static void Frame(ViewFrustum viewFrustum, Explorer.Camera.Camera camera)
    {
        viewFrustum.Update();
        viewFrustum.PostCameraUpdate(camera);
    }

    [Fact]
    public void ParsedFrustumDrawsWidenedLinesAndFadesIn()
    {
        var viewFrustum = Parse("id='projector' fieldOfView='90' aspectRatio='2' length='10' color='1, 0, 0, 0.5' fadeSpeed='10'");
        var renderer = FrustumObject().GetComponent<MeshRenderer>();
        Assert.Equal("WhitePixel", renderer.material.mainTexture.name);

        Frame(viewFrustum, camera);

        // The first line runs from the apex to the far corner (-20, -10, 10); each end is widened by its
        // distance to the camera over 1000, here 1 at the apex.
        Vector3[] vertices = Vertices();
        // 96 vertices are 24 lines of 4 vertices each, the same count the rectangle test expects.
        Assert.Equal(96, vertices.Length);
        // The apex vertices sum to zero, so they sit symmetrically about the origin, 2 apart.
        Assert.Equal(0f, (vertices[0] + vertices[1]).magnitude, 5);
        Assert.Equal(2f, (vertices[1] - vertices[0]).magnitude, 5);
        Vector3 farCorner = (vertices[2] + vertices[3]) * 0.5f;
        Assert.Equal(new[] { -20f, -10f, 10f }, new[] { farCorner.x, farCorner.y, farCorner.z });
        // The far corner is at distance |(-20, -10, 1010)| from the camera at z = -1000, so its
        // width is twice that over 1000.
        Assert.Equal(2 * new Ranger.Vector3(-20, -10, 1010).magnitude / 1000, (vertices[3] - vertices[2]).magnitude, 4);
        // Every line has a width, the rectangle's vertical lines too; the lines at the apex have no length.
        for (int i = 0; i < vertices.Length; i += 4)
            if ((vertices[i + 2] - vertices[i]).magnitude > 1)
                Assert.True((vertices[i + 1] - vertices[i]).magnitude > 1);

        Assert.True(renderer.enabled);
        float alpha = Tint().a;
        // One 0.05 s frame at fadeSpeed 10 toward the color's alpha of 0.5 leaves the tint just
        // above 0.1.
        Assert.InRange(alpha, 0.1f, 0.11f);
        for (int i = 0; i < 60; i++)
        {
            Frame(viewFrustum, camera);
            // Alpha must rise every frame until it reaches the 0.5 target.
            Assert.True(Tint().a > alpha || Tint().a > 0.4999f);
            alpha = Tint().a;
        }
        Assert.Equal(new Color(1, 0, 0, 0.5f).ToString(), Tint().ToString());

        camera.settings.doShowViewFrustums = false;
        Frame(viewFrustum, camera);
        Assert.False(renderer.enabled);
        // Turning display off disables the renderer but sets the tint to half the color's alpha,
        // 0.25.
        Assert.Equal(0.25f, Tint().a, 4);

        GameObject frustumObject = FrustumObject();
        Mesh mesh = frustumObject.GetComponent<MeshFilter>().mesh;
        viewFrustum.Dispose();
        // A destroyed UnityEngine.Object converts to false, so this checks that Dispose destroyed
        // the object, mesh and material.
        Assert.False(frustumObject || mesh || renderer.material);
    }

    [Fact]
    public void RectangleAndEllipseHaveTheirVertexCountsAndSettersRebuild()
    {
        var viewFrustum = Parse("id='a' isCircular='true' isEllipsoidal='false'");
        Assert.Equal(24 * 4, Vertices().Length);

        viewFrustum.isEllipsoidal = true;
        // Setting isEllipsoidal rebuilds the mesh without a Frame, giving 8 + 4 × 60 lines of 4
        // vertices, 992 in all.
        Assert.Equal((8 + 4 * 60) * 4, Vertices().Length);
    }

    [Fact]
    public void TheLaterVectorAliasWins()
    {
        // Both attributes set the same vector and the later one is kept. With fieldOfView 0, the
        // far midpoint is length 10 times (0, 0, 2), so z = 20.
        var viewFrustum = Parse("id='a' length='10' fieldOfView='0' localForwardVector='1, 0, 0' forwardVector='0, 0, 2'");
        Frame(viewFrustum, camera);

        Assert.Equal(new Ranger.Vector3(0, 0, 2).magnitude, ((Ranger.Vector3)viewFrustum.forwardVector).magnitude);
        Vector3 far = (Vertices()[2] + Vertices()[3]) * 0.5f;
        Assert.Equal(new[] { 0f, 0f, 20f }, new[] { far.x, far.y, far.z });
    }

    [Fact]
    public void WithoutParentOrIdThereIsNoFrustum()
    {
        // Parse returns null when there is no parent object and when the id attribute is absent.
        Assert.Null(ViewFrustum.Parse(Element("id='a'"), null));
        Assert.Null(Parse("fieldOfView='30'"));
    }

    [Fact]
    public void ASuppressingCameraOrStillAnimationHidesAndAlphaIsKeptPerCamera()
    {
        var viewFrustum = Parse("id='a' color='1, 1, 1, 1'");
        var other = new Explorer.Camera.Camera { transformOrigin = camera.transformOrigin };
        other.settings.doShowViewFrustums = true;
        // Only the second camera suppresses the probe, so the first camera's faded-in alpha must
        // survive a frame for it.
        probe.isSuppressed[other] = true;
        var renderer = FrustumObject().GetComponent<MeshRenderer>();

        for (int i = 0; i < 40; i++)
            Frame(viewFrustum, camera);
        float shownAlpha = Tint().a;
        viewFrustum.PostCameraUpdate(other);
        Assert.False(renderer.enabled);
        Assert.Equal(0f, Tint().a);

        viewFrustum.PostCameraUpdate(camera);
        // Alpha is kept per camera: the suppressing camera set 0, yet this camera gets back its
        // own value.
        Assert.Equal(shownAlpha, Tint().a, 4);

        probe.animationIsActive = false;
        viewFrustum.PostCameraUpdate(camera);
        Assert.False(renderer.enabled);
        // An inactive probe animation hides the frustum and halves the alpha, as turning display
        // off did.
        Assert.Equal(shownAlpha / 2, Tint().a, 4);

        probe.animationIsActive = true;
        viewFrustum.Hide();
        Assert.False(renderer.enabled);
        viewFrustum.Show();
        Assert.True(renderer.enabled);
    }

    [Fact]
    public void AlphaModifierScalesTheTint()
    {
        var viewFrustum = Parse("id='a' color='1, 1, 1, 1' fadeSpeed='1000'");
        // The modifier is set before any frame; 30 frames at fadeSpeed 1000 let the tint settle at
        // 1 × 0.5.
        viewFrustum.alphaModifier = 0.5f;

        for (int i = 0; i < 30; i++)
            Frame(viewFrustum, camera);

        Assert.Equal(0.5f, viewFrustum.alphaModifier, 4);
        Assert.Equal(0.5f, Tint().a, 4);
    }

    [Fact]
    public void TheBaseAttributesCanStopRendering()
    {
        // With doRender false, the renderer stays disabled after a frame, even though the camera
        // shows frustums.
        var viewFrustum = Parse("id='a' doRender='false'");
        Frame(viewFrustum, camera);
        Assert.False(FrustumObject().GetComponent<MeshRenderer>().enabled);
    }
}
