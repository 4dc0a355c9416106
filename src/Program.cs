/*
 * Runs the main form that MZBViewsFactory builds as the message loop of the STA main thread.
 */
using System;
using System.Windows.Forms;
using PELSANIA.RALSAVEL.OMS.Presentation.BusinessLogic.Common;

namespace PELSANIA.RALSAVEL.OMS.Presentation
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MZBViewsFactory().CreateMainForm());
        }
    }
}
