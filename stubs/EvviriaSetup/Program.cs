// Stand-in for the reader's own setup program, which can't be had here. Run as <Name>Setup.exe it
// installs <Name>: it creates the folder of /DIR (default "Evviria Reader" under Program Files),
// copies itself there as <Name>.exe, records its arguments in install.txt and writes the uninstall
// key <Name>_is1; it exits with 1 when the folder cannot be made. Run as <Name>.exe it is the
// installed application and records that it started in started.txt.
using System;
using System.IO;
using Microsoft.Win32;

namespace EvviriaSetup
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string self = typeof(Program).Assembly.Location;
            string fileName = Path.GetFileNameWithoutExtension(self);
            if (!fileName.EndsWith("Setup"))
            {
                File.AppendAllText(Path.Combine(Path.GetDirectoryName(self), "started.txt"), "started" + Environment.NewLine);
                return 0;
            }

            string name = fileName.Substring(0, fileName.Length - "Setup".Length);
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "Evviria Reader");
            foreach (string arg in args)
            {
                if (arg.StartsWith("/DIR="))
                    dir = arg.Substring("/DIR=".Length);
            }
            try
            {
                dir = Path.GetFullPath(dir);
                Directory.CreateDirectory(dir);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                Console.Error.WriteLine("Cannot create " + dir + ": " + e.Message);
                return 1;
            }

            string application = Path.Combine(dir, name + ".exe");
            File.Copy(self, application, true);
            File.WriteAllLines(Path.Combine(dir, "install.txt"), args);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + name + "_is1"))
            {
                key.SetValue("InstallLocation", dir);
                key.SetValue("DisplayIcon", application);
            }
            return 0;
        }
    }
}
