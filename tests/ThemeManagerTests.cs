/*
 * Checks ThemeManager.ApplyTheme on a form with one label. It runs first with no saved colours,
 * then with colours saved as ARGB integers in the settings.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ElneRen.Tests
{
    public class ThemeManagerTests
    {
        [Fact]
        public void ApplyThemeGivesTheSavedColoursOrTheLightDefaults()
        {
            using (new NewInstall())
            using (Form form = new Form())
            {
                Label label = new Label();
                form.Controls.Add(label);

                ThemeManager.ApplyTheme(form);
                Assert.Equal(SystemColors.Control, form.BackColor);
                Assert.Equal(SystemColors.ControlText, label.ForeColor);

                // Colours are compared through ToArgb, since a colour built from an integer does
                // not equal a named colour such as Color.White.
                NewInstall.SetSetting("ThemeBackColor", Color.FromArgb(40, 40, 40).ToArgb());
                NewInstall.SetSetting("ThemeForeColor", Color.White.ToArgb());
                ThemeManager.ApplyTheme(form);
                Assert.Equal(Color.FromArgb(40, 40, 40).ToArgb(), label.BackColor.ToArgb());
                Assert.Equal(Color.White.ToArgb(), label.ForeColor.ToArgb());
                Assert.Equal(ThemeManager.MainFont, label.Font);
            }
        }
    }
}
