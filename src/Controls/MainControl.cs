/*
 * Builds the designer layout, then pairs each holder mode with its navigation bar item and hands
 * that map, the ribbon controls, the navigation bar and the inner content panel to a
 * MainControlsHolder, to which key presses are later delegated.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PELSANIA.RALSAVEL.BOK.Presentation.BusinessLogic.Common;
using PELSANIA.RALSAVEL.OMS.Presentation.Core.BusinessLogic.Common;
using PELSANIA.RALSAVEL.OMS.Presentation.Core.Controls;

namespace PELSANIA.RALSAVEL.OMS.Presentation.Controls {
    public partial class MainControl : BaseUserControl {
        /// <summary>
        /// Chains to the other constructor with a null ribbon holder, so both paths run the same
        /// setup.
        /// </summary>
        public MainControl()
            : this(null) {
        }

        public MainControl(RibbonControlsHolder ribbonControls) {
            // Must come first: InitializeControls reads the designer fields, which are null until
            // this runs.
            InitializeComponent();

            InitializeControls(ribbonControls);
        }

        private void InitializeControls(RibbonControlsHolder ribbonControls) {
            // Hidden here, yet still added to the map below.
            permissionsNavBarItem.Visible = false;

            Dictionary<EnumMainControlsHolderMode, DevExpress.XtraNavBar.NavBarItem> navBarItems = new Dictionary<EnumMainControlsHolderMode, DevExpress.XtraNavBar.NavBarItem>() {
                { EnumMainControlsHolderMode.DbServersConfiguration, dbServerNavBarItem },
                { EnumMainControlsHolderMode.SftpConfigurationsConfiguration, sftpNavBarItem },
                { EnumMainControlsHolderMode.EventLogView, eventLogNavBarItem },
                { EnumMainControlsHolderMode.ScheduleConfiguration, scheduleNavBarItem },
                { EnumMainControlsHolderMode.PermissionsView, permissionsNavBarItem },
                { EnumMainControlsHolderMode.OnlinFirmsView, onlineFirmsNavBarItem },
                { EnumMainControlsHolderMode.OnlineUsers, onlineUsersNavBarItem },
                {EnumMainControlsHolderMode.AdditionalInfo,additionalInfoNavBarItem}
            };

            // Passes the inner sub-container panel, not the outer container.
            MainControls = new MainControlsHolder(ribbonControls, panelControlMainSubContainer, navBarControl, navBarItems);
        }

        /// <summary>
        /// Depends on MainControls having been set by the constructor.
        /// </summary>
        public override bool HandleOnKeyDown(KeyEventArgs e) {
            return MainControls.HandleOnKeyDown(e);
        }
    }
}
