using DevExpress.XtraBars.Ribbon;

namespace PELSANIA.RALSAVEL.OMS.Presentation.Core.BusinessLogic.Common
{
    /// <summary>
    /// The main form's ribbon, status bar and application menu, handed on to the hosted controls so
    /// that they can place their own items there.
    /// </summary>
    public class RibbonControlsHolder
    {
        #region Konstruktor
        public RibbonControlsHolder(RibbonControl ribbon, RibbonStatusBar statusBar, ApplicationMenu applicationMenu)
        {
            this.Ribbon = ribbon;
            this.StatusBar = statusBar;
            this.ApplicationMenu = applicationMenu;
        }
        #endregion

        #region Publiczne
        public RibbonControl Ribbon { get; private set; }
        public RibbonStatusBar StatusBar { get; private set; }
        public ApplicationMenu ApplicationMenu { get; private set; }
        #endregion
    }
}
