/*
 * Runs MemoryCleaner, hosted on its own form, against a copy of sleep named SLDWORKS so that the
 * process can be found by name. The tests read the usage labels, progress bar and threshold box by
 * reflection. They wait for the monitor's updates by pumping messages. Dispose closes the host,
 * kills the process if one was started and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ElneRen.Tests
{
    /// <summary>MemoryCleaner against a small program that runs under the name SLDWORKS.</summary>
    public class MemoryCleanerTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ElneRenTests_" + Guid.NewGuid().ToString("N"));
        private readonly MemoryCleaner cleaner = new MemoryCleaner();
        private readonly Form host;
        private Process solidWorks;

        public MemoryCleanerTests() { host = Ui.Host(cleaner); }

        public void Dispose()
        {
            host.Dispose();
            // solidWorks stays null in tests that never start it; killing it keeps an SLDWORKS
            // process from reaching later tests.
            if (solidWorks != null) { solidWorks.Kill(); solidWorks.WaitForExit(); }
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        private void StartSolidWorks()
        {
            Directory.CreateDirectory(folder);
            string program = Path.Combine(folder, "SLDWORKS");
            // The process name comes from the executable's file name, so the copy is what
            // GetProcessesByName("SLDWORKS") finds.
            File.Copy("/bin/sleep", program);
            solidWorks = Process.Start(program, "120");
            Assert.True(Ui.WaitFor(() => Process.GetProcessesByName("SLDWORKS").Length > 0));
        }

        private Label Usage => Ui.Field<Label>(cleaner, "lblCurrentUsage");
        private Label Warning => Ui.Field<Label>(cleaner, "lblLimitWarning");
        private Label LastAction => Ui.Field<Label>(cleaner, "lblLastAction");
        private ProgressBar Bar => Ui.Field<ProgressBar>(cleaner, "pbRamUsage");

        [Fact]
        public void MonitorShowsNotRunningOrTheUsageAgainstTheChosenLimit()
        {
            Assert.True(Ui.WaitFor(() => Usage.Text == "-", 5000));
            Assert.Equal(Lang.MemoryCleanerSWNotRunning, Warning.Text);
            Assert.True(Warning.Visible);

            StartSolidWorks();
            Assert.True(Ui.WaitFor(() => Usage.Text.EndsWith(" GB"), 5000));
            Assert.False(Warning.Visible);
            // The default limit gives a maximum of 400 and "2 GB" gives 200, which fits 100 units
            // per gigabyte: 4 GB gives 400.
            Assert.Equal(400, Bar.Maximum);

            Ui.Field<ComboBox>(cleaner, "cmbThreshold").SelectedItem = "2 GB";
            Assert.Equal(200, Bar.Maximum);
        }

        [Fact]
        public void CleanNowTrimsSolidWorksAndSaysWhenOrChangesNothingWithoutIt()
        {
            // With no SLDWORKS process, a click leaves the last-action label at the ready text.
            Ui.Click(cleaner, "btnCleanNow");
            Assert.Equal(Lang.ExporterReadyStatus, LastAction.Text);

            StartSolidWorks();
            Ui.Click(cleaner, "btnCleanNow");
            // The template is filled with a pattern for a HH:mm:ss time and must end with "
            // (Manual)".
            Assert.Matches("^" + string.Format(Lang.MemoryCleanerCleanedTemplate, @"\d\d:\d\d:\d\d") + @" \(Manual\)$", LastAction.Text);
            Assert.Equal(System.Drawing.Color.ForestGreen, LastAction.ForeColor);
        }

        [Fact]
        public void AutoCleanCleansOnceWhenUsageStaysAtTheLimit()
        {
            StartSolidWorks();
            // Under Mono the usage reads 0 GB, so a 0 GB limit is reached and stays reached after trimming.
            ComboBox limit = Ui.Field<ComboBox>(cleaner, "cmbThreshold");
            // "0 GB" is not among the choices, so it is added. Auto-clean is ticked before the
            // limit is chosen, and choosing it cleans straight away, with no wait before the
            // check.
            limit.Items.Add("0 GB");
            Ui.Field<CheckBox>(cleaner, "chkAutoClean").Checked = true;
            limit.SelectedItem = "0 GB";
            Assert.Matches(@" \(Auto\)$", LastAction.Text);
            Assert.False(Warning.Visible);
        }
    }
}
