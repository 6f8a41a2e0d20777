using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace FlowSizeTool.Tests
{
    /// <summary>The mouse and keys as the user gives them: xdotool's input to the X server, taken by the program's
    /// message loop.</summary>
    internal static class UserInput
    {
        /// <summary>Runs the steps in turn in a message loop, then ends it. A message box shown meanwhile keeps Mono's
        /// loop from ending (the thread is left with the dialog's context).</summary>
        internal static void Run(params Action[] steps)
        {
            ApplicationContext loop = new ApplicationContext();
            int next = 0;
            using (Timer timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    if (next < steps.Length)
                        steps[next++]();
                    else
                        loop.ExitThread();
                };
                timer.Start();
                Application.Run(loop);
            }
        }

        internal static void Xdotool(string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false }))
                p.WaitForExit();
        }

        /// <summary>Clicks the control halfway down, x from its left edge (from its right edge if negative).</summary>
        internal static void Click(Control c, int x)
        {
            Point p = c.PointToScreen(new Point(x < 0 ? c.Width + x : x, c.Height / 2));
            Xdotool("mousemove " + p.X + " " + p.Y + " sleep 0.2 click 1");
        }
    }
}
