/*
 * Runs the python3 script rack.py from the test output folder, giving it a fresh random folder and
 * the card arguments. The first line the script prints is taken as the serial port name. After
 * that, the script's per-output files are read back. Dispose kills the process and deletes the
 * folder.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace FirmwareUpdateLib.Tests
{
    /// <summary>
    /// The rack stand-in, stubs/rack.py, with cards in the given outputs, on a pseudo-terminal.
    /// </summary>
    sealed class Rack : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        public readonly string PortName;
        readonly Process process;

        public Rack(params object[] cards)
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rack.py");
            // The cards are joined with spaces through ToString, so ints such as 1 and strings
            // such as "1w" both work.
            process = Process.Start(new ProcessStartInfo("python3", script + " " + Folder + " " + string.Join(" ", cards))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // This blocks until the script prints its first line, so the port name is known before
            // any User opens it.
            PortName = process.StandardOutput.ReadLine();
        }

        /// <summary>
        /// Image reads outputN.bin and Setting reads outputN.mem. ReadAllBytes throws if the file
        /// is not there.
        /// </summary>
        public byte[] Image(int output)
        {
            return File.ReadAllBytes(Path.Combine(Folder, "output" + output + ".bin"));
        }

        public byte[] Setting(int output)
        {
            return File.ReadAllBytes(Path.Combine(Folder, "output" + output + ".mem"));
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }
}
