/*
 * Test control that logs navigation-bar activity into the read-only memo, one line per group
 * activation or link selection, each carrying both running counters and a caption. The constructor
 * wires the splitter so the nav pane's state is re-checked whenever the splitter moves. It then
 * runs the group handler once for the group already active at startup.
 */
using System;
using System.Text;
using System.Windows.Forms;
using PELSANIA.RALSAVEL.OMS.Presentation.Core.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using PELSANIA.RALSAVEL.OMS.Presentation.Core.Helpers;


namespace PELSANIA.RALSAVEL.OMS.Presentation.Controls.Tests
{
    public partial class TestMainControl
        : BaseUserControl
    {
        #region Stałe, pola prywatne i konstruktor
        /// <summary>
        /// Passed by reference to EnsureNavPaneState on each splitter move, so the helper can read
        /// and update it across calls.
        /// </summary>
        bool isProcessingNavBarControlLayout = false;

        int navBarControl_ActiveGroupChanged_Count = 0;
        int navBarControl_SelectedLinkChanged_Count = 0;
        /// <summary>
        /// Holds every logged line, and the memo is rewritten with the whole text each time, so it
        /// shows the full history.
        /// </summary>
        StringBuilder sbTestMessage = new StringBuilder();

        public TestMainControl()
        {
            InitializeComponent();

            splitterControlVerticalMain.LocationChanged += new EventHandler(
                splitterControlVerticalMain_LocationChanged);

            this.navBarControl.SetSplitterControlMinSizes(
                this.splitterControlVerticalMain);

            // Runs the handler by hand for the group made active in InitializeComponent, so its
            // caption is logged and its first link selected.
            HandleActiveGroupChanged(navBarControl.ActiveGroup);
        }

        #endregion

        #region Metody zdarzeniowe
        private void splitterControlVerticalMain_LocationChanged(
            object sender, EventArgs e)
        {
            this.navBarControl.EnsureNavPaneState(
                ref isProcessingNavBarControlLayout);
        }
        #endregion

        #region Metody prywatne
        private void ShowTestMessage(string caption)
        {
            // Each line is formatted as group count, link count and caption. For example, after
            // one group change, selecting "Widok 1 / 1" logs "1 - 1 - Widok 1 / 1".
            this.sbTestMessage.AppendFormat("{0} - {1} - {2}",
                this.navBarControl_ActiveGroupChanged_Count,
                this.navBarControl_SelectedLinkChanged_Count,
                caption);

            this.sbTestMessage.AppendLine();

            this.memoEditTestMessage.Text = this.sbTestMessage.ToString();
        }

        private void HandleActiveGroupChanged(
            NavBarGroup activeGroup)
        {
            if (activeGroup != null)
            {
                this.navBarControl_ActiveGroupChanged_Count++;
                this.ShowTestMessage(activeGroup.Caption);

                // Groups with no links are skipped. Otherwise the group's first link is selected,
                // which may raise SelectedLinkChanged and log a second line.
                if (activeGroup.ItemLinks.Count > 0)
                {
                    activeGroup.SelectedLink = activeGroup.ItemLinks[0];
                }
            }
        }
        #endregion

        private void navBarControl_ActiveGroupChanged(
            object sender,
            NavBarGroupEventArgs e)
        {
            HandleActiveGroupChanged(e.Group);
        }

        private void navBarControl_SelectedLinkChanged(
            object sender,
            DevExpress.XtraNavBar.ViewInfo.NavBarSelectedLinkChangedEventArgs e)
        {
            // The counter is incremented before logging, so the line includes this selection in
            // the count.
            this.navBarControl_SelectedLinkChanged_Count++;
            this.ShowTestMessage(e.Link.Item.Caption);
        }
    }
}
