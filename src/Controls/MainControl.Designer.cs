namespace PELSANIA.RALSAVEL.OMS.Presentation.Controls {
    partial class MainControl {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainControl));
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.configurationNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.dbServerNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.sftpNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.scheduleNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.eventLogNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.permissionsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.onlineFirmsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.onlineUsersNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.additionalInfoNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarLargeImages = new DevExpress.Utils.ImageCollection(this.components);
            this.navBarSmallImages = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControlMainContainer = new DevExpress.XtraEditors.PanelControl();
            this.panelControlMainSubContainer = new DevExpress.XtraEditors.PanelControl();
            this.customerPortalNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarLargeImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarSmallImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMainContainer)).BeginInit();
            this.panelControlMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMainSubContainer)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.configurationNavBarGroup;
            this.navBarControl.AllowSelectedLink = true;
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.configurationNavBarGroup,
            this.customerPortalNavBarGroup});
            this.navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.dbServerNavBarItem,
            this.sftpNavBarItem,
            this.scheduleNavBarItem,
            this.eventLogNavBarItem,
            this.permissionsNavBarItem,
            this.onlineFirmsNavBarItem,
            this.onlineUsersNavBarItem,
            this.additionalInfoNavBarItem});
            this.navBarControl.LargeImages = this.navBarLargeImages;
            this.navBarControl.Location = new System.Drawing.Point(0, 0);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 160;
            this.navBarControl.OptionsNavPane.ShowGroupImageInHeader = true;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.SideBar;
            this.navBarControl.Size = new System.Drawing.Size(160, 600);
            this.navBarControl.SmallImages = this.navBarSmallImages;
            this.navBarControl.TabIndex = 0;
            // 
            // configurationNavBarGroup
            // 
            this.configurationNavBarGroup.Caption = "Konfiguracja";
            this.configurationNavBarGroup.Expanded = true;
            this.configurationNavBarGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.configurationNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.dbServerNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.sftpNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.scheduleNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.eventLogNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.permissionsNavBarItem)});
            this.configurationNavBarGroup.LargeImageIndex = 0;
            this.configurationNavBarGroup.Name = "configurationNavBarGroup";
            this.configurationNavBarGroup.SelectedLinkIndex = 0;
            this.configurationNavBarGroup.SmallImageIndex = 0;
            // 
            // dbServerNavBarItem
            // 
            this.dbServerNavBarItem.Caption = "Serwery baz danych";
            this.dbServerNavBarItem.LargeImageIndex = 1;
            this.dbServerNavBarItem.Name = "dbServerNavBarItem";
            this.dbServerNavBarItem.SmallImageIndex = 1;
            // 
            // sftpNavBarItem
            // 
            this.sftpNavBarItem.Caption = "Konfiguracje połączeń";
            this.sftpNavBarItem.LargeImageIndex = 2;
            this.sftpNavBarItem.Name = "sftpNavBarItem";
            this.sftpNavBarItem.SmallImageIndex = 2;
            // 
            // scheduleNavBarItem
            // 
            this.scheduleNavBarItem.Caption = "Harmonogram";
            this.scheduleNavBarItem.LargeImageIndex = 3;
            this.scheduleNavBarItem.Name = "scheduleNavBarItem";
            this.scheduleNavBarItem.SmallImageIndex = 3;
            // 
            // eventLogNavBarItem
            // 
            this.eventLogNavBarItem.Caption = "Dziennik zdarzeń";
            this.eventLogNavBarItem.LargeImageIndex = 4;
            this.eventLogNavBarItem.Name = "eventLogNavBarItem";
            this.eventLogNavBarItem.SmallImageIndex = 4;
            // 
            // permissionsNavBarItem
            // 
            this.permissionsNavBarItem.Caption = "Uprawnienia";
            this.permissionsNavBarItem.LargeImageIndex = 5;
            this.permissionsNavBarItem.Name = "permissionsNavBarItem";
            this.permissionsNavBarItem.SmallImageIndex = 5;
            // 
            // onlineFirmsNavBarItem
            // 
            this.onlineFirmsNavBarItem.Caption = "Firmy on-line";
            this.onlineFirmsNavBarItem.LargeImageIndex = 6;
            this.onlineFirmsNavBarItem.Name = "onlineFirmsNavBarItem";
            this.onlineFirmsNavBarItem.SmallImageIndex = 6;
            // 
            // onlineUsersNavBarItem
            // 
            this.onlineUsersNavBarItem.Caption = "Użytkownicy on-line";
            this.onlineUsersNavBarItem.LargeImageIndex = 7;
            this.onlineUsersNavBarItem.Name = "onlineUsersNavBarItem";
            this.onlineUsersNavBarItem.SmallImageIndex = 7;
            // 
            // additionalInfoNavBarItem
            // 
            this.additionalInfoNavBarItem.Caption = "Informacje dodatkowe";
            this.additionalInfoNavBarItem.LargeImageIndex = 8;
            this.additionalInfoNavBarItem.Name = "additionalInfoNavBarItem";
            this.additionalInfoNavBarItem.SmallImageIndex = 8;
            // 
            // navBarLargeImages
            // 
            this.navBarLargeImages.ImageSize = new System.Drawing.Size(32, 32);
            this.navBarLargeImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("navBarLargeImages.ImageStream")));
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.konfiguracja_32x32, "konfiguracja_32x32", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 0);
            this.navBarLargeImages.Images.SetKeyName(0, "konfiguracja_32x32");
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.konfiguracja_bazy_danych_32x32, "konfiguracja_bazy_danych_32x32", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 1);
            this.navBarLargeImages.Images.SetKeyName(1, "konfiguracja_bazy_danych_32x32");
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.konfiguracja_polaczenia_SFTP_32x32, "konfiguracja_polaczenia_SFTP_32x32", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 2);
            this.navBarLargeImages.Images.SetKeyName(2, "konfiguracja_polaczenia_SFTP_32x32");
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.konfiguracja_kalendarz_32x32, "konfiguracja_kalendarz_32x32", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 3);
            this.navBarLargeImages.Images.SetKeyName(3, "konfiguracja_kalendarz_32x32");
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.dziennik_32x32, "dziennik_32x32", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 4);
            this.navBarLargeImages.Images.SetKeyName(4, "dziennik_32x32");
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.uprawnienia_32x32, "uprawnienia_32x32", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 5);
            this.navBarLargeImages.Images.SetKeyName(5, "uprawnienia_32x32");
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.firmy_online_32x32, "firmy_online_32x32", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 6);
            this.navBarLargeImages.Images.SetKeyName(6, "firmy_online_32x32");
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.uzytkownicy_online_32x32, "uzytkownicy_online_32x32", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 7);
            this.navBarLargeImages.Images.SetKeyName(7, "uzytkownicy_online_32x32");
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.informacja_32x32, "informacja_32x32", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 8);
            this.navBarLargeImages.Images.SetKeyName(8, "informacja_32x32");
            // 
            // navBarSmallImages
            // 
            this.navBarSmallImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("navBarSmallImages.ImageStream")));
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.konfiguracja_16x16, "konfiguracja_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 0);
            this.navBarSmallImages.Images.SetKeyName(0, "konfiguracja_16x16");
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.konfiguracja_bazy_danych_16x16, "konfiguracja_bazy_danych_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 1);
            this.navBarSmallImages.Images.SetKeyName(1, "konfiguracja_bazy_danych_16x16");
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.konfiguracja_polaczenia_SFTP_16x16, "konfiguracja_polaczenia_SFTP_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 2);
            this.navBarSmallImages.Images.SetKeyName(2, "konfiguracja_polaczenia_SFTP_16x16");
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.konfiguracja_kalendarz_16x16, "konfiguracja_kalendarz_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 3);
            this.navBarSmallImages.Images.SetKeyName(3, "konfiguracja_kalendarz_16x16");
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.dziennik_16x16, "dziennik_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 4);
            this.navBarSmallImages.Images.SetKeyName(4, "dziennik_16x16");
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.uprawnienia_16x16, "uprawnienia_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 5);
            this.navBarSmallImages.Images.SetKeyName(5, "uprawnienia_16x16");
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.firmy_online_16x16, "firmy_online_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 6);
            this.navBarSmallImages.Images.SetKeyName(6, "firmy_online_16x16");
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.uzytkownicy_online_16x16, "uzytkownicy_online_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 7);
            this.navBarSmallImages.Images.SetKeyName(7, "uzytkownicy_online_16x16");
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.informacja_16x16, "informacja_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 8);
            this.navBarSmallImages.Images.SetKeyName(8, "informacja_16x16");
            // 
            // panelControlMainContainer
            // 
            this.panelControlMainContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMainContainer.Controls.Add(this.panelControlMainSubContainer);
            this.panelControlMainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlMainContainer.Location = new System.Drawing.Point(160, 0);
            this.panelControlMainContainer.Name = "panelControlMainContainer";
            this.panelControlMainContainer.Size = new System.Drawing.Size(440, 600);
            this.panelControlMainContainer.TabIndex = 2;
            // 
            // panelControlMainSubContainer
            // 
            this.panelControlMainSubContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMainSubContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlMainSubContainer.Location = new System.Drawing.Point(0, 0);
            this.panelControlMainSubContainer.Name = "panelControlMainSubContainer";
            this.panelControlMainSubContainer.Size = new System.Drawing.Size(440, 600);
            this.panelControlMainSubContainer.TabIndex = 0;
            // 
            // customerPortalNavBarGroup
            // 
            this.customerPortalNavBarGroup.Caption = "Portal Klienta";
            this.customerPortalNavBarGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.customerPortalNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.onlineFirmsNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.onlineUsersNavBarItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.additionalInfoNavBarItem)});
            this.customerPortalNavBarGroup.LargeImageIndex = 0;
            this.customerPortalNavBarGroup.Name = "customerPortalNavBarGroup";
            this.customerPortalNavBarGroup.SmallImageIndex = 0;
            // 
            // MainControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlMainContainer);
            this.Controls.Add(this.navBarControl);
            this.Name = "MainControl";
            this.Size = new System.Drawing.Size(600, 600);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarLargeImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarSmallImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMainContainer)).EndInit();
            this.panelControlMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMainSubContainer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public PELSANIA.RALSAVEL.BOK.Presentation.BusinessLogic.Common.MainControlsHolder MainControls { get; private set; }

        public bool UseLargeNavBarIconsBar {
            get { return configurationNavBarGroup.GroupStyle == DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText; }
            set {
                configurationNavBarGroup.GroupStyle = value ? DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText : DevExpress.XtraNavBar.NavBarGroupStyle.Default;
                customerPortalNavBarGroup.GroupStyle = configurationNavBarGroup.GroupStyle;
            }
        }

        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup configurationNavBarGroup;
        private DevExpress.Utils.ImageCollection navBarSmallImages;
        private DevExpress.Utils.ImageCollection navBarLargeImages;
        private DevExpress.XtraNavBar.NavBarItem permissionsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem eventLogNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem scheduleNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem sftpNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem dbServerNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem onlineFirmsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem additionalInfoNavBarItem;
        private DevExpress.XtraEditors.PanelControl panelControlMainContainer;
        private DevExpress.XtraEditors.PanelControl panelControlMainSubContainer;
        private DevExpress.XtraNavBar.NavBarItem onlineUsersNavBarItem;
        private DevExpress.XtraNavBar.NavBarGroup customerPortalNavBarGroup;
    }
}
