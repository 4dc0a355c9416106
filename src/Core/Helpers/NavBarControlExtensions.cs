using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

namespace PELSANIA.RALSAVEL.OMS.Presentation.Core.Helpers
{
    /// <summary>
    /// Ties a navigation pane to the splitter beside it: dragged narrow it collapses to its icons,
    /// dragged wider it expands again.
    /// </summary>
    public static class NavBarControlExtensions
    {
        #region Stałe
        /// <summary>
        /// Dragged narrower than this, the nav pane collapses.
        /// </summary>
        private const int NavPaneCollapseWidth = 100;

        private const int NavPaneMinWidth = 32;
        private const int MainAreaMinWidth = 200;
        #endregion

        #region Publiczne
        /// <summary>
        /// Keeps the splitter from dragging the nav pane or the area beside it to nothing.
        /// </summary>
        public static void SetSplitterControlMinSizes(this NavBarControl navBarControl, SplitterControl splitterControl)
        {
            splitterControl.MinSize = NavPaneMinWidth;
            splitterControl.MinExtra = MainAreaMinWidth;
        }

        /// <summary>
        /// Collapses the nav pane when it is narrower than NavPaneCollapseWidth, else keeps it expanded
        /// at its width. isProcessing stops the width change made here from re-entering.
        /// </summary>
        public static void EnsureNavPaneState(this NavBarControl navBarControl, ref bool isProcessing)
        {
            if (isProcessing)
            {
                return;
            }

            isProcessing = true;
            try
            {
                if (navBarControl.Width < NavPaneCollapseWidth)
                {
                    navBarControl.OptionsNavPane.NavPaneState = NavPaneState.Collapsed;
                }
                else
                {
                    navBarControl.OptionsNavPane.ExpandedWidth = navBarControl.Width;
                    navBarControl.OptionsNavPane.NavPaneState = NavPaneState.Expanded;
                }
            }
            finally
            {
                isProcessing = false;
            }
        }
        #endregion
    }
}
