/*
 * Shows the application's product name in a borderless panel, as one label that fills it in bold
 * 14-point text of the panel's font family, indented 12 pixels and centred vertically.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace PELSANIA.RALSAVEL.OMS.Presentation.Core.Controls
{
    /// <summary>
    /// The banner strip under the ribbon, showing the program's product name.
    /// </summary>
    public class BannerControl : PanelControl
    {
        #region Konstruktor
        public BannerControl()
        {
            this.BorderStyle = BorderStyles.NoBorder;
            this.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold),
                Padding = new Padding(12, 0, 0, 0),
                Text = Application.ProductName,
                TextAlign = ContentAlignment.MiddleLeft
            });
        }
        #endregion
    }
}
