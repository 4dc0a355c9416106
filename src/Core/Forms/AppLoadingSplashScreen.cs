using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELSANIA.RALSAVEL.OMS.Presentation.Core.Forms
{
    /// <summary>
    /// The window shown while the program starts. It lives on the thread that shows it, with its own
    /// message loop, so it stays responsive while the main form is built.
    /// </summary>
    public class AppLoadingSplashScreen : Form
    {
        #region Pola prywatne i konstruktor
        private volatile bool destroyRequested;

        private AppLoadingSplashScreen(bool topMost, string comment)
        {
            this.ClientSize = new Size(420, 110);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Application.ProductName;
            this.TopMost = topMost;
            this.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Text = comment,
                TextAlign = ContentAlignment.MiddleCenter
            });
        }
        #endregion

        #region Publiczne
        /// <summary>
        /// Creates the splash showing the comment, stores it in splashScreen and runs its message loop
        /// on the calling thread until DestroySplash closes it. topMost keeps it above other windows.
        /// </summary>
        public static void ShowSplash(ref AppLoadingSplashScreen splashScreen, bool topMost, string comment)
        {
            AppLoadingSplashScreen splash = new AppLoadingSplashScreen(topMost, comment);
            splashScreen = splash;
            Application.Run(splash);
        }

        /// <summary>
        /// Closes the splash on its own thread; called from another thread, even before it is shown.
        /// </summary>
        public void DestroySplash()
        {
            this.destroyRequested = true;
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }
        #endregion

        #region Metody zdarzeniowe
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (this.destroyRequested)
            {
                this.Close();
            }
        }
        #endregion
    }
}
