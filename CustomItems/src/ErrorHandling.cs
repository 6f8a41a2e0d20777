/*
 * Builds a plain-text error report: a timestamp line, an optional message, every exception in the
 * inner-exception chain with its message and stack trace, then application, runtime and OS version
 * lines. The one-argument overload passes a null exception, so its report holds only the message
 * and environment lines.
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;

namespace CustomItems
{
    public class ErrorHandling
    {
        public static string ErrorReporter(string msg)
        {
            return ErrorReporter(msg, null);
        }

        public static string ErrorReporter(string msg, Exception ex)
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendFormat("Error {0: HH:mm:ss dd/MMM/yyyy}", DateTime.Now);
            builder.Append(Environment.NewLine);

            // A null or empty message adds nothing, so exception text follows the timestamp
            // directly.
            if (!string.IsNullOrEmpty(msg))
            {
                builder.Append(msg);
                builder.Append(Environment.NewLine);
                builder.Append(Environment.NewLine);
            }

            // Walks from the outermost exception inward, separating each by a blank line.
            while (ex != null)
            {
                builder.Append(ex.Message);
                builder.Append(Environment.NewLine);
                builder.Append(ex.StackTrace);
                builder.Append(Environment.NewLine);
                builder.Append(Environment.NewLine);

                ex = ex.InnerException;
            }

            // Without a managed entry point (a test host) the library's own version is shown.
            builder.AppendFormat("App Version {0}",
                (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version.ToString());
            builder.Append(Environment.NewLine);
            builder.AppendFormat("CLR {0}",
                Environment.Version.ToString());
            builder.Append(Environment.NewLine);
            builder.AppendFormat("OS: {0}",
                Environment.OSVersion.VersionString);
            builder.Append(Environment.NewLine);

            return builder.ToString();
        }

        public static string CurrentMethod()
        {
            // Frame 1 skips CurrentMethod itself, giving the caller as "Type.Method".
            System.Diagnostics.StackFrame stackFrame = new System.Diagnostics.StackFrame(1, true);
            return stackFrame.GetMethod().ReflectedType.Name + "." + stackFrame.GetMethod().Name;
        }
    }
}
