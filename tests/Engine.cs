using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the native engine stand-in: its script (OSG_ENGINE_SCRIPT) and its log (OSG_ENGINE_LOG).
/// </summary>
static class Engine
{
    static readonly string Folder = Path.Combine(Path.GetTempPath(), "osg-tests-" + Guid.NewGuid().ToString("N"));

    /// <summary>
    /// Plays these script lines (fields separated by tabs) from now on; a fresh log.
    /// </summary>
    public static void Script(params string[] lines)
    {
        Directory.CreateDirectory(Folder);
        string script = Path.Combine(Folder, "test.script");
        File.WriteAllLines(script, lines);
        Environment.SetEnvironmentVariable("OSG_ENGINE_SCRIPT", script);
        string log = Path.Combine(Folder, "osg.log");
        File.WriteAllText(log, "");
        Environment.SetEnvironmentVariable("OSG_ENGINE_LOG", log);
    }

    /// <summary>
    /// The engine's lines since the last Script call.
    /// </summary>
    public static string[] Lines()
    {
        return File.ReadAllLines(Environment.GetEnvironmentVariable("OSG_ENGINE_LOG"));
    }
}
