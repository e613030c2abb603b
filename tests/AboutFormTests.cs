/*
 * Checks that the about form shows its title, version and developer labels and closes on its
 * button. It also checks the form's release-notes box, which shows the notes, or the notes error
 * text once ReleaseNotes.txt has been moved away.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ElneRen.Tests
{
    public class AboutFormTests
    {
        private static readonly string Notes = Path.Combine(Path.GetDirectoryName(typeof(AboutForm).Assembly.Location), "ReleaseNotes.txt");

        private static string ShownNotes()
        {
            using (AboutForm about = new AboutForm())
            {
                about.Show();
                RichTextBox box = Ui.Field<RichTextBox>(about, "txtFeatures");
                // The box holds the loading text first. The test waits until that text changes and
                // fails if it never does.
                Assert.True(Ui.WaitFor(() => box.Text != Lang.LoadingUpdateNotes));
                return box.Text;
            }
        }

        [Fact]
        public void AboutShowsTitleVersionAndTheReleaseNotesAndCloses()
        {
            using (AboutForm about = new AboutForm())
            {
                about.Show();
                Assert.Equal(Lang.ElneRenTools, Ui.Field<Label>(about, "lblTitle").Text);
                Assert.Equal("v" + typeof(AboutForm).Assembly.GetName().Version, Ui.Field<Label>(about, "lblVersion").Text);
                Assert.StartsWith(Lang.DevelopedBy, Ui.Field<Label>(about, "lblDev").Text);
                Ui.Click(about, "btnClose");
                Assert.False(about.Visible);
            }
            Assert.Contains("PropsSync", ShownNotes());
        }

        [Fact]
        public void AboutShowsTheNotesErrorWhenTheFileIsMissing()
        {
            // The finally block moves the file back even when the assertion fails, so later tests
            // still find it.
            File.Move(Notes, Notes + ".away");
            try { Assert.StartsWith(Lang.NotesError + " ", ShownNotes()); }
            finally { File.Move(Notes + ".away", Notes); }
        }
    }
}
