// Stand-in for the maker's ValvovoLogging (not available): the report of a crash.
using System;
using System.Diagnostics;
using System.Reflection;

namespace ValvovoLogging.Model
{
    public class CrashLog
    {
        public CrashLog(Exception exception, Assembly assembly, Process process)
        {
            Time = DateTime.Now;
            Exception = exception;
            AssemblyName = assembly.GetName();
            ProcessName = process.ProcessName;
            ProcessId = process.Id;
        }

        public DateTime Time { get; private set; }

        public Exception Exception { get; private set; }

        public AssemblyName AssemblyName { get; private set; }

        public string ProcessName { get; private set; }

        public int ProcessId { get; private set; }

        public override string ToString()
        {
            return string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2} (process {3} {4}){5}{6}{5}",
                Time, AssemblyName.Name, AssemblyName.Version, ProcessName, ProcessId, Environment.NewLine, Exception);
        }
    }
}
