/*
 * Starts Chrome, at the path that WebDriverHelper.QueryBrowsers reports, with the unpacked
 * extension in a GFWebRecorder folder beside this executable, and returns without waiting for the
 * browser.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;

using IXVEVO.GFriend.Utils.Web;

namespace GFWebRecorder
{
    class Program
    {

        static void Main(string[] args)
        {
            var chrome = WebDriverHelper.QueryBrowsers(Browsers.Chrome);

            var extensionFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            extensionFolder = Path.Combine(extensionFolder, "GFWebRecorder");

            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = chrome.BrowserPath;
            // Quoting keeps a folder path containing spaces as one command-line argument.
            startInfo.Arguments = $"--load-extension=\"{extensionFolder}\"";
            startInfo.RedirectStandardOutput = true;
            startInfo.CreateNoWindow = true;
            // Redirecting standard output requires UseShellExecute to be false.
            startInfo.UseShellExecute = false;
            process.StartInfo = startInfo;
            process.Start();
        }
    }
}
