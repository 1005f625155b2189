/*
 * Locates a Chromium-family browser executable, from the Windows App Paths registry default value
 * or the first PATH folder holding "chromium", and returns it in a BrowserInfo.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace IXVEVO.GFriend.Utils.Web
{
    public enum Browsers
    {
        Chrome
    }

    public class BrowserInfo
    {
        public string BrowserPath;
    }

    public static class WebDriverHelper
    {
        /// <summary>
        /// The browser argument does not steer the lookup; it only names the browser in the error.
        /// </summary>
        public static BrowserInfo QueryBrowsers(Browsers browser)
        {
            // Off Windows, Chrome is taken to be Debian's Chromium on the PATH.
            var path = OperatingSystem.IsWindows()
                ? Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\chrome.exe", "", null) as string
                : Environment.GetEnvironmentVariable("PATH").Split(Path.PathSeparator)
                    .Select(folder => Path.Combine(folder, "chromium")).FirstOrDefault(File.Exists);
            // A missing registry key or value, or no PATH match, leaves path null and throws, e.g.
            // "Chrome not found".
            return new BrowserInfo { BrowserPath = path ?? throw new FileNotFoundException($"{browser} not found") };
        }
    }
}
