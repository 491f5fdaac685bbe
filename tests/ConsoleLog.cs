using System;
using System.IO;

// The engine's statics (callbacks, GUI screen, singletons) are shared, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class ConsoleLog
{
    /// <summary>
    /// Runs the action and returns what it logged.
    /// </summary>
    public static string Capture(Action action)
    {
        TextWriter original = Console.Out;
        var logged = new StringWriter();
        Console.SetOut(logged);
        try { action(); }
        finally { Console.SetOut(original); }
        return logged.ToString();
    }
}
