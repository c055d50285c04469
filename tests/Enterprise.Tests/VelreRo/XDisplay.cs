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
            // -displayfd: Xvfb picks a free display number and writes it once it is ready.
            var xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -screen 0 1920x1200x24 -nolisten tcp") { UseShellExecute = false, RedirectStandardOutput = true });
            AppDomain.CurrentDomain.ProcessExit += delegate { xvfb.Kill(); };
            var display = xvfb.StandardOutput.ReadLine();
            Environment.SetEnvironmentVariable("DISPLAY", ":" + display);
        }
    }
}
