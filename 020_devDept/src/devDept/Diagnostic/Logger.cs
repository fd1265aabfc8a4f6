using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;

namespace devDept.Diagnostic
{
    /// <summary>
    /// The library's diagnostic log. A message at or below <see cref="TraceLevel"/> goes to the
    /// process's trace listeners (<see cref="System.Diagnostics.Trace"/>) as one line: its level, the
    /// control's instance id when one is given, the message formatted with its arguments, and the
    /// exception. The level is Off until the host raises it, so nothing is written by default.
    /// </summary>
    public sealed partial class Logger
    {
        private static readonly Logger instance = new Logger();

        public static Logger Instance => instance;

        /// <summary>
        /// Scopes that lift the edition rules for the library's own inner calls (LicenseScope pushes
        /// one for the Pro edition and pops it on dispose): while it is not empty, the rules pass.
        /// </summary>
        internal readonly ConcurrentStack<bool> stack = new ConcurrentStack<bool>();

        private Logger()
        {
        }

        /// <summary>The highest level written; Off writes nothing.</summary>
        public TraceLevel TraceLevel { get; set; } = TraceLevel.Off;

        /// <summary>Whether the controls show their diagnostic figures (level, ids) over the scene; off by default.</summary>
        public bool DisplayDiagnosticInfo { get; set; }

        /// <summary>Whether the controls keep images of their back buffers for the log; off by default.</summary>
        public bool CaptureBackbufferImages { get; set; }

        /// <summary>This log's id, one per process, which the diagnostic figures show.</summary>
        public string Id { get; } = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Writes the log's first line: the library's name and version and the operating system.</summary>
        public void WriteHeader()
        {
            var name = typeof(Logger).Assembly.GetName();
            Write(TraceLevel.Info, null, name.Name + " " + name.Version + ", " + Environment.OSVersion, null, null);
        }

        public void Error(string message, Exception exception = null, params object[] args) => Write(TraceLevel.Error, null, message, exception, args);

        public void Error(string instanceId, string message, Exception exception = null, params object[] args) => Write(TraceLevel.Error, instanceId, message, exception, args);

        public void Warn(string message, Exception exception = null, params object[] args) => Write(TraceLevel.Warning, null, message, exception, args);

        public void Warn(string instanceId, string message, Exception exception = null, params object[] args) => Write(TraceLevel.Warning, instanceId, message, exception, args);

        public void Info(string message, params object[] args) => Write(TraceLevel.Info, null, message, null, args);

        public void Info(string instanceId, string message, params object[] args) => Write(TraceLevel.Info, instanceId, message, null, args);

        public void Trace(string message, params object[] args) => Write(TraceLevel.Verbose, null, message, null, args);

        public void Trace(string instanceId, string message, params object[] args) => Write(TraceLevel.Verbose, instanceId, message, null, args);

        private void Write(TraceLevel level, string instanceId, string message, Exception exception, object[] args)
        {
            if (level > TraceLevel)
                return;
            string text = args != null && args.Length > 0 ? string.Format(CultureInfo.InvariantCulture, message, args) : message;
            if (instanceId != null)
                text = "[" + instanceId + "] " + text;
            if (exception != null)
                text += Environment.NewLine + exception;
            System.Diagnostics.Trace.WriteLine(text, level.ToString());
        }
    }
}
