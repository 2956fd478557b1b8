using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CLINICAL_AYURVEDA.Tests
{
    /// <summary>
    /// The tests run in a folder of their own, laid out as the start command lays out the run
    /// folder: each file of CLINICALAYURVEDAREPORTS/ under the name the code opens
    /// (C:\CLINICALAYURVEDAREPORTS\NAME), with SETTING.ini pointing at the test database.
    /// </summary>
    public static class RunFolder
    {
        public const string Settings = @"C:\CLINICALAYURVEDAREPORTS\SETTING.ini";
        public static readonly string Repo = FindRepo();
        public static readonly string Path = Create();

        private static string FindRepo()
        {
            string dir = System.IO.Path.GetDirectoryName(typeof(RunFolder).Assembly.Location);
            while (!File.Exists(System.IO.Path.Combine(dir, "CLINICAL_AYURVEDA.csproj")))
            {
                dir = Directory.GetParent(dir).FullName;
            }
            return dir;
        }

        private static string Create()
        {
            string run = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "clinical-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(run);
            foreach (string file in Directory.GetFiles(System.IO.Path.Combine(Repo, "CLINICALAYURVEDAREPORTS")))
            {
                File.Copy(file, System.IO.Path.Combine(run, @"C:\CLINICALAYURVEDAREPORTS\" + System.IO.Path.GetFileName(file)), true);
            }
            Environment.CurrentDirectory = run;
            SetSetting("DATABASE", TestDb.Name);
            SetSetting("MYSDATABASE", TestDb.Name);
            return run;
        }

        /// <summary>Sets a key of the run folder's SETTING.ini, as a person editing it would.</summary>
        public static void SetSetting(string key, string value)
        {
            new CLASS.IniFile(Settings).IniWriteValue("SP", key, value);
        }
    }
}
