using System;
using System.Drawing;
using System.Windows.Forms;
using PELSANIA.RALSAVEL.OMS.Presentation.Controls.Tests;

namespace TestMainControlExample
{
    /// <summary>
    /// Shows TestMainControl in a window, for trying the navigation bar and its splitter.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form form = new Form { ClientSize = new Size(600, 450), Text = "TestMainControl" };
            form.Controls.Add(new TestMainControl { Dock = DockStyle.Fill });
            Application.Run(form);
        }
    }
}
