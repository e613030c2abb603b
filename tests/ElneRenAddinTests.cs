/*
 * Runs the add-in against this program's SldWorks class and reads its private window, menus and
 * taskPanes fields by name. xUnit makes a new instance for each test, so every test gets its own
 * NewInstall, host and connected add-in. Dispose disconnects the add-in before disposing the
 * window and the install. Menu clicks go through ClickMenu, whose recorded dialog titles show
 * which dialog, if any, appeared.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace ElneRen.Tests
{
    /// <summary>The add-in as the SolidWorks stand-in loads it: its menu, task panes and registration.</summary>
    public class ElneRenAddinTests : IDisposable
    {
        private readonly NewInstall install = new NewInstall();
        private readonly SldWorks sw = new SldWorks();
        private readonly ElneRenAddin addin = new ElneRenAddin();

        public ElneRenAddinTests() { addin.ConnectToSW(sw, 7); }

        public void Dispose()
        {
            // Disconnecting first deletes the panes while their tab control still exists. After an
            // explicit disconnect in a test, this call finds both fields null.
            addin.DisconnectFromSW();
            Ui.Field<Form>(sw, "window").Dispose();
            install.Dispose();
        }

        private TabControl TaskPanes => Ui.Field<TabControl>(sw, "taskPanes");

        /// <summary>
        /// The first menu is ElneRen Tools, the only menu the add-in adds.
        /// </summary>
        private ToolStripItemCollection MenuItems => ((ToolStripMenuItem)Ui.Field<MenuStrip>(sw, "menus").Items[0]).DropDownItems;

        /// <summary>Clicks an item of the ElneRen Tools menu; every dialog it opens is recorded and cancelled.</summary>
        private string[] ClickMenu(string item)
        {
            using (Dialogs dialogs = new Dialogs(DialogResult.Cancel))
            {
                // Single fails if the title is missing or appears twice. PerformClick runs the
                // callback that was named in AddMenuItem5.
                MenuItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
                return dialogs.Messages.ToArray();
            }
        }

        [Fact]
        public void ConnectAddsTheElneRenToolsMenuWithFourItems()
        {
            Assert.Equal(Lang.ElneRenTools, Ui.Field<MenuStrip>(sw, "menus").Items[0].Text);
            Assert.Equal(new[] { Lang.PropsSyncButtonTitle, Lang.MemoryCleanerButtonTitle, Lang.SettingsTitleLicense, Lang.AboutButtonTitle },
                MenuItems.Cast<ToolStripItem>().Select(i => i.Text));
        }

        [Fact]
        public void OnATrialPropsSyncOpensOnceAsATaskPaneOnTheHostsSldWorks()
        {
            // No dialog on a fresh install means the trial let PropsSync through.
            Assert.Empty(ClickMenu(Lang.PropsSyncButtonTitle));
            PropsSync propsSync = (PropsSync)TaskPanes.TabPages[0].Controls[0];
            Assert.Same(sw, propsSync.SwApp);

            // A second click adds no tab and only selects the existing one.
            ClickMenu(Lang.PropsSyncButtonTitle);
            Assert.Equal(1, TaskPanes.TabCount);
            Assert.Same(propsSync, TaskPanes.SelectedTab.Controls[0]);
        }

        [Fact]
        public void OnATrialMemoryCleanerOpensAsATaskPane()
        {
            Assert.Empty(ClickMenu(Lang.MemoryCleanerButtonTitle));
            Assert.IsType<MemoryCleaner>(TaskPanes.SelectedTab.Controls[0]);
        }

        [Fact]
        public void AfterTheTrialAToolShowsTheLicenseFormAndOpensNothingWithoutActivation()
        {
            // Sets the install date fifteen days back. The test then expects the licence dialog
            // each time; the cancel leaves it unauthenticated, so neither tool opens.
            NewInstall.SetInstallDate(DateTime.Now.AddDays(-15));
            Assert.Equal(new[] { Lang.ElneRenLicenseManager }, ClickMenu(Lang.PropsSyncButtonTitle));
            Assert.Equal(new[] { Lang.ElneRenLicenseManager }, ClickMenu(Lang.MemoryCleanerButtonTitle));
            Assert.Equal(0, TaskPanes.TabCount);
        }

        [Fact]
        public void LicenseStatusAndAboutOpenTheirDialogs()
        {
            // The licence item opens its dialog even during the trial, without going through
            // LicenseGate.
            Assert.Equal(new[] { Lang.ElneRenLicenseManager }, ClickMenu(Lang.SettingsTitleLicense));
            Assert.Equal(new[] { Lang.AboutTitleText }, ClickMenu(Lang.AboutButtonTitle));
        }

        [Fact]
        public void DisconnectDeletesTheTaskPanes()
        {
            ClickMenu(Lang.PropsSyncButtonTitle);
            ClickMenu(Lang.MemoryCleanerButtonTitle);
            Assert.Equal(2, TaskPanes.TabCount);
            addin.DisconnectFromSW();
            Assert.Equal(0, TaskPanes.TabCount);
        }

        [Fact]
        public void RegisterWritesTheSolidWorksKeysAndUnregisterRemovesThem()
        {
            string guid = typeof(ElneRenAddin).GUID.ToString("B");
            // The keys are spelled out here, so any change to ADDIN_KEY or STARTUP_KEY must also
            // be made in this line.
            string addinKey = @"SOFTWARE\SolidWorks\Addins\" + guid, startupKey = @"Software\SolidWorks\AddInsStartup\" + guid;
            ElneRenAddin.RegisterFunction(typeof(ElneRenAddin));
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(addinKey))
                {
                    Assert.Equal(1, key.GetValue(null));
                    Assert.Equal(Lang.ElneRenTools, key.GetValue("Title"));
                }
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(startupKey)) Assert.Equal(1, key.GetValue(null));
            }
            finally { ElneRenAddin.UnregisterFunction(typeof(ElneRenAddin)); }
            Assert.Null(Registry.LocalMachine.OpenSubKey(addinKey));
            Assert.Null(Registry.CurrentUser.OpenSubKey(startupKey));
        }
    }
}
