using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using PELSANIA.RALSAVEL.OMS.Presentation.Core.BusinessLogic.Common;
using PELSANIA.RALSAVEL.OMS.Presentation.Core.Controls;

namespace PELSANIA.RALSAVEL.BOK.Presentation.BusinessLogic.Common
{
    /// <summary>
    /// Switches the main control's sections: the link selected in the nav bar makes its mode the
    /// current one, and that mode's view fills the sub container.
    /// </summary>
    public class MainControlsHolder
    {
        #region Pola prywatne i konstruktor
        private readonly PanelControl subContainer;
        private readonly NavBarControl navBarControl;
        private readonly Dictionary<EnumMainControlsHolderMode, NavBarItem> navBarItems;
        private readonly Dictionary<EnumMainControlsHolderMode, BaseUserControl> views = new Dictionary<EnumMainControlsHolderMode, BaseUserControl>();
        private readonly BarStaticItem currentModeBarItem;
        private BaseUserControl currentView;

        /// <summary>
        /// ribbonControls may be null: then no status bar item names the current section.
        /// </summary>
        public MainControlsHolder(RibbonControlsHolder ribbonControls, PanelControl subContainer, NavBarControl navBarControl, Dictionary<EnumMainControlsHolderMode, NavBarItem> navBarItems)
        {
            this.subContainer = subContainer;
            this.navBarControl = navBarControl;
            this.navBarItems = navBarItems;

            if (ribbonControls != null)
            {
                this.currentModeBarItem = new BarStaticItem();
                ribbonControls.Ribbon.Items.Add(this.currentModeBarItem);
                ribbonControls.StatusBar.ItemLinks.Add(this.currentModeBarItem);
            }

            this.navBarControl.SelectedLinkChanged += (sender, e) => this.ShowLink(e.Link);
            this.navBarControl.ActiveGroupChanged += (sender, e) => this.ShowLink(e.Group.SelectedLink);
        }
        #endregion

        #region Publiczne
        /// <summary>
        /// Shows the section of the active group's selected link.
        /// </summary>
        public void InitActions()
        {
            if (this.navBarControl.ActiveGroup != null)
            {
                this.ShowLink(this.navBarControl.ActiveGroup.SelectedLink);
            }
        }

        /// <summary>
        /// Gives the key to the current section's view; false while there is none.
        /// </summary>
        public bool HandleOnKeyDown(KeyEventArgs e)
        {
            return this.currentView != null && this.currentView.HandleOnKeyDown(e);
        }
        #endregion

        #region Metody prywatne
        private void ShowLink(NavBarItemLink link)
        {
            if (link == null)
            {
                return;
            }

            foreach (KeyValuePair<EnumMainControlsHolderMode, NavBarItem> navBarItem in this.navBarItems)
            {
                if (navBarItem.Value == link.Item)
                {
                    this.ShowMode(navBarItem.Key);
                    return;
                }
            }
        }

        /// <summary>
        /// Puts the mode's view, made on first use and kept, in place of the previous one.
        /// </summary>
        private void ShowMode(EnumMainControlsHolderMode mode)
        {
            string caption = this.navBarItems[mode].Caption;
            BaseUserControl view;
            if (!this.views.TryGetValue(mode, out view))
            {
                view = new BaseUserControl { Dock = DockStyle.Fill };
                view.Controls.Add(new LabelControl
                {
                    AutoSizeMode = LabelAutoSizeMode.Vertical,
                    Dock = DockStyle.Top,
                    Font = new System.Drawing.Font(view.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold),
                    Padding = new Padding(8),
                    Text = caption
                });
                this.views.Add(mode, view);
            }

            if (view == this.currentView)
            {
                return;
            }

            this.subContainer.Controls.Clear();
            this.subContainer.Controls.Add(view);
            this.currentView = view;
            if (this.currentModeBarItem != null)
            {
                this.currentModeBarItem.Caption = caption;
            }
        }
        #endregion
    }
}
