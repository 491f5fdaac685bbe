using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Does what the example does: makes the Omnity GameObject over a config folder of its own, starts it and runs frames.
/// </summary>
static class OmnityHost
{
    public static string NewConfigFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "omnity-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>
    /// Clears what earlier tests left in the shared statics, then adds Omnity and the given components and sends Start.
    /// </summary>
    public static Omnity Start(string configFolder, Action<GameObject> addComponents = null)
    {
        Omnity.onReloadEndCallback = null;
        Omnity.onSaveCompleteCallback = null;
        Omnity.onResizeWindowFunctionCallback = null;
        OmnityGUI.omnityGUITabs.Clear();
        GUILayout.EndFrame();

        var gameObject = new GameObject("Omnity");
        var omnity = gameObject.AddComponent<Omnity>();
        omnity.omnityFileChooser.defaultConfigPath_relativeTo_Bundle2 = configFolder;
        if (addComponents != null)
            addComponents(gameObject);
        gameObject.SendMessage("Start");
        return omnity;
    }

    /// <summary>
    /// Queues the clicks ("label") and typing ("label=text"), runs Update and OnGUI, and returns the GUI text.
    /// </summary>
    public static string Frame(Omnity omnity, params string[] inputs)
    {
        foreach (string input in inputs)
        {
            int equals = input.IndexOf('=');
            if (equals < 0)
                GUILayout.Click(input);
            else
                GUILayout.Type(input.Substring(0, equals), input.Substring(equals + 1));
        }
        omnity.gameObject.SendMessage("Update");
        omnity.gameObject.SendMessage("OnGUI");
        return GUILayout.EndFrame();
    }
}
