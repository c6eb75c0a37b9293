using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;

namespace NorroLia.Tests
{
    /// <summary>
    /// Runs the modem stand-in (stubs/modem.sh) with the given constants, n=v, on /dev/ttyUSB0.
    /// </summary>
    public class Modem : IDisposable
    {
        public const string Port = "/dev/ttyUSB0";
        readonly Process socat;

        public Modem(params string[] constants)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            socat = Process.Start(new ProcessStartInfo("bash",
                Path.Combine(root, "stubs", "modem.sh") + " " + string.Join(" ", constants)) { UseShellExecute = false });

            var clock = Stopwatch.StartNew();
            while (!File.Exists(Port) && clock.Elapsed.TotalSeconds < 30)
                System.Threading.Thread.Sleep(50);
            // Answered once the stand-in reads: an unknown constant gives ERROR.
            using (var port = new SerialPort(Port) { ReadTimeout = 30000 })
            {
                port.Open();
                port.Write("AT-RCONST 0\r\n");
                port.ReadLine();
            }
        }

        public void Dispose()
        {
            // On SIGTERM socat removes the link, and the stand-in ends with its input.
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            socat.WaitForExit();
        }
    }
}
