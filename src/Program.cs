/*
 * Records each run by appending a line to output.txt beside the entry assembly, then either
 * launches a process with a configured setting when an update is required or signals a named
 * event.
 */
using AppUpdater.Host;
using System;
using System.Configuration;
using System.Threading;

namespace TestApp
{
    class Program
    {
        static void Main(string[] args)
        {
            System.IO.File.AppendAllText(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), "output.txt"), "Server" + Environment.NewLine);
            StartUp startup = new StartUp();
            if (startup.IsUpdateRequired())
            {
                startup.LaunchProcess(ConfigurationManager.AppSettings["DefaultSettingFileOnGit"]);
            }
            else
            {
                // Manual-reset and named, so a process waiting on the same name is released, and
                // the event stays set until reset.
                EventWaitHandle waitHandle = new EventWaitHandle(false, EventResetMode.ManualReset, "FunctionalTestAppUpdater");
                waitHandle.Set();
            }
        }
    }
}
