/*
 * The application's main ribbon window. Building it queues a splash screen on a thread-pool
 * thread, creates the designer controls, then fills the content panel with a MainControl that is
 * given the ribbon, status bar and application menu through a RibbonControlsHolder. The first
 * Shown event waits for the splash to be stored, closes it, and only then calls InitActions on the
 * hosted control. A launcher option chooses between showing the skin gallery with the banner
 * hidden, or hiding the view page and the expand/collapse button. Because KeyPreview is set,
 * keystrokes reach MainControl first and go to the base form only when it does not handle them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Helpers;
using DevExpress.Skins;
using PELSANIA.RALSAVEL.OMS.Common.Helpers;
using PELSANIA.RALSAVEL.OMS.Presentation.Controls;
using PELSANIA.RALSAVEL.OMS.Presentation.Core.Forms;
using PELSANIA.RALSAVEL.OMS.Presentation.Core.Helpers;
using PELSANIA.RALSAVEL.OMS.Presentation.Core.BusinessLogic.Common;

namespace PELSANIA.RALSAVEL.OMS.Presentation.Forms
{
    public class MainForm : RibbonForm
    {
        #region Fields

        /// <summary>
        /// Created in InitializeControls during construction; OnKeyDown, Form_Shown and the
        /// check-item handler all dereference it.
        /// </summary>
        private MainControl mainControl;
        /// <summary>
        /// Written by the thread-pool thread through the ref parameter of ShowSplash in
        /// RunShowSplash, and read and cleared on the UI thread in DestroySplash.
        /// </summary>
        private AppLoadingSplashScreen splashScreen = null;
        /// <summary>
        /// Readonly and initialised to true, so the splash is queued on every start and torn down
        /// on the first Shown.
        /// </summary>
        private readonly bool useSplashScreen = true;

        #endregion Fields

        #region Methods

        /// <summary>
        /// InitializeControls must run first, because InitSkinGallery uses the gallery item,
        /// banner, ribbon and page that InitializeComponent creates inside it.
        /// </summary>
        public MainForm()
        {
            this.InitializeControls();
            this.InitSkinGallery();
        }

        private void InitSkinGallery()
        {
            // With the option on, the gallery is filled and the banner hidden. Otherwise the Widok
            // page, which holds the gallery, is hidden along with the ribbon's expand/collapse
            // button.
            if (Common.BusinessLogic.ApplicationLaunching.ApplicationLauncherVeryAdvancedOption.ShowSkinGallery)
            {
                SkinHelper.InitSkinGallery(ribbonGalleryBarItem, true);
                this.bannerControl.Visible = false;
            }
            else
            {
                this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
                this.ribbonPageView.Visible = false;
            }
        }

        #region From Load Helpers

        private void Form_Shown(object sender, EventArgs e)
        {
            // Unsubscribing makes the splash teardown and InitActions run once, even if Shown is
            // raised again.
            this.Shown -= this.Form_Shown;
            if (this.useSplashScreen)
            {
                this.DestroySplash();
                //bring form to front, for some reason application looses focus after invoking the dialog
                this.TopMost = true;
                this.TopMost = false;
            }

            // Runs only after the splash is closed and the form is on screen.
            this.mainControl.MainControls.InitActions();
        }

        private void RunShowSplash(object state)
        {
            // The state is the text passed to QueueUserWorkItem; the as-cast yields null for any
            // non-string state.
            string splashComment = state as string;
            AppLoadingSplashScreen.ShowSplash(ref this.splashScreen, false, splashComment);
        }

        private void DestroySplash()
        {
            // The pool thread may store the splash only after the form is shown: wait for it, or
            // that splash would never be closed.
            System.Threading.SpinWait.SpinUntil(() => System.Threading.Volatile.Read(ref this.splashScreen) != null);
            if (this.splashScreen != null)
            {
                this.splashScreen.DestroySplash();
                // Cleared once closed; only the first Shown calls this.
                this.splashScreen = null;
            }
        }

        #endregion From Load Helpers

        #region Initialization
        
        private void InitializeControls()
        {
            if (this.useSplashScreen)
            {
                // Queued before InitializeComponent so the splash can appear while the controls
                // are still being built; the Polish text is handed to RunShowSplash as its state.
                System.Threading.ThreadPool.QueueUserWorkItem(this.RunShowSplash, "Trwa uruchamianie aplikacji ...");//run the splash screen...
            }

            this.InitializeComponent();
            this.Icon = CommonViewsFactory.MainIcon; 

            DXCommonExtensions.DisableF10KeyForMenu(this.ribbon);

            // - add shortcut for the "exit" application button
            this.exitAppBarButtonItem.ItemShortcut = DXCommonExtensions.GetItemShortcut(Keys.Escape);
            DXCommonExtensions.SetBarItemSuperTipWithItemShortcut(this.exitAppBarButtonItem, "{0}", "Koniec pracy programu");

            // Subscribed in code rather than in the designer; the handler removes itself on its
            // first call.
            this.Shown += new EventHandler(Form_Shown);

            // The holder gives MainControl the form's ribbon, status bar and application menu
            // instead of letting it create its own.
            this.mainControl = new MainControl(
                new RibbonControlsHolder(this.ribbon, this.ribbonStatusBar, this.applicationMenu))
                {
                    Dock = DockStyle.Fill
                };

            this.mainControlContainer.Controls.Add(this.mainControl);

            // The check item starts from the control's current setting, and its CheckedChanged
            // handler writes later changes back to the control.
            this.useLargeNavBarIconsBarCheckItem.Checked = this.mainControl.UseLargeNavBarIconsBar;

            // The about item's tooltip shows the assembly file version. The item is linked into
            // the page header as well as the application menu.
            this.ribbon.SetBarItemSuperTipWithItemShortcutByInvoke(this.aboutBarButtonItem, "{0}", AssemblyHelper.GetAssemblyFileVersionDescription());
            this.ribbon.PageHeaderItemLinks.Add(this.aboutBarButtonItem);

        }

        #endregion Initialization

        private void exitAppBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void aboutBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            AboutForm.ShowAboutBox();
        }

        private void useLargeNavBarIconsBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.mainControl.UseLargeNavBarIconsBar = this.useLargeNavBarIconsBarCheckItem.Checked;
        }

        /// <summary>
        /// MainControl.HandleOnKeyDown returns true when it consumed the key, which stops the base
        /// form from processing it.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!this.mainControl.HandleOnKeyDown(e))
            {
                base.OnKeyDown(e);
            }
        }

        #endregion Methods

        #region Components

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLook;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem;
        private DevExpress.Utils.ImageCollection ribbonSmallImages;
        private DevExpress.Utils.ImageCollection ribbonLargeImages;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
        private DevExpress.XtraBars.BarButtonItem exitAppBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem aboutBarButtonItem;
        private DevExpress.XtraBars.BarCheckItem useLargeNavBarIconsBarCheckItem;
        private DevExpress.XtraEditors.PanelControl mainControlContainer;
        private PELSANIA.RALSAVEL.OMS.Presentation.Core.Controls.BannerControl bannerControl;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is null unless the designer added components to it, hence
            // the check before disposing.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu();
            this.aboutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.exitAppBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonSmallImages = new DevExpress.Utils.ImageCollection();
            this.ribbonGalleryBarItem = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.useLargeNavBarIconsBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonLargeImages = new DevExpress.Utils.ImageCollection();
            this.ribbonPageView = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupLook = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.mainControlContainer = new DevExpress.XtraEditors.PanelControl();
            this.bannerControl = new PELSANIA.RALSAVEL.OMS.Presentation.Core.Controls.BannerControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonSmallImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonLargeImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainControlContainer)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu;
            this.ribbon.ApplicationButtonText = "System";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Images = this.ribbonSmallImages;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbonGalleryBarItem,
            this.exitAppBarButtonItem,
            this.aboutBarButtonItem,
            this.useLargeNavBarIconsBarCheckItem});
            this.ribbon.LargeImages = this.ribbonLargeImages;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageView});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(680, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // applicationMenu
            // 
            this.applicationMenu.ItemLinks.Add(this.aboutBarButtonItem);
            this.applicationMenu.ItemLinks.Add(this.exitAppBarButtonItem);
            this.applicationMenu.Name = "applicationMenu";
            this.applicationMenu.Ribbon = this.ribbon;
            // 
            // aboutBarButtonItem
            // 
            this.aboutBarButtonItem.Caption = "Informacje";
            this.aboutBarButtonItem.Id = 3;
            this.aboutBarButtonItem.ImageIndex = 1;
            this.aboutBarButtonItem.LargeImageIndex = 1;
            this.aboutBarButtonItem.Name = "aboutBarButtonItem";
            this.aboutBarButtonItem.ItemClick += new ItemClickEventHandler(this.aboutBarButtonItem_ItemClick);
            // 
            // exitAppBarButtonItem
            // 
            this.exitAppBarButtonItem.Caption = "Koniec pracy";
            this.exitAppBarButtonItem.Id = 2;
            this.exitAppBarButtonItem.ImageIndex = 0;
            this.exitAppBarButtonItem.LargeImageIndex = 0;
            this.exitAppBarButtonItem.Name = "exitAppBarButtonItem";
            this.exitAppBarButtonItem.ItemClick += new ItemClickEventHandler(this.exitAppBarButtonItem_ItemClick);
            // 
            // ribbonSmallImages
            // 
            this.ribbonSmallImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonSmallImages.ImageStream")));
            this.ribbonSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.anal_exit_16x16, "anal_exit_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 0);
            this.ribbonSmallImages.Images.SetKeyName(0, "anal_exit_16x16");
            this.ribbonSmallImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.informacja_16x16, "informacja_16x16", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 1);
            this.ribbonSmallImages.Images.SetKeyName(1, "informacja_16x16");
            // 
            // ribbonGalleryBarItem
            // 
            this.ribbonGalleryBarItem.Caption = "Wybór wyglądu";
            this.ribbonGalleryBarItem.Id = 1;
            this.ribbonGalleryBarItem.Name = "ribbonGalleryBarItem";
            // 
            // useLargeNavBarIconsBarCheckItem
            // 
            this.useLargeNavBarIconsBarCheckItem.Caption = "Duże ikony";
            this.useLargeNavBarIconsBarCheckItem.Id = 4;
            this.useLargeNavBarIconsBarCheckItem.Name = "useLargeNavBarIconsBarCheckItem";
            this.useLargeNavBarIconsBarCheckItem.CheckedChanged += new ItemClickEventHandler(this.useLargeNavBarIconsBarCheckItem_CheckedChanged);
            // 
            // ribbonLargeImages
            // 
            this.ribbonLargeImages.ImageSize = new System.Drawing.Size(32, 32);
            this.ribbonLargeImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonLargeImages.ImageStream")));
            this.ribbonLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.anal_exit_32x32, "anal_exit_32x32", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 0);
            this.ribbonLargeImages.Images.SetKeyName(0, "anal_exit_32x32");
            this.ribbonLargeImages.InsertImage(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources.informacja_32x32, "informacja_32x32", typeof(global::PELSANIA.RALSAVEL.OMS.Presentation.Properties.Resources), 1);
            this.ribbonLargeImages.Images.SetKeyName(1, "informacja_32x32");
            // 
            // ribbonPageView
            // 
            this.ribbonPageView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupLook});
            this.ribbonPageView.Name = "ribbonPageView";
            this.ribbonPageView.Text = "Widok";
            // 
            // ribbonPageGroupLook
            // 
            this.ribbonPageGroupLook.ItemLinks.Add(this.ribbonGalleryBarItem);
            this.ribbonPageGroupLook.ItemLinks.Add(this.useLargeNavBarIconsBarCheckItem);
            this.ribbonPageGroupLook.Name = "ribbonPageGroupLook";
            this.ribbonPageGroupLook.Text = "Wygląd";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 568);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(680, 31);
            // 
            // mainControlContainer
            // 
            this.mainControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mainControlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainControlContainer.Location = new System.Drawing.Point(0, 202);
            this.mainControlContainer.Name = "mainControlContainer";
            this.mainControlContainer.Size = new System.Drawing.Size(680, 366);
            this.mainControlContainer.TabIndex = 1;
            // 
            // bannerControl
            // 
            this.bannerControl.Appearance.BackColor = System.Drawing.Color.White;
            this.bannerControl.Appearance.Options.UseBackColor = true;
            this.bannerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.bannerControl.Location = new System.Drawing.Point(0, 144);
            this.bannerControl.Name = "bannerControl";
            this.bannerControl.Size = new System.Drawing.Size(680, 58);
            this.bannerControl.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 599);
            this.Controls.Add(this.mainControlContainer);
            this.Controls.Add(this.bannerControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(690, 490);
            this.Name = "MainForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Moduł Zarządzania Biurem Syvafen RALSAVEL";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonSmallImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonLargeImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainControlContainer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion Components

    }
}
