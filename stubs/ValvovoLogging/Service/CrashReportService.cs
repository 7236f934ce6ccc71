// Stand-in for the maker's ValvovoLogging (not available): instead of uploading a crash report, appends it to a local
// log file in the user's local application-data folder.
using System;
using System.IO;
using System.Threading.Tasks;
using ValvovoLogging.Model;

namespace ValvovoLogging.Service
{
    public class CrashReportService
    {
        private static readonly string LogPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Valvovo", "Logs", "CrashReports.log");

        public Task UploadCrash(CrashLog crashLog)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(LogPath));
            return File.AppendAllTextAsync(LogPath, crashLog + Environment.NewLine);
        }
    }
}
