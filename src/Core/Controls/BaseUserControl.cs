using System.Windows.Forms;

namespace PELSANIA.RALSAVEL.OMS.Presentation.Core.Controls
{
    /// <summary>
    /// Base of the program's user controls.
    /// </summary>
    public class BaseUserControl : UserControl
    {
        #region Publiczne
        /// <summary>
        /// Gives the control the first chance at a key of its form; true when it handled the key.
        /// </summary>
        public virtual bool HandleOnKeyDown(KeyEventArgs e)
        {
            return false;
        }
        #endregion
    }
}
