using System.IO;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;

namespace CLINICAL_AYURVEDA.CLASS
{
    /// <summary>
    /// The Chrome instance kept for the program (Selenium, with Debian's chromium and
    /// chromedriver). It is started once, on a display (not headless), with a profile folder of
    /// its own.
    /// </summary>
    public static class GlobalDriver
    {
        public static IWebDriver Driver;

        public static void LaunchInstance()
        {
            if (Driver == null)
            {
                ChromeDriverService service = ChromeDriverService.CreateDefaultService("/usr/bin", "chromedriver");
                ChromeOptions options = new ChromeOptions();
                options.BinaryLocation = "/usr/bin/chromium";
                string profile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(profile);
                options.AddArguments("--no-sandbox", "--disable-gpu", "--no-first-run", "--disable-background-networking", "--disable-component-update", "--disable-sync", "--user-data-dir=" + profile);
                Driver = new ChromeDriver(service, options);
            }
        }
    }
}
