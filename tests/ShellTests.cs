/*
 * Tests that drive the main form, as the views factory makes it, and the main control, reading
 * their private fields through reflection and pumping window messages so that start work, posted
 * callbacks and UI events run on the test thread. ShowMainForm shows the form and waits until the
 * status bar's first item has text, and the tests treat that as the sign that start work has
 * finished. Navigation is checked by setting nav bar groups and links from code and comparing the
 * status bar text with the caption of the view put in the sub-container. TestMainControlTests
 * builds a TestMainControl inside a plain form; xUnit makes a new instance for each test, so every
 * test gets a fresh form that Dispose closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using PELSANIA.RALSAVEL.OMS.Presentation.BusinessLogic.Common;
using PELSANIA.RALSAVEL.OMS.Presentation.Controls;
using PELSANIA.RALSAVEL.OMS.Presentation.Controls.Tests;
using PELSANIA.RALSAVEL.OMS.Presentation.Core.Controls;
using PELSANIA.RALSAVEL.OMS.Presentation.Core.Forms;
using PELSANIA.RALSAVEL.OMS.Presentation.Core.Helpers;
using Xunit;

namespace PELSANIA.RALSAVEL.OMS.Presentation.Tests
{
    /// <summary>
    /// The shell's jobs, through the main form that the views factory makes, shown on the display.
    /// </summary>
    public class ShellTests
    {
        #region Pomocnicze
        /// <summary>
        /// Only fields declared on the runtime type of owner are found, because reflection does not
        /// return private fields of base classes; a name that is not found makes GetField give
        /// null, and GetValue then throws NullReferenceException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Processes the window messages until the condition holds, for at most ten seconds.
        /// </summary>
        private static void PumpUntil(Func<bool> condition)
        {
            // The condition is polled between DoEvents calls, so it must become true through
            // messages handled on this thread or through work on other threads; the loop spins
            // without sleeping.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
            }

            // Checking once more after the loop turns a ten-second timeout into a failed test
            // instead of a silent return.
            Assert.True(condition());
        }

        /// <summary>
        /// The main form as the program starts it, once Shown has run its start work.
        /// </summary>
        private static Form ShowMainForm()
        {
            Form form = new MZBViewsFactory().CreateMainForm();
            form.Show();
            // An empty status text means start work has not yet filled the status bar.
            PumpUntil(() => StatusText(form) != "");
            return form;
        }

        private static string StatusText(Form form)
        {
            RibbonStatusBar statusBar = Field<RibbonStatusBar>(form, "ribbonStatusBar");
            // A null text is turned into an empty string, so the waits in ShowMainForm and the
            // start test can compare it with "".
            return statusBar.Items[0].Text ?? "";
        }

        private static string ViewCaption(MainControl mainControl)
        {
            PanelControl subContainer = Field<PanelControl>(mainControl, "panelControlMainSubContainer");
            // Null means no view has been placed yet; otherwise the Text of the first child of the
            // first control in the sub-container is returned, the value the tests compare with the
            // section name.
            return subContainer.Controls.Count == 0 ? null : subContainer.Controls[0].Controls[0].Text;
        }

        /// <summary>
        /// Claims every Escape key as handled, so the form's key handling can be seen to stop at
        /// the view; any other key is reported unhandled.
        /// </summary>
        private class EscapeHandlingView : BaseUserControl
        {
            public override bool HandleOnKeyDown(KeyEventArgs e)
            {
                return e.KeyCode == Keys.Escape;
            }
        }
        #endregion

        [Fact]
        public void StartShowsDbServersSectionAndDestroysSplash()
        {
            Form form = new MZBViewsFactory().CreateMainForm();
            AppLoadingSplashScreen splash = null;
            // The splash field is read before Show and polled until it is set, so the splash
            // exists before the form is shown in this first run.
            PumpUntil(() => (splash = Field<AppLoadingSplashScreen>(form, "splashScreen")) != null);
            form.Show();

            // The splash must be disposed once start work ends, and the default section then shows
            // in both the status bar and the view.
            PumpUntil(() => splash.IsDisposed);
            Assert.Equal("Serwery baz danych", StatusText(form));
            Assert.Equal("Serwery baz danych", ViewCaption(Field<MainControl>(form, "mainControl")));
            form.Close();

            // With the pool's threads busy, the splash is made only after the form is shown, and is still closed.
            int maxWorkers, maxIo, freeWorkers, freeIo;
            ThreadPool.GetMaxThreads(out maxWorkers, out maxIo);
            ManualResetEvent release = new ManualResetEvent(false);
            // SetMaxThreads fails and returns false when asked for fewer workers than processors,
            // so the processor count is the lowest limit it accepts.
            Assert.True(ThreadPool.SetMaxThreads(Environment.ProcessorCount, maxIo));
            try
            {
                // Sixteen items that block on release fill every worker as long as the worker
                // limit, the processor count, is 16 or less.
                for (int i = 0; i < 16; i++)
                {
                    ThreadPool.QueueUserWorkItem(state => release.WaitOne());
                }

                // Waits until no worker is free, so any start work queued to the pool can only run
                // once the blockers are released.
                PumpUntil(() => { ThreadPool.GetAvailableThreads(out freeWorkers, out freeIo); return freeWorkers <= 0; });
                form = new MZBViewsFactory().CreateMainForm();
                // A dedicated thread, not a pool thread, releases the blockers after 500 ms,
                // because no pool worker is free to do it.
                new Thread(() => { Thread.Sleep(500); release.Set(); }).Start();
                form.Show();
                PumpUntil(() => StatusText(form) != "");
                // The extra second gives a splash made late time to appear before the check that
                // none is left open.
                Thread.Sleep(1000);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is AppLoadingSplashScreen && !f.IsDisposed);
                form.Close();
            }
            finally
            {
                // Releasing the blockers and restoring the limit in finally keeps later tests from
                // being starved of pool threads even when an assertion fails.
                release.Set();
                ThreadPool.SetMaxThreads(maxWorkers, maxIo);
            }
        }

        [Fact]
        public void SelectingLinksSwitchesViewAndStatusBar()
        {
            Form form = ShowMainForm();
            MainControl mainControl = Field<MainControl>(form, "mainControl");
            NavBarControl navBar = Field<NavBarControl>(mainControl, "navBarControl");
            NavBarGroup configuration = navBar.Groups[0];
            Control dbServersView = Field<PanelControl>(mainControl, "panelControlMainSubContainer").Controls[0];

            // Setting SelectedLink from code raises the nav bar's link event, so the third link of
            // the first group switches the section at once.
            configuration.SelectedLink = configuration.ItemLinks[2];
            Assert.Equal("Harmonogram", StatusText(form));
            Assert.Equal("Harmonogram", ViewCaption(mainControl));

            // A group without a selected link leaves the section as it is.
            navBar.ActiveGroup = navBar.Groups[1];
            Assert.Equal("Harmonogram", StatusText(form));
            navBar.Groups[1].SelectedLink = navBar.Groups[1].ItemLinks[1];
            Assert.Equal("Użytkownicy on-line", ViewCaption(mainControl));

            // Back in a group that kept its selection, its section returns.
            navBar.ActiveGroup = configuration;
            Assert.Equal("Harmonogram", StatusText(form));
            configuration.SelectedLink = configuration.ItemLinks[0];
            // The database servers view from start is the same object again, so switching back
            // reuses it rather than building a new one.
            Assert.Same(dbServersView, Field<PanelControl>(mainControl, "panelControlMainSubContainer").Controls[0]);

            Assert.False(Field<NavBarItem>(mainControl, "permissionsNavBarItem").Visible);
            form.Close();
        }

        [Fact]
        public void EscapeReachesViewFirstAndUnhandledClosesForm()
        {
            Form form = ShowMainForm();
            // OnKeyDown is protected and called through reflection, so the form's own key handling
            // runs without sending a real key message.
            MethodInfo onKeyDown = form.GetType().GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            object holder = Field<MainControl>(form, "mainControl").MainControls;
            FieldInfo currentView = holder.GetType().GetField("currentView", BindingFlags.NonPublic | BindingFlags.Instance);
            BarItem exitItem = Field<BarItem>(form, "exitAppBarButtonItem");
            Assert.Equal("Koniec pracy programu (Esc)", exitItem.Hint);

            object view = currentView.GetValue(holder);
            // Swapping the holder's current view for one that handles Escape shows that the view
            // is asked first and that a handled key keeps the form open.
            currentView.SetValue(holder, new EscapeHandlingView());
            onKeyDown.Invoke(form, new object[] { new KeyEventArgs(Keys.Escape) });
            Assert.False(form.IsDisposed);

            currentView.SetValue(holder, view);
            // With the original view back, Escape goes unhandled and closes the form; the close is
            // awaited by pumping until the form is disposed.
            onKeyDown.Invoke(form, new object[] { new KeyEventArgs(Keys.Escape) });
            PumpUntil(() => form.IsDisposed);
        }

        [Fact]
        public void AboutItemTooltipCarriesFileVersion()
        {
            Form form = ShowMainForm();
            // The version comes from the form's own assembly, so the hint must quote that
            // assembly's file version.
            string fileVersion = ((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(form.GetType().Assembly, typeof(AssemblyFileVersionAttribute))).Version;

            Assert.Contains(fileVersion, Field<BarItem>(form, "aboutBarButtonItem").Hint);
            form.Close();
        }

        [Fact]
        public void LargeIconsItemSwitchesNavBarIcons()
        {
            Form form = ShowMainForm();
            MainControl mainControl = Field<MainControl>(form, "mainControl");
            BarCheckItem largeIcons = Field<BarCheckItem>(form, "useLargeNavBarIconsBarCheckItem");
            // The large icons item starts checked, and each change of Checked is passed on to the
            // main control's property in both directions.
            Assert.True(largeIcons.Checked);

            largeIcons.Checked = false;
            Assert.False(mainControl.UseLargeNavBarIconsBar);
            largeIcons.Checked = true;
            Assert.True(mainControl.UseLargeNavBarIconsBar);
            form.Close();
        }

        /// <summary>
        /// The setting is read from the configuration file, which a domain reads once: each value gets
        /// a domain of its own.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SkinGallerySettingShowsGalleryOrHidesViewPage(bool showSkinGallery)
        {
            string configurationFile = Path.GetTempFileName();
            // bool's ToString writes True or False, so the setting is written as value="True" or
            // value="False" under appSettings.
            File.WriteAllText(configurationFile, "<configuration><appSettings><add key=\"ShowSkinGallery\" value=\"" + showSkinGallery + "\" /></appSettings></configuration>");
            // ApplicationBase is the current directory so the new domain loads the same
            // assemblies, while ConfigurationFile points it at the temporary file.
            AppDomain domain = AppDomain.CreateDomain("ShowSkinGallery", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = configurationFile });
            try
            {
                domain.SetData("ShowSkinGallery", showSkinGallery);
                // The setting travels by SetData, and a static method is used so the delegate has
                // no target object to carry into the other domain.
                domain.DoCallBack(CheckSkinGallerySetting);
            }
            finally
            {
                // Unloading the domain before deleting the file releases whatever the domain
                // holds; both run even when the check fails.
                AppDomain.Unload(domain);
                File.Delete(configurationFile);
            }
        }

        private static void CheckSkinGallerySetting()
        {
            bool showSkinGallery = (bool)AppDomain.CurrentDomain.GetData("ShowSkinGallery");
            Form form = ShowMainForm();
            RibbonGalleryBarItem gallery = Field<RibbonGalleryBarItem>(form, "ribbonGalleryBarItem");
            // GalleryItems is read through a non-public property, and a count above zero means the
            // gallery was filled with skins.
            int skins = ((System.Collections.ICollection)gallery.GetType().GetProperty("GalleryItems", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(gallery)).Count;

            // With the setting on, the gallery is filled, the banner hidden and the view page
            // shown; with it off, each of these is reversed.
            Assert.Equal(showSkinGallery, skins > 0);
            Assert.Equal(!showSkinGallery, Field<BannerControl>(form, "bannerControl").Visible);
            Assert.Equal(showSkinGallery, Field<RibbonPage>(form, "ribbonPageView").Visible);
            form.Close();
        }

        [Fact]
        public void HolderWithoutRibbonControlsShowsSectionAfterInitActions()
        {
            // The main control is made on its own, without the main form or its ribbon, to check
            // it works without ribbon controls.
            MainControl mainControl = new MainControl();

            // Before InitActions no view exists to take the key, so Escape is reported unhandled
            // and the sub-container is empty.
            Assert.False(mainControl.HandleOnKeyDown(new KeyEventArgs(Keys.Escape)));
            Assert.Null(ViewCaption(mainControl));
            mainControl.MainControls.InitActions();
            Assert.Equal("Serwery baz danych", ViewCaption(mainControl));
            mainControl.Dispose();
        }
    }

    /// <summary>
    /// TestMainControl's log of the navigation events and its nav pane tied to the splitter.
    /// </summary>
    public class TestMainControlTests : IDisposable
    {
        private readonly Form form = new Form { Width = 700, Height = 500 };
        private readonly TestMainControl testMainControl = new TestMainControl { Dock = DockStyle.Fill };
        private readonly NavBarControl navBar;

        public TestMainControlTests()
        {
            this.form.Controls.Add(this.testMainControl);
            // Showing the form and pumping messages once lets the control lay out and log its
            // start before any test reads it.
            this.form.Show();
            Application.DoEvents();
            this.navBar = (NavBarControl)typeof(TestMainControl).GetField("navBarControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.testMainControl);
        }

        public void Dispose()
        {
            this.form.Close();
        }

        private string[] MemoLines()
        {
            MemoEdit memo = (MemoEdit)typeof(TestMainControl).GetField("memoEditTestMessage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.testMainControl);
            // Empty entries are dropped, so a trailing line break adds no empty line to the
            // result.
            return memo.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void MemoLogsStartAndGroupChange()
        {
            // Start logs two lines, one for the first group and one for its first view; switching
            // to the second group appends the same pair for that group.
            Assert.Equal(new[] { "1 - 0 - Grupa widoków nr 1", "1 - 1 - Widok 1 / 1" }, this.MemoLines());

            this.navBar.ActiveGroup = this.navBar.Groups[1];
            Assert.Equal(new[] { "1 - 0 - Grupa widoków nr 1", "1 - 1 - Widok 1 / 1", "2 - 1 - Grupa widoków nr 2", "2 - 2 - Widok 2 / 1" }, this.MemoLines());
        }

        [Fact]
        public void GroupWithoutLinksLogsOnlyItsCaption()
        {
            NavBarGroup emptyGroup = new NavBarGroup { Caption = "Pusta" };
            // A group added at runtime has no item links, so activating it can select nothing.
            this.navBar.Groups.Add(emptyGroup);

            this.navBar.ActiveGroup = emptyGroup;
            // Only the caption line is logged, as the third line after the two start lines, and
            // the group's selection stays empty.
            Assert.Equal("2 - 1 - Pusta", this.MemoLines()[2]);
            Assert.Null(emptyGroup.SelectedLink);
        }

        [Fact]
        public void DraggedNarrowNavPaneCollapsesAndWiderExpands()
        {
            // A width of 60 is narrow enough to collapse the pane, which then takes a width below
            // 60.
            this.navBar.Width = 60;
            Application.DoEvents();
            Assert.Equal(NavPaneState.Collapsed, this.navBar.OptionsNavPane.NavPaneState);
            Assert.True(this.navBar.Width < 60);

            // Widening to 180 expands the pane again and records 180 as the expanded width.
            this.navBar.Width = 180;
            Application.DoEvents();
            Assert.Equal(NavPaneState.Expanded, this.navBar.OptionsNavPane.NavPaneState);
            Assert.Equal(180, this.navBar.OptionsNavPane.ExpandedWidth);
            Assert.Equal(180, this.navBar.Width);

            // While a change is being processed, a re-entering call changes nothing.
            bool isProcessing = true;
            this.navBar.OptionsNavPane.ExpandedWidth = 50;
            // With the flag already set, the call leaves the state Expanded although ExpandedWidth
            // is only 50, and does not replace 50 with the current width of 180.
            this.navBar.EnsureNavPaneState(ref isProcessing);
            Assert.Equal(NavPaneState.Expanded, this.navBar.OptionsNavPane.NavPaneState);
            Assert.Equal(50, this.navBar.OptionsNavPane.ExpandedWidth);
        }
    }
}
