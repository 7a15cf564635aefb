// Stand-in for the updater's library: the setting file holds the version on offer.
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;

namespace AppUpdater.Host
{
    public class StartUp
    {
        static readonly string VersionFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "version.txt");

        public bool IsUpdateRequired()
        {
            return !File.Exists(VersionFile) || File.ReadAllText(VersionFile) != File.ReadAllText(ConfigurationManager.AppSettings["DefaultSettingFileOnGit"]);
        }

        public void LaunchProcess(string settingFile)
        {
            Process.Start("cp", settingFile + " " + VersionFile);
        }
    }
}
