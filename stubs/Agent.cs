// A stand-in for the agent, which is another program: Main only runs one main window.
using System.Windows.Forms;

static class Agent {
    static void Main() {
        Application.Run(new Form { Text = "Agent" });
    }
}
