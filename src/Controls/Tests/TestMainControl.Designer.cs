namespace PELSANIA.RALSAVEL.OMS.Presentation.Controls.Tests
{
    partial class TestMainControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestMainControl));
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.views1NavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.views2NavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem6 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarLargeImages = new DevExpress.Utils.ImageCollection(this.components);
            this.navBarSmallImages = new DevExpress.Utils.ImageCollection(this.components);
            this.splitterControlVerticalMain = new DevExpress.XtraEditors.SplitterControl();
            this.panelControlMainContainer = new DevExpress.XtraEditors.PanelControl();
            this.labelControlTestLabel = new DevExpress.XtraEditors.LabelControl();
            this.memoEditTestMessage = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarLargeImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarSmallImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMainContainer)).BeginInit();
            this.panelControlMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTestMessage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.views1NavBarGroup;
            this.navBarControl.AllowSelectedLink = true;
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.views1NavBarGroup,
            this.views2NavBarGroup});
            this.navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.navBarItem2,
            this.navBarItem3,
            this.navBarItem4,
            this.navBarItem5,
            this.navBarItem6});
            this.navBarControl.LargeImages = this.navBarLargeImages;
            this.navBarControl.Location = new System.Drawing.Point(0, 0);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 160;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(160, 450);
            this.navBarControl.SmallImages = this.navBarSmallImages;
            this.navBarControl.TabIndex = 0;
            this.navBarControl.SelectedLinkChanged += new DevExpress.XtraNavBar.ViewInfo.NavBarSelectedLinkChangedEventHandler(this.navBarControl_SelectedLinkChanged);
            this.navBarControl.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControl_ActiveGroupChanged);
            // 
            // views1NavBarGroup
            // 
            this.views1NavBarGroup.Caption = "Grupa widoków nr 1";
            this.views1NavBarGroup.Expanded = true;
            this.views1NavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem4)});
            this.views1NavBarGroup.LargeImageIndex = 0;
            this.views1NavBarGroup.Name = "views1NavBarGroup";
            this.views1NavBarGroup.SmallImageIndex = 0;
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "Widok 1 / 1";
            this.navBarItem1.LargeImageIndex = 1;
            this.navBarItem1.Name = "navBarItem1";
            this.navBarItem1.SmallImageIndex = 1;
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "Widok 1 / 2";
            this.navBarItem2.LargeImageIndex = 2;
            this.navBarItem2.Name = "navBarItem2";
            this.navBarItem2.SmallImageIndex = 2;
            // 
            // navBarItem3
            // 
            this.navBarItem3.Caption = "Widok 1 / 3";
            this.navBarItem3.LargeImageIndex = 3;
            this.navBarItem3.Name = "navBarItem3";
            this.navBarItem3.SmallImageIndex = 3;
            // 
            // navBarItem4
            // 
            this.navBarItem4.Caption = "Widok 1 / 4";
            this.navBarItem4.LargeImageIndex = 4;
            this.navBarItem4.Name = "navBarItem4";
            this.navBarItem4.SmallImageIndex = 4;
            // 
            // views2NavBarGroup
            // 
            this.views2NavBarGroup.Caption = "Grupa widoków nr 2";
            this.views2NavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem5),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem6)});
            this.views2NavBarGroup.LargeImageIndex = 5;
            this.views2NavBarGroup.Name = "views2NavBarGroup";
            this.views2NavBarGroup.SmallImageIndex = 5;
            // 
            // navBarItem5
            // 
            this.navBarItem5.Caption = "Widok 2 / 1";
            this.navBarItem5.LargeImageIndex = 6;
            this.navBarItem5.Name = "navBarItem5";
            this.navBarItem5.SmallImageIndex = 6;
            // 
            // navBarItem6
            // 
            this.navBarItem6.Caption = "Widok 2 / 2";
            this.navBarItem6.LargeImageIndex = 7;
            this.navBarItem6.Name = "navBarItem6";
            this.navBarItem6.SmallImageIndex = 7;
            // 
            // navBarLargeImages
            // 
            this.navBarLargeImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("navBarLargeImages.ImageStream")));
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Mail_16x16, "Mail_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 0);
            this.navBarLargeImages.Images.SetKeyName(0, "Mail_16x16");
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Inbox_16x16, "Inbox_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 1);
            this.navBarLargeImages.Images.SetKeyName(1, "Inbox_16x16");
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Outbox_16x16, "Outbox_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 2);
            this.navBarLargeImages.Images.SetKeyName(2, "Outbox_16x16");
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Drafts_16x16, "Drafts_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 3);
            this.navBarLargeImages.Images.SetKeyName(3, "Drafts_16x16");
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Trash_16x16, "Trash_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 4);
            this.navBarLargeImages.Images.SetKeyName(4, "Trash_16x16");
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Organizer_16x16, "Organizer_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 5);
            this.navBarLargeImages.Images.SetKeyName(5, "Organizer_16x16");
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Calendar_16x16, "Calendar_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 6);
            this.navBarLargeImages.Images.SetKeyName(6, "Calendar_16x16");
            this.navBarLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Tasks_16x16, "Tasks_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 7);
            this.navBarLargeImages.Images.SetKeyName(7, "Tasks_16x16");
            // 
            // navBarSmallImages
            // 
            this.navBarSmallImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("navBarSmallImages.ImageStream")));
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Mail_16x16, "Mail_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 0);
            this.navBarSmallImages.Images.SetKeyName(0, "Mail_16x16");
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Inbox_16x16, "Inbox_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 1);
            this.navBarSmallImages.Images.SetKeyName(1, "Inbox_16x16");
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Outbox_16x16, "Outbox_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 2);
            this.navBarSmallImages.Images.SetKeyName(2, "Outbox_16x16");
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Drafts_16x16, "Drafts_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 3);
            this.navBarSmallImages.Images.SetKeyName(3, "Drafts_16x16");
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Trash_16x16, "Trash_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 4);
            this.navBarSmallImages.Images.SetKeyName(4, "Trash_16x16");
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Organizer_16x16, "Organizer_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 5);
            this.navBarSmallImages.Images.SetKeyName(5, "Organizer_16x16");
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Calendar_16x16, "Calendar_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 6);
            this.navBarSmallImages.Images.SetKeyName(6, "Calendar_16x16");
            this.navBarSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.Tasks_16x16, "Tasks_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 7);
            this.navBarSmallImages.Images.SetKeyName(7, "Tasks_16x16");
            // 
            // splitterControlVerticalMain
            // 
            this.splitterControlVerticalMain.Location = new System.Drawing.Point(160, 0);
            this.splitterControlVerticalMain.Name = "splitterControlVerticalMain";
            this.splitterControlVerticalMain.Size = new System.Drawing.Size(5, 450);
            this.splitterControlVerticalMain.TabIndex = 1;
            this.splitterControlVerticalMain.TabStop = false;
            // 
            // panelControlMainContainer
            // 
            this.panelControlMainContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMainContainer.Controls.Add(this.memoEditTestMessage);
            this.panelControlMainContainer.Controls.Add(this.labelControlTestLabel);
            this.panelControlMainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlMainContainer.Location = new System.Drawing.Point(165, 0);
            this.panelControlMainContainer.Name = "panelControlMainContainer";
            this.panelControlMainContainer.Size = new System.Drawing.Size(435, 450);
            this.panelControlMainContainer.TabIndex = 2;
            // 
            // labelControlTestLabel
            // 
            this.labelControlTestLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlTestLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControlTestLabel.Location = new System.Drawing.Point(0, 0);
            this.labelControlTestLabel.Name = "labelControlTestLabel";
            this.labelControlTestLabel.Size = new System.Drawing.Size(435, 26);
            this.labelControlTestLabel.TabIndex = 0;
            this.labelControlTestLabel.Text = "Tutaj będzie dynamicznie zmieniany widok (np. \"browser z edycją pokazywaną w oddzie" +
    "lnych kontrolkach lub oknach\")";
            // 
            // memoEditTestMessage
            // 
            this.memoEditTestMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditTestMessage.Location = new System.Drawing.Point(0, 26);
            this.memoEditTestMessage.Name = "memoEditTestMessage";
            this.memoEditTestMessage.Properties.ReadOnly = true;
            this.memoEditTestMessage.Size = new System.Drawing.Size(435, 424);
            this.memoEditTestMessage.TabIndex = 1;
            // 
            // TestMainControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlMainContainer);
            this.Controls.Add(this.splitterControlVerticalMain);
            this.Controls.Add(this.navBarControl);
            this.Name = "TestMainControl";
            this.Size = new System.Drawing.Size(600, 450);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarLargeImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarSmallImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMainContainer)).EndInit();
            this.panelControlMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTestMessage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup views1NavBarGroup;
        private DevExpress.Utils.ImageCollection navBarSmallImages;
        private DevExpress.Utils.ImageCollection navBarLargeImages;
        private DevExpress.XtraNavBar.NavBarGroup views2NavBarGroup;
        private DevExpress.XtraNavBar.NavBarItem navBarItem6;
        private DevExpress.XtraNavBar.NavBarItem navBarItem5;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraEditors.SplitterControl splitterControlVerticalMain;
        private DevExpress.XtraEditors.PanelControl panelControlMainContainer;
        private DevExpress.XtraEditors.MemoEdit memoEditTestMessage;
        private DevExpress.XtraEditors.LabelControl labelControlTestLabel;
    }
}
