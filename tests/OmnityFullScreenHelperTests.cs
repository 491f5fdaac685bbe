/*
 * Checks the helper for window position and resolution: an edited window passed to the resize
 * callback, a single resize after a load when applyOnLoad is set, and settings kept through XML.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class OmnityFullScreenHelperTests
{
    [Fact]
    public void ApplyNowHandsTheEditedWindowToTheResizeCallback()
    {
        var omnity = OmnityHost.Start(OmnityHost.NewConfigFolder());
        // With no resize callback set, the panel shows a hint to override the delegate.
        Assert.Contains("Override the delegate", OmnityHost.Frame(omnity));
        var resized = new List<Rect>();
        Omnity.onResizeWindowFunctionCallback = o => resized.Add(o.omnityFullScreenHelper.goalWindowPosAndRes);

        // "-" is not a number, so the height keeps its starting 768, while x and width take the
        // typed values.
        OmnityHost.Frame(omnity, "x=10", "w=800", "h=-", "Apply Now");

        Assert.Equal(new Rect(10, 0, 800, 768), Assert.Single(resized));
        OmnityHost.Frame(omnity, "Reset");
        Assert.Equal(OmnityFullScreenHelper.defaultRes, omnity.omnityFullScreenHelper.goalWindowPosAndRes);
    }

    [Fact]
    public void ApplyOnLoadResizesOnceAfterLoadingUnlessLeftShiftIsHeld()
    {
        string folder = OmnityHost.NewConfigFolder();
        var omnity = OmnityHost.Start(folder);
        int resizes = 0;
        Omnity.onResizeWindowFunctionCallback = o => resizes++;
        // Ticking applyOnLoad and saving does not resize by itself.
        OmnityHost.Frame(omnity, "applyOnLoad", "w=1920");
        OmnityHost.Frame(omnity, "Save");
        Assert.Equal(0, resizes);

        // The resize runs once across the load and the next frames, not again on every frame.
        OmnityHost.Frame(omnity, "Load");
        OmnityHost.Frame(omnity);
        OmnityHost.Frame(omnity);
        Assert.Equal(1, resizes);

        // Holding left shift during a load skips the resize; the key is released in finally
        // because Input is shared by all tests.
        Input.SetKey(KeyCode.LeftShift, true);
        try
        {
            OmnityHost.Frame(omnity, "Load");
            OmnityHost.Frame(omnity);
        }
        finally
        {
            Input.SetKey(KeyCode.LeftShift, false);
        }
        Assert.Equal(1, resizes);
    }

    [Fact]
    public void XmlKeepsWindowModeAndApplyOnLoad()
    {
        // With no resize callback, reading applyOnLoad schedules nothing.
        Omnity.onResizeWindowFunctionCallback = null;
        string folder = OmnityHost.NewConfigFolder();
        var saved = new OmnityFullScreenHelper
        {
            applyOnLoad = true,
            goalWindowPosAndRes = new Rect(100, 50, 1920.5f, 1080),
            fullScreenMode = OmnityFullScreenMode.FullScreen
        };
        string file = Path.Combine(folder, "window.xml");
        OmnityHelperFunctions.SaveXML(file, w => saved.WriteXML("OmnityFullScreenHelper", w));

        var read = new OmnityFullScreenHelper();
        OmnityHelperFunctions.LoadXML(file, nav => read.ReadXML("OmnityFullScreenHelper", nav));

        Assert.True(read.applyOnLoad);
        Assert.Equal(saved.goalWindowPosAndRes, read.goalWindowPosAndRes);
        Assert.Equal(OmnityFullScreenMode.FullScreen, read.fullScreenMode);

        // Without the element, the config keeps the window and turns applyOnLoad off.
        File.WriteAllText(file, "<Omnity><OmnityFullScreenHelper/></Omnity>");
        OmnityHelperFunctions.LoadXML(file, nav => read.ReadXML("OmnityFullScreenHelper", nav));
        Assert.False(read.applyOnLoad);
        Assert.Equal(saved.goalWindowPosAndRes, read.goalWindowPosAndRes);

        // Each element is read from its own values.
        File.WriteAllText(file, "<Omnity><OmnityFullScreenHelper><applyOnLoad>False</applyOnLoad></OmnityFullScreenHelper><OmnityFullScreenHelper><applyOnLoad>True</applyOnLoad></OmnityFullScreenHelper></Omnity>");
        OmnityHelperFunctions.LoadXML(file, nav => read.ReadXML("OmnityFullScreenHelper", nav));
        // The second element's True is the result, so a later element overrides an earlier one.
        Assert.True(read.applyOnLoad);
    }
}
