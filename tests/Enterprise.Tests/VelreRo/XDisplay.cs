using System;
using System.Diagnostics;

namespace System.Runtime.CompilerServices
{
    /// <summary>net48 lacks it; the compiler only needs the name (Mono runs module initializers).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Enterprise.Tests
{
    /// <summary>
    /// Windows Forms on Mono opens the X display once, at the first control of the test run, and
    /// fails for good without one: a run without DISPLAY gets an Xvfb of its own before any test.
    /// </summary>
    internal static class XDisplay
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Start()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                return;
            // -displayfd: Xvfb picks a free display number and writes it once it is ready; the shell
            // stops it when this process ends, however it ends.
            var watcher = Process.Start(new ProcessStartInfo("sh", "-c \"Xvfb -displayfd 1 -screen 0 1920x1200x24 -nolisten tcp & x=$!; while kill -0 {0} 2>/dev/null; do sleep 1; done; kill $x\"".Replace("{0}", Process.GetCurrentProcess().Id.ToString())) { UseShellExecute = false, RedirectStandardOutput = true });
            var display = watcher.StandardOutput.ReadLine();
            Environment.SetEnvironmentVariable("DISPLAY", ":" + display);
        }
    }
}
