/*
 * Checks tab registration in the Omnity GUI with a recording tab that logs each panel draw and
 * each close. Tabs join the shared tab list when enabled and leave it when disabled. Clicking a
 * tab name opens its panel, opening another tab closes the first, and clicking the open tab closes
 * it.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class OmnityTabbedFeatureTests
{
    public class RecordingTab : OmnityTabbedFeature
    {
        /// <summary>
        /// AddComponent passes no arguments, so the name is handed over through this static before
        /// the field initializer reads it.
        /// </summary>
        public static string nextName;
        public List<string> events = new List<string>();
        string tabName = nextName;

        public override string MyTabName { get { return tabName; } }

        public override void MyGuiCallback(Omnity anOmnity)
        {
            GUILayout.Label(tabName + " panel");
            events.Add("gui");
        }

        public override void OnCloseGUI(Omnity anOmnity)
        {
            events.Add("close");
        }
    }

    static RecordingTab AddTab(GameObject gameObject, string name)
    {
        RecordingTab.nextName = name;
        return gameObject.AddComponent<RecordingTab>();
    }

    [Fact]
    public void TabsRegisterOnEnableAndDrawTheChosenPanel()
    {
        RecordingTab first = null, second = null;
        var omnity = OmnityHost.Start(OmnityHost.NewConfigFolder(), go =>
        {
            first = AddTab(go, "First");
            second = AddTab(go, "Second");
        });
        // Both tabs have registered by the time Start returns.
        Assert.Equal(2, OmnityGUI.omnityGUITabs.Count);

        string screen = OmnityHost.Frame(omnity, "First");
        Assert.Contains("[First]  #", screen);
        Assert.Contains("First panel", screen);

        // ShowTabNow switches panels from code, and the first tab gets its close call.
        second.ShowTabNow();
        screen = OmnityHost.Frame(omnity);
        Assert.Contains("[[Second]]", screen);
        Assert.DoesNotContain("First panel", screen);
        Assert.Equal(new[] { "gui", "close" }, first.events);

        // Clicking the open tab closes it.
        Assert.DoesNotContain("Second panel", OmnityHost.Frame(omnity, "[Second]"));
        Assert.Equal(new[] { "gui", "close" }, second.events);
    }

    [Fact]
    public void ADisabledFeatureLosesItsTab()
    {
        RecordingTab tab = null;
        var omnity = OmnityHost.Start(OmnityHost.NewConfigFolder(), go => tab = AddTab(go, "Gone"));
        OmnityHost.Frame(omnity, "Gone");

        // Disabling the component takes its tab off the shared list at once.
        tab.enabled = false;

        Assert.Empty(OmnityGUI.omnityGUITabs);
        Assert.DoesNotContain("Gone", OmnityHost.Frame(omnity));
        tab.enabled = true;
        // Enabling it again registers the tab again, and it can be opened as before.
        Assert.Contains("#", OmnityHost.Frame(omnity, "Gone"));
        Assert.Single(OmnityGUI.omnityGUITabs);
    }
}
