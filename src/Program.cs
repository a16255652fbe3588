/*
 * Shows a modal wait dialog while an executable named in settings starts from this program's own
 * folder, then closes the dialog. A background worker launches the process and waits until it has
 * a main window or has exited. The worker's completion handler closes the form, which ends
 * ShowDialog and so Main. Any exception is swallowed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Zentevio.Agent.RunOnce.Properties;

namespace Zentevio.Agent.RunOnce {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            var frm = new WaitForm();
            try {
                var worker = new BackgroundWorker();
                worker.DoWork += (sender, e) => {
                    try {
                        // The target must sit in the same directory as this assembly.
                        var process = Process.Start(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Settings.Default.ExecutableName));
                        while (process.MainWindowHandle == IntPtr.Zero && !process.HasExited) {
                            Application.DoEvents();
                        }
                    }
                    catch { }
                };
                worker.RunWorkerCompleted += (sender, e) => {
                    if (frm != null)
                        frm.Close();
                };
                // The worker starts before ShowDialog because ShowDialog blocks until the form is
                // closed.
                worker.RunWorkerAsync();
                frm.ShowDialog();
            }
            catch { }
            finally {
                if (frm != null)
                    frm.Close();
            }
        }
    }
}
