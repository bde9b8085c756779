/*
 * Reports the full path and the bare file name of the running executable, read from the current
 * process's main module.
 */
using System.Diagnostics;
using System.IO;

namespace Elnelia.Information
{
    public static class ApplicationInformation
    {
        public static string ExecutablePath
        {
            get
            {
                using (var process = Process.GetCurrentProcess())
                    return process.MainModule.FileName;
            }
        }

        public static string ExecutableFileName
        {
            get { return Path.GetFileName(ExecutablePath); }
        }
    }
}
