/*
 * Checks the config file chooser through the test host: saving under a new name, marking a file as
 * the default in DEFAULT_CONFIG.INI and clearing that default, and loading a config by picking it
 * from the list.
 */
using System.IO;
using Xunit;

public class OmnityFileChooserTests
{
    [Fact]
    public void SavesListsAndTicksTheDefaultIntoTheIni()
    {
        // SubDirectory is not created here, so the save has to make the folder.
        string folder = Path.Combine(OmnityHost.NewConfigFolder(), "SubDirectory");
        var omnity = OmnityHost.Start(folder);
        int saves = 0;
        Omnity.onSaveCompleteCallback += o => saves++;

        OmnityHost.Frame(omnity, "Config=other.xml");
        // Save writes the typed file name and fires the save callback once.
        OmnityHost.Frame(omnity, "Save", "+");
        Assert.Equal(1, saves);
        Assert.Contains("<Omnity>", File.ReadAllText(Path.Combine(folder, "other.xml")));

        // The listing shows the saved file, selected, with its default box unticked (#6).
        string screen = OmnityHost.Frame(omnity);
        Assert.Contains("#5[[other.xml]]  #6[ ] ", screen);
        // Ticking the default box writes the file name into DEFAULT_CONFIG.INI and into the
        // chooser.
        OmnityHost.Frame(omnity, "#6");
        Assert.Equal("other.xml", File.ReadAllText(Path.Combine(folder, "DEFAULT_CONFIG.INI")).Trim());
        Assert.Equal("other.xml", omnity.omnityFileChooser.configXMLFilename_Default);

        // Clearing the default deletes the INI file and sets the chooser's default name to null.
        OmnityHost.Frame(omnity, "default");
        Assert.False(File.Exists(Path.Combine(folder, "DEFAULT_CONFIG.INI")));
        Assert.Null(omnity.omnityFileChooser.configXMLFilename_Default);
    }

    [Fact]
    public void PickingAConfigInTheListLoadsIt()
    {
        string folder = OmnityHost.NewConfigFolder();
        File.WriteAllText(Path.Combine(folder, "config.xml"), "<Omnity/>");
        File.WriteAllText(Path.Combine(folder, "dome.xml"), "<Omnity><debugLevel>High</debugLevel></Omnity>");
        var omnity = OmnityHost.Start(folder);
        int reloads = 0;
        Omnity.onReloadEndCallback += o => reloads++;

        OmnityHost.Frame(omnity, "+");
        // Picking a listed file loads it at once and fires one reload, but does not make it the
        // default.
        OmnityHost.Frame(omnity, "dome.xml");

        Assert.Equal(1, reloads);
        Assert.Equal("dome.xml", omnity.omnityFileChooser.configXMLFilename2);
        Assert.Equal(DebugLevel.High, omnity.debugLevel);
        Assert.False(File.Exists(Path.Combine(folder, "DEFAULT_CONFIG.INI")));
    }
}
