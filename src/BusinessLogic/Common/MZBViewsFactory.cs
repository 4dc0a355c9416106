/*
 * Subclass of CommonViewsFactory whose only override supplies MainForm as the window the factory
 * creates.
 */
using System.Windows.Forms;
using PELSANIA.RALSAVEL.OMS.Presentation.Core.BusinessLogic.Common;
using PELSANIA.RALSAVEL.OMS.Presentation.Core.Controls;
using PELSANIA.RALSAVEL.OMS.Presentation.Forms;


namespace PELSANIA.RALSAVEL.OMS.Presentation.BusinessLogic.Common
{
    public class MZBViewsFactory
        : CommonViewsFactory
    {
        #region Konstruktor
        public MZBViewsFactory()
        {
        }
        #endregion

        #region Publiczne
        /// <summary>
        /// Each call constructs a new MainForm; nothing is cached or reused.
        /// </summary>
        public override System.Windows.Forms.Form CreateMainForm()
        {
            return new MainForm();
        }
        #endregion
    }
}
