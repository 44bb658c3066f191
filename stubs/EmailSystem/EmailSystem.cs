/*
 * Stand-in for EmailSystem.exe, the suite's separate mail program, which is not part of this
 * project: a window that only shows the address it was started with.
 */
using System.Windows.Forms;

static class EmailSystem
{
    static void Main(string[] args)
    {
        Application.Run(new Form() { Text = "邮件记录", Controls = { new Label() { Text = string.Join(" ", args), Dock = DockStyle.Fill } } });
    }
}
