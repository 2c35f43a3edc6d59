using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace jpegtopdf.Tests
{
    /// <summary>
    /// Puts a recording xdg-open first on PATH while an action runs, and returns what it was
    /// handed (null when nothing was opened within a few seconds).
    /// </summary>
    static class Opener
    {
        public static string Record(Action act)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string record = Path.Combine(dir, "opened");
            string script = Path.Combine(dir, "xdg-open");
            Directory.CreateDirectory(dir);
            File.WriteAllText(script, "#!/bin/sh\nprintf '%s' \"$1\" > '" + record + "'\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                act();
                for (int i = 0; i < 50 && !File.Exists(record); i++)
                {
                    Thread.Sleep(100);
                }

                Thread.Sleep(100);
                return File.Exists(record) ? File.ReadAllText(record) : null;
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }
    }
}
