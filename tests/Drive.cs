using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace evvator.Tests
{
    /// <summary>
    /// The drive stand-in (stubs/drive_standin.py) on its own /dev/ttyUSB link, for as long as the test
    /// holds it. Extra arguments pick the version, station, CANopen, an alarm …
    /// </summary>
    public sealed class Drive : IDisposable
    {
        readonly Process process;
        public readonly string Port;

        public Drive(string arguments = "")
        {
            string db = Path.Combine(Environment.CurrentDirectory, "my_file", "EvvaTor.db");
            process = Process.Start(new ProcessStartInfo("python3", "stubs/drive_standin.py --db \"" + db + "\" " + arguments)
            {
                WorkingDirectory = App.Root,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.Contains("ready on")) { }
            if (line == null) throw new InvalidOperationException("drive stand-in did not start");
            Port = Regex.Match(line, @"/dev/ttyUSB\d+").Value;
        }

        /// <summary>
        /// Ends the stand-in as pulling the cable does; SIGTERM lets it remove its link.
        /// </summary>
        public void Dispose()
        {
            if (process.HasExited) return;
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit(5000);
        }
    }
}
