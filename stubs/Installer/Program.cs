// Stands in for Installer.exe (outside program, not rebuilt), which FrmMain starts and waits for when the
// working directory has no Configuration.xml: it writes the settings by copying the Configuration.xml shipped
// in the Setup folder next to the program into the working directory.
using System;
using System.IO;

namespace Installer
{
    internal static class Program
    {
        private static int Main()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setup", "Configuration.xml");
            string target = Path.Combine(Directory.GetCurrentDirectory(), "Configuration.xml");
            if (!File.Exists(source))
            {
                Console.Error.WriteLine("Installer: " + source + " not found.");
                return 1;
            }
            File.Copy(source, target, false);
            return 0;
        }
    }
}
