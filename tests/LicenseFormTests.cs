/*
 * Drives LicenseForm on a fresh install made by NewInstall, reading its private controls by
 * reflection through Ui.Field. It covers the empty start state, Activate with a blank box and with
 * a key, and Buy opening the shop page. Each form is shown before its buttons are clicked.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ElneRen.Tests
{
    public class LicenseFormTests
    {
        [Fact]
        public void NewInstallOpensWithTheTrialTextsAndNoKey()
        {
            // The using statements unwind in reverse, so the form is disposed before NewInstall
            // puts the old settings back.
            using (new NewInstall())
            using (LicenseForm form = new LicenseForm())
            {
                form.Show();
                Assert.Equal("", Ui.Field<TextBox>(form, "txtKey").Text);
                Assert.Equal(Lang.TrialVersion, Ui.Field<Label>(form, "lblUsage").Text);
                Assert.Equal(Lang.NoActiveLicenseKey, Ui.Field<Label>(form, "lblDebugServer").Text);
                Assert.Equal("", Ui.Field<Label>(form, "lblExpiry").Text);
                Assert.False(Ui.Field<Button>(form, "btnDeactivate").Visible);
                Assert.False(form.IsAuthenticated);
            }
        }

        [Fact]
        public void ActivateDoesNothingWithAnEmptyBoxAndShowsTheRefusalWithAKey()
        {
            using (new NewInstall())
            using (LicenseForm form = new LicenseForm())
            {
                form.Show();
                Label status = Ui.Field<Label>(form, "lblStatus");
                // A box holding only spaces counts as no key: the status label stays empty, so no
                // activation was tried.
                Ui.Field<TextBox>(form, "txtKey").Text = "   ";
                Ui.Click(form, "btnActivate");
                Assert.Equal("", status.Text);

                // A real-looking key is refused here: the status starts with the licence error in
                // red, and nothing is stored.
                Ui.Field<TextBox>(form, "txtKey").Text = "TEST-KEY-0000";
                Ui.Click(form, "btnActivate");
                Assert.StartsWith(Lang.LicenseError, status.Text);
                Assert.Equal(Color.Red, status.ForeColor);
                Assert.False(form.IsAuthenticated);
                Assert.Equal("", LicenseManager.GetStoredKey());
            }
        }

        [Fact]
        public void BuyOpensTheShopPage()
        {
            // Mono runs a URL given to Process.Start as a program path under the working folder:
            // a script at that path stands in for the browser and notes that it was opened.
            string folder = Path.Combine(Path.GetTempPath(), "ElneRenTests_" + Guid.NewGuid().ToString("N"));
            string page = Path.Combine(folder, Ui.Field<string>(typeof(LicenseForm), "BUY_URL").Replace("//", "/"));
            Directory.CreateDirectory(Path.GetDirectoryName(page));
            File.WriteAllText(page, "#!/bin/sh\ntouch \"$0.opened\"\n");
            // chmod makes the script executable, so it can be run at that path.
            Process.Start("chmod", "+x \"" + page + "\"").WaitForExit();
            string before = Environment.CurrentDirectory;
            Environment.CurrentDirectory = folder;
            try
            {
                using (new NewInstall())
                using (LicenseForm form = new LicenseForm())
                {
                    form.Show();
                    Ui.Click(form, "btnBuy");
                }
                // The marker may appear after the click has returned, so the check pumps messages
                // and polls for up to ten seconds.
                Assert.True(Ui.WaitFor(() => File.Exists(page + ".opened")));
            }
            finally
            {
                Environment.CurrentDirectory = before;
                Directory.Delete(folder, true);
            }
        }
    }
}
