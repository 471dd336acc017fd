// Stand-in for the framework's System.ServiceProcess, which Mono cannot run on Linux: the panel's
// Windows services become records in the folder "services" of the bundle ($NIMP_HOME), one file a
// service holding the command that runs it, written by the servers' install commands. A started
// service is the process that runs that command; its id is kept beside the record as NAME.pid.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1, StartPending = 2, StopPending = 3, Running = 4,
        ContinuePending = 5, PausePending = 6, Paused = 7
    }

    // Thrown by WaitForStatus when the wait runs out, as the framework's is.
    public class TimeoutException : SystemException { }

    public class ServiceController
    {
        static readonly string Dir = Path.Combine(Environment.GetEnvironmentVariable("NIMP_HOME") ?? ".", "services");
        ServiceControllerStatus? status;

        public ServiceController() { }

        public ServiceController(string name) { ServiceName = name; }

        public string ServiceName { get; set; }

        string Record { get { return Path.Combine(Dir, ServiceName); } }

        // As on Windows, the status is read once and kept until Refresh.
        public ServiceControllerStatus Status
        {
            get
            {
                if (status == null)
                {
                    if (!File.Exists(Record))
                        throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
                    status = Pid() > 0 ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
                }
                return status.Value;
            }
        }

        public void Refresh() { status = null; }

        public void Start()
        {
            if (!File.Exists(Record) || Pid() > 0)
                throw new InvalidOperationException("Cannot start service " + ServiceName + ".");
            ProcessStartInfo run = new ProcessStartInfo("/bin/sh", "\"" + Record + "\"");
            run.UseShellExecute = false;
            run.WorkingDirectory = Path.GetDirectoryName(Dir);
            File.WriteAllText(Record + ".pid", Process.Start(run).Id.ToString());
        }

        public void Stop()
        {
            int pid = Pid();
            if (!File.Exists(Record) || pid == 0)
                throw new InvalidOperationException("Cannot stop service " + ServiceName + ".");
            Process.Start("kill", pid.ToString()).WaitForExit(); // SIGTERM: the server ends itself, as a Windows stop asks
        }

        public void WaitForStatus(ServiceControllerStatus desired, TimeSpan timeout)
        {
            DateTime end = DateTime.Now + timeout;
            for (Refresh(); Status != desired; Refresh())
            {
                if (DateTime.Now > end) throw new TimeoutException();
                System.Threading.Thread.Sleep(250);
            }
        }

        public static ServiceController[] GetServices()
        {
            if (!Directory.Exists(Dir)) return new ServiceController[0];
            return Directory.GetFiles(Dir).Where(f => !f.EndsWith(".pid"))
                .Select(f => new ServiceController(Path.GetFileName(f))).ToArray();
        }

        // The id of the service's process while it lives, else 0.
        int Pid()
        {
            int pid;
            if (!File.Exists(Record + ".pid") || !int.TryParse(File.ReadAllText(Record + ".pid"), out pid)) return 0;
            string stat = "/proc/" + pid + "/stat";
            if (!File.Exists(stat)) return 0;
            string state = File.ReadAllText(stat);
            return state.Substring(state.LastIndexOf(')') + 2, 1) == "Z" ? 0 : pid;
        }
    }
}
