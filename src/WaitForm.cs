/*
 * Builds a fixed-border dialog, centered on screen, with one label that fills the window and
 * centers its waiting message.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Zentevio.Agent.RunOnce {
    /// <summary>
    /// The waiting window shown while the agent starts.
    /// </summary>
    class WaitForm : Form {
        public WaitForm() {
            Text = "Agent";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 80);
            // Dock Fill stretches the label over the whole 300 by 80 client area.
            Controls.Add(new Label { Text = "The agent is starting, please wait...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
