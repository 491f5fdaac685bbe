/*
 * Drives the clip mapper component through the test host. Each test writes a main config and the
 * mapper's own XML into a fresh folder, then starts Omnity with the mapper added and wired to a
 * fixed movie texture and flip flag. The tests check that each subclip gets its own screen showing
 * its rectangle of the texture on its layer, that a new texture reaches every screen, and that a
 * vertical flip mirrors the rectangles. They also check that the mapper switches itself off unless
 * the main config enables its plugin, and that the mapper's tab edits, saves and reloads the
 * subclip list.
 */
using System.IO;
using OmnityBRAVANIANamespace;
using UnityEngine;
using Xunit;

public class ClipMapperTests
{
    const string Enabled = "<Omnity><enabledPlugin>ClipMapperBRAVANIA</enabledPlugin></Omnity>";

    static string Clip(string rect, int layer)
    {
        return "<LinkGroupScreenShapes_BRAVANIAMediaClip><sourceClip>" + rect + "</sourceClip><layer>" + layer + "</layer></LinkGroupScreenShapes_BRAVANIAMediaClip>";
    }

    /// <summary>
    /// Two subclips split the texture: the left half on layer 8, and a band from y 0.1 to 0.4 of
    /// the right half on layer 9.
    /// </summary>
    static readonly string TwoClips = "<OmnityClipMapper>" + Clip("(x:0, y:0, width:0.5, height:1)", 8) + Clip("(x:0.5, y:0.1, width:0.5, height:0.3)", 9)
        + "<shaderKeyword>USE_UV</shaderKeyword><textureFilterMode>Bilinear</textureFilterMode></OmnityClipMapper>";

    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own texture, flip flag and
    /// config folder.
    /// </summary>
    Texture2D movie = new Texture2D(1920, 1080) { name = "movie" };
    bool flipY = false;
    string folder = OmnityHost.NewConfigFolder();
    OmnityBRAVANIAClipMapper clipMapper;

    Omnity Start(string config, string clipMapperConfig)
    {
        File.WriteAllText(Path.Combine(folder, "config.xml"), config);
        File.WriteAllText(Path.Combine(folder, "BRAVANIAClipMapper.xml"), clipMapperConfig);
        // Clears the static singleton left by an earlier test before the new mapper starts.
        OmnityBRAVANIAClipMapper.singleton = null;
        return OmnityHost.Start(folder, go =>
        {
            clipMapper = go.AddComponent<OmnityBRAVANIAClipMapper>();
            // The mapper asks these callbacks for the texture and its flip, so a test changes
            // flipY before Start to get a flipped source.
            clipMapper.getLatestTextureCallback = () => movie;
            clipMapper.getLatestFlipY = () => flipY;
        });
    }

    static Renderer Screen(Omnity omnity, int dex)
    {
        // Screens are found by the name "BRAVANIA Screen " plus their index; a missing screen
        // gives null.
        Transform screen = omnity.transform.Find("BRAVANIA Screen " + dex);
        return screen == null ? null : screen.GetComponent<Renderer>();
    }

    [Fact]
    public void ReloadShowsAScreenPerSubclipWithItsPartOfTheTexture()
    {
        var omnity = Start(Enabled, TwoClips);

        Renderer first = Screen(omnity, 0), second = Screen(omnity, 1);
        Assert.Null(Screen(omnity, 2));
        Assert.True(first.enabled && second.enabled);
        Assert.Equal(8, first.gameObject.layer);
        Assert.Equal(9, second.gameObject.layer);
        // The rectangle's x and y become the texture offset, and its width and height become the
        // scale.
        Assert.Equal(new Vector2(0.5f, 0.1f), second.material.mainTextureOffset);
        Assert.Equal(new Vector2(0.5f, 0.3f), second.material.mainTextureScale);
        Assert.Same(movie, second.material.mainTexture);
        // The filter mode from the mapper XML is set on the source texture itself.
        Assert.Equal(FilterMode.Bilinear, movie.filterMode);
        Assert.Equal("Mitebex/Omnity/EdgeBlendVertexLit", first.material.shader.name);
        Assert.Equal(new[] { "USE_UV" }, first.material.shaderKeywords);
        Assert.Contains("BRAVANIAClipMapper", OmnityHost.Frame(omnity));

        var next = new Texture2D(640, 480) { name = "next" };
        // A new texture replaces the texture on every screen at once, with no reload.
        clipMapper.onNewTextureCallback(next);
        Assert.Same(next, first.material.mainTexture);
        Assert.Same(next, second.material.mainTexture);
    }

    [Fact]
    public void AFlippedSourceMirrorsEachClipVertically()
    {
        flipY = true;
        var omnity = Start(Enabled, TwoClips);

        Material second = Screen(omnity, 1).material;
        // Flipped, the band at y 0.1 with height 0.3 gets offset 1 - 0.1 = 0.9 and scale -0.3, so
        // it reads the same band upside down.
        Assert.Equal(0.9f, second.mainTextureOffset.y, 5);
        Assert.Equal(-0.3f, second.mainTextureScale.y, 5);
    }

    [Fact]
    public void FewerSubclipsThanScreensHidesTheRest()
    {
        var omnity = Start(Enabled, TwoClips);
        File.WriteAllText(Path.Combine(folder, "BRAVANIAClipMapper.xml"), "<OmnityClipMapper>" + Clip("(x:0, y:0, width:1, height:1)", 3) + "</OmnityClipMapper>");

        // Reloading with one subclip disables screen 1 instead of destroying it, and the new file
        // has no shaderKeyword, so the keyword list ends up empty.
        OmnityHost.Frame(omnity, "Load");

        Assert.True(Screen(omnity, 0).enabled);
        Assert.False(Screen(omnity, 1).enabled);
        Assert.Empty(Screen(omnity, 0).material.shaderKeywords);
    }

    [Fact]
    public void WithThePluginNotEnabledTheMapperTurnsItselfOff()
    {
        // A config with no enabledPlugin leaves the plugin off, so the mapper builds no screens.
        var omnity = Start("<Omnity/>", TwoClips);

        Assert.False(clipMapper.enabled);
        Assert.Null(Screen(omnity, 0));
        // The switched-off mapper adds no tab, and its Save leaves the mapper file as it was.
        Assert.DoesNotContain("BRAVANIAClipMapper", OmnityHost.Frame(omnity, "Save"));
        Assert.Equal(TwoClips, File.ReadAllText(Path.Combine(folder, "BRAVANIAClipMapper.xml")));

        clipMapper.onNewTextureCallback(movie);
        Assert.Null(Screen(omnity, 0));
    }

    [Fact]
    public void TabEditsReachTheScreensAndSaveAndReloadKeepThem()
    {
        var omnity = Start(Enabled, TwoClips);
        OmnityHost.Frame(omnity, "BRAVANIAClipMapper");

        // The keyword click gives screen 1 that keyword alone, and the typed x moves screen 0's
        // offset, both without a reload.
        OmnityHost.Frame(omnity, "USE_EQUIRECTANGULAR_RAYCAST", "sourceClip x=0.25");
        Assert.Equal(new[] { "USE_EQUIRECTANGULAR_RAYCAST" }, Screen(omnity, 1).material.shaderKeywords);
        Assert.Equal(0.25f, Screen(omnity, 0).material.mainTextureOffset.x);

        // Add SubClip lists the new entry in the tab but builds no screen for it until the next
        // load.
        string screen = OmnityHost.Frame(omnity, "Add SubClip");
        Assert.Contains("[[USE_EQUIRECTANGULAR_RAYCAST]]", screen);
        Assert.Null(Screen(omnity, 2));
        OmnityHost.Frame(omnity, "Save");
        string saved = File.ReadAllText(Path.Combine(folder, "BRAVANIAClipMapper.xml"));
        Assert.Contains("<sourceClip>(x:0.25, y:0, width:0.5, height:1)</sourceClip>", saved);
        Assert.Contains("<shaderKeyword>USE_EQUIRECTANGULAR_RAYCAST</shaderKeyword>", saved);

        OmnityHost.Frame(omnity, "Load");
        // After Save and Load, the added subclip gets screen 2, covering the whole texture at
        // scale (1, 1).
        Assert.Equal(3, clipMapper.mediaSubclips.Count);
        Assert.Equal(0.25f, ((LinkGroupScreenShapes_BRAVANIAMediaClip)clipMapper.mediaSubclips[0]).sourceClip.x);
        Assert.True(Screen(omnity, 2).enabled);
        Assert.Equal(new Vector2(1, 1), Screen(omnity, 2).material.mainTextureScale);
    }
}
