using System;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Text;

namespace ApexCamera
{
    /// <summary>
    /// Writes a plain-text debug log which is OFF by default. Turn it on from
    /// the tray menu; the choice is persisted so the log keeps writing across
    /// app restarts until turned off.
    ///
    /// The log file lives next to the executable by default:
    ///   &lt;folder of ApexCamera.exe&gt;\apexcam-log.txt
    /// If that folder is not writable (e.g. installed under Program Files) the
    /// logger falls back to %APPDATA%\ApexCamera\apexcam-log.txt.
    /// </summary>
    internal static class Logger
    {
        private static readonly object _sync = new object();

        private static bool _enabled;
        private static string _folder;
        private static string _logPath;
        private static string _flagPath;

        /// <summary>Path of the log file (valid after Initialize).</summary>
        public static string LogPath { get { return _logPath; } }

        /// <summary>Folder containing the log file (valid after Initialize).</summary>
        public static string Folder { get { return _folder; } }

        /// <summary>Whether logging is currently enabled.</summary>
        public static bool Enabled { get { return _enabled; } }

        /// <summary>
        /// Resolve paths, remember whether logging was previously enabled and,
        /// if so, write a session header.
        /// </summary>
        public static void Initialize()
        {
            try
            {
                _folder = ResolveLogFolder();
                _logPath = Path.Combine(_folder, "apexcam-log.txt");
                _flagPath = Path.Combine(_folder, "logging.enabled");

                // The presence of the flag file is the whole persisted setting, and its contents
                // are never read. A missing folder or file means logging stays off.
                _enabled = File.Exists(_flagPath);
                if (_enabled)
                {
                    Write(BuildHeader());
                    Write(FormatLine("Logger initialized; logging is ON (persisted)."));
                }
            }
            catch
            {
                // Any failure while resolving paths leaves logging off. _logPath may still be null
                // here, and Write then skips silently.
                _enabled = false;
            }
        }

        private static string ResolveLogFolder()
        {
            // 1) Next to the running executable.
            string exe = null;
            try { exe = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); }
            catch { }
            if (!string.IsNullOrEmpty(exe) && CanWriteTo(exe))
            {
                return exe;
            }

            // 2) Per-user folder as a fallback.
            string fallback = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "ApexCamera");
            // This is not guarded. If it throws, Initialize catches the exception and logging
            // stays disabled.
            Directory.CreateDirectory(fallback);
            return fallback;
        }

        private static bool CanWriteTo(string folder)
        {
            try
            {
                // An actual write-and-delete probe is used because folder ACLs alone do not show
                // effects such as UAC virtualization or read-only media.
                Directory.CreateDirectory(folder);
                string probe = Path.Combine(folder, "apexcam-write-probe.tmp");
                File.WriteAllText(probe, "1");
                File.Delete(probe);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Toggle logging at runtime. Enabling writes the "logging is now ON"
        /// banner; disabling first writes a "logging is now OFF" banner so the
        /// log records when it was turned off, then stops writing.
        /// </summary>
        public static void SetEnabled(bool on)
        {
            // Enabling and disabling run under the same lock that Write takes. Re-entering from
            // Write on the same thread is allowed because Monitor locks are reentrant.
            lock (_sync)
            {
                try
                {
                    if (on)
                    {
                        _enabled = true;
                        if (_flagPath != null) File.WriteAllText(_flagPath, "1");
                        // Fresh banner on every enable so each ON period is clearly demarcated.
                        Write(BuildHeader());
                        Write(FormatLine("==== Logging ENABLED from tray menu ===="));
                    }
                    else
                    {
                        // Record the OFF transition (banner goes in before we stop writing).
                        Write(FormatLine("==== Logging DISABLED from tray menu ===="));
                        // The OFF banner is written before this flag is cleared, so the last line
                        // of each ON period records when it ended.
                        _enabled = false;
                        if (_flagPath != null && File.Exists(_flagPath)) File.Delete(_flagPath);
                    }
                }
                catch
                {
                    // If the flag file cannot be written or deleted, the in-memory state still
                    // follows the request, so the menu choice holds for this session but may not
                    // survive a restart.
                    _enabled = on;
                }
            }
        }

        /// <summary>Log a timestamped message (no-op when logging is off).</summary>
        public static void Log(string message)
        {
            // The flag is read without the lock. A message racing with SetEnabled may be dropped
            // or may slip in just after the OFF banner.
            if (!_enabled) return;
            Write(FormatLine(message));
        }

        /// <summary>
        /// Log a timestamped error including exception type, message and full stack trace,
        /// recursing into inner exceptions (no-op when logging is off).
        /// </summary>
        public static void Error(string context, Exception ex)
        {
            if (!_enabled) return;

            StringBuilder sb = new StringBuilder();
            sb.Append("ERROR: ").Append(context);
            Exception cur = ex;
            while (cur != null)
            {
                sb.AppendLine();
                // The outermost exception is indented only. Each inner exception is marked "-->
                // inner", so nested causes read top-down from outer to innermost.
                sb.Append(cur == ex ? "  " : "  --> inner ")
                  .Append(cur.GetType().FullName)
                  .Append(": ")
                  .Append(cur.Message);
                // Exceptions that were created but never thrown have no stack trace. Skipping the
                // trace avoids leaving an empty line.
                if (!string.IsNullOrEmpty(cur.StackTrace))
                {
                    sb.AppendLine().Append(cur.StackTrace);
                }
                cur = cur.InnerException;
            }

            Write(FormatLine(sb.ToString()));
        }

        private static string FormatLine(string message)
        {
            // A single timestamp prefixes the whole entry, so multi-line errors carry it only on
            // their first line. For example: "2024-01-02 03:04:05.678  message".
            return string.Format("{0:yyyy-MM-dd HH:mm:ss.fff}  {1}{2}",
                DateTime.Now, message, Environment.NewLine);
        }

        private static void Write(string text)
        {
            lock (_sync)
            {
                try
                {
                    // Each call opens, appends to and closes the file, so no handle is held
                    // between calls and the file can be viewed or deleted while the app runs.
                    if (_logPath != null) File.AppendAllText(_logPath, text);
                }
                catch
                {
                    // Never let logging throw into the app.
                }
            }
        }

        private static string BuildHeader()
        {
            try
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                string ver = asm.GetName().Version.ToString(3);
                string fileVer = "";
                try { fileVer = FileVersionInfo.GetVersionInfo(asm.Location).FileVersion; }
                catch { }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine();
                sb.AppendLine("============================================================");
                sb.AppendFormat("ApexCamera v{0}  (file version {1})", ver, fileVer).AppendLine();
                sb.AppendFormat("Session start   : {0:yyyy-MM-dd HH:mm:ss}", DateTime.Now).AppendLine();
                sb.AppendFormat("OS              : {0}", Environment.OSVersion).AppendLine();
                sb.AppendFormat("64-bit OS/proc  : {0} / {1}",
                    Environment.Is64BitOperatingSystem, Environment.Is64BitProcess).AppendLine();
                sb.AppendFormat("CLR             : {0}", Environment.Version).AppendLine();
                sb.AppendFormat("Exe             : {0}", asm.Location).AppendLine();
                sb.AppendFormat("Working dir     : {0}", Environment.CurrentDirectory).AppendLine();
                sb.AppendLine("============================================================");
                return sb.ToString();
            }
            catch
            {
                // This minimal fallback keeps a session boundary visible even if gathering the
                // environment details fails.
                return "==== ApexCamera log ====" + Environment.NewLine;
            }
        }
    }
}
