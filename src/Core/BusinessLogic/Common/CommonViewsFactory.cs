using System.Drawing;
using System.Windows.Forms;

namespace PELSANIA.RALSAVEL.OMS.Presentation.Core.BusinessLogic.Common
{
    /// <summary>
    /// Base of the program's views factories: each program builds its own main form.
    /// </summary>
    public abstract class CommonViewsFactory
    {
        #region Publiczne
        /// <summary>
        /// The program's icon, from its resources.
        /// </summary>
        public static Icon MainIcon
        {
            get { return Properties.Resources.MainIcon; }
        }

        public abstract Form CreateMainForm();
        #endregion
    }
}
