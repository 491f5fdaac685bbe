/*
 * Checks what Start does with the config folder: it loads the file named in DEFAULT_CONFIG.INI and
 * fires the reload callback; when that file is missing it keeps config.xml and the default
 * settings and still reloads. Loading a config replaces the enabled plugin list rather than adding
 * to it.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

public class OmnityStartTests
{
    const string DomeConfig = "<Omnity><debugLevel>High</debugLevel><enabledPlugin>ClipMapperBRAVANIA</enabledPlugin></Omnity>";

    [Fact]
    public void StartLoadsTheIniDefaultAndFiresReload()
    {
        string folder = OmnityHost.NewConfigFolder();
        File.WriteAllText(Path.Combine(folder, "config.xml"), "<Omnity/>");
        File.WriteAllText(Path.Combine(folder, "dome.xml"), DomeConfig);
        // The INI has a notes line before the padded name, and dome.xml is still found.
        File.WriteAllText(Path.Combine(folder, "DEFAULT_CONFIG.INI"), "notes\n  dome.xml  \n");
        var reloaded = new List<Omnity>();

        // The callback is added among the components, so it is in place before Start sends the
        // first reload.
        var omnity = OmnityHost.Start(folder, go => Omnity.onReloadEndCallback += reloaded.Add);

        Assert.Equal(omnity, Assert.Single(reloaded));
        Assert.Same(omnity, Omnity.anOmnity);
        Assert.Equal("dome.xml", omnity.omnityFileChooser.configXMLFilename2);
        Assert.Equal("dome.xml", omnity.omnityFileChooser.configXMLFilename_Default);
        Assert.Equal(DebugLevel.High, omnity.debugLevel);
        Assert.True(omnity.PluginEnabled(OmnityPluginsIDs.ClipMapperBRAVANIA));

        // "+" opens the chooser, which shows the current file in angle brackets together with the
        // window panel.
        string screen = OmnityHost.Frame(omnity, "+");
        Assert.Contains("<dome.xml>", screen);
        Assert.Contains("Window position and Resolution", screen);
        // On the next frame the list marks the loaded file with double brackets and the ticked
        // default with [x].
        screen = OmnityHost.Frame(omnity);
        Assert.Contains("[config.xml]", screen);
        Assert.Contains("[[dome.xml]]", screen);
        Assert.Contains("[x] default", screen);
    }

    [Fact]
    public void AMissingConfigKeepsTheSettingsAndStillReloads()
    {
        string folder = OmnityHost.NewConfigFolder();
        // The INI names a file that does not exist, and config.xml is absent as well.
        File.WriteAllText(Path.Combine(folder, "DEFAULT_CONFIG.INI"), "gone.xml\n");
        int reloads = 0;

        var omnity = OmnityHost.Start(folder, go => Omnity.onReloadEndCallback += o => reloads++);

        Assert.Equal(1, reloads);
        Assert.Equal("config.xml", omnity.omnityFileChooser.configXMLFilename2);
        Assert.Equal(DebugLevel.Normal, omnity.debugLevel);
        Assert.False(omnity.PluginEnabled(OmnityPluginsIDs.ClipMapperBRAVANIA));
    }

    [Fact]
    public void LoadingAConfigReplacesTheEnabledPlugins()
    {
        string folder = OmnityHost.NewConfigFolder();
        File.WriteAllText(Path.Combine(folder, "config.xml"), DomeConfig);
        var omnity = OmnityHost.Start(folder);
        Assert.True(omnity.PluginEnabled(OmnityPluginsIDs.ClipMapperBRAVANIA));

        // An unknown plugin name enables nothing, and the missing debugLevel falls back to Normal,
        // so the earlier settings do not carry over.
        File.WriteAllText(Path.Combine(folder, "config.xml"), "<Omnity><enabledPlugin>NoSuchPlugin</enabledPlugin></Omnity>");
        OmnityHost.Frame(omnity, "Load");

        Assert.False(omnity.PluginEnabled(OmnityPluginsIDs.ClipMapperBRAVANIA));
        Assert.Equal(DebugLevel.Normal, omnity.debugLevel);
    }
}
