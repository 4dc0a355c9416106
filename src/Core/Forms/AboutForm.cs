/*
 * Builds a fixed-size dialog that shows the product name above the file-version text from
 * AssemblyHelper. ShowAboutBox is the only way to open it, because the constructor is private.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PELSANIA.RALSAVEL.OMS.Common.Helpers;

namespace PELSANIA.RALSAVEL.OMS.Presentation.Core.Forms
{
    /// <summary>
    /// The about box: the product name and the program's version.
    /// </summary>
    public class AboutForm : Form
    {
        #region Konstruktor
        private AboutForm()
        {
            Button okButton = new Button
            {
                DialogResult = DialogResult.OK,
                Location = new Point(272, 100),
                Text = "OK"
            };

            this.ClientSize = new Size(360, 135);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "O programie";
            this.Controls.Add(new Label
            {
                Location = new Point(12, 12),
                Size = new Size(336, 80),
                Text = Application.ProductName + Environment.NewLine + Environment.NewLine + AssemblyHelper.GetAssemblyFileVersionDescription()
            });
            this.Controls.Add(okButton);
            // One button is both the accept and the cancel button, so Enter and Esc each close the
            // dialog with DialogResult.OK.
            this.AcceptButton = okButton;
            this.CancelButton = okButton;
        }
        #endregion

        #region Publiczne
        public static void ShowAboutBox()
        {
            // ShowDialog does not dispose the form when it closes, so the using block disposes it
            // once the modal loop returns.
            using (AboutForm aboutForm = new AboutForm())
            {
                aboutForm.ShowDialog();
            }
        }
        #endregion
    }
}
