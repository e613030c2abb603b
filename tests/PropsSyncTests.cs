/*
 * Exercises the PropsSync panel on an SldWorks object whose documents are text files. A part holds
 * one Name=Value line per custom property. An assembly holds one component path per line, and a
 * leading "-" marks a suppressed component. Each test writes its files into its own folder,
 * presses toolbar buttons while Dialogs answers the prompts, then checks the grid, the messages
 * and the saved files. Private grid handlers are called by reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Xunit;

namespace ElneRen.Tests
{
    /// <summary>PropsSync on the SolidWorks stand-in, over parts that each test writes.</summary>
    public class PropsSyncTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets a fresh folder, and Dispose
        /// deletes it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ElneRenTests_" + Guid.NewGuid().ToString("N"));
        private readonly SldWorks sw = new SldWorks();
        private readonly PropsSync props;
        private readonly Form host;

        public PropsSyncTests()
        {
            Write("Plate.sldprt", "Material=Steel", "Mass=2.5");
            Write("Bolt.sldprt", "Material=Brass", "Finish=Zinc");
            // Frame.sldasm is an assembly, and the folder load leaves it out: only Bolt and Plate
            // become rows.
            Write("Frame.sldasm", "Plate.sldprt");
            props = new PropsSync { SwApp = sw };
            host = Ui.Host(props);
        }

        public void Dispose()
        {
            host.Dispose();
            Directory.Delete(folder, true);
        }

        private DataGridView Grid => Ui.Field<DataGridView>(props, "dataGridView1");

        private string Write(string name, params string[] lines)
        {
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, lines);
            return path;
        }

        private Dictionary<string, string> Stored(string name)
        {
            // Each line is split at its first "=", so a value may itself hold "="; two lines with
            // the same name would make ToDictionary throw.
            return File.ReadAllLines(Path.Combine(folder, name)).ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1));
        }

        private void Open(string name)
        {
            int errors = 0, warnings = 0;
            sw.OpenDoc6(Path.Combine(folder, name), (int)swDocumentTypes_e.swDocPART, (int)swOpenDocOptions_e.swOpenDocOptions_Silent, "", ref errors, ref warnings);
        }

        /// <summary>Clicks a toolbar button; a folder or save dialog gets the path, a message box the answer.</summary>
        private List<string> Click(string button, DialogResult answer = DialogResult.OK, string path = null)
        {
            // Dialogs answers only while this using is open, so the click runs inside it; a null
            // path means the test folder.
            using (Dialogs dialogs = new Dialogs(path ?? folder, answer))
            {
                Ui.Click(props, button);
                return dialogs.Messages;
            }
        }

        private List<string> RenameColumn(int index, string newName)
        {
            using (Dialogs dialogs = new Dialogs(form =>
            {
                // The rename prompt is answered by giving every text box the new name and closing
                // with OK.
                foreach (TextBox box in form.Controls.OfType<TextBox>()) box.Text = newName;
                form.DialogResult = DialogResult.OK;
            }))
            {
                // Two clicks at row index -1 make the arguments of a double-click on the header of
                // column index.
                MouseEventArgs doubleClick = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0);
                Ui.Call(props, "dataGridView1_ColumnHeaderMouseDoubleClick", Grid, new DataGridViewCellMouseEventArgs(index, -1, 0, 0, doubleClick));
                return dialogs.Messages;
            }
        }

        private DataGridViewRow Row(string name)
        {
            return Grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colName"].Value == name);
        }

        private void Press(Keys keys, params DataGridViewCell[] selected)
        {
            // The handler works on the grid's selection, so the selection is reset to exactly the
            // given cells first.
            Grid.ClearSelection();
            foreach (DataGridViewCell cell in selected) cell.Selected = true;
            Ui.Call(props, "dataGridView1_KeyDown", Grid, new KeyEventArgs(keys));
        }

        [Fact]
        public void LoadFolderGivesARowPerPartAndAColumnPerPropertyAndKeepsThePartsOpen()
        {
            Assert.Empty(Click("btnLoadFolder"));

            Assert.Equal(new[] { "Bolt.sldprt", "Plate.sldprt" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["colName"].Value).OrderBy(n => n));
            // The ordering puts colPath first, colName second and the property names after them
            // alphabetically: one column per property found in any part.
            Assert.Equal(new[] { "colPath", "colName", "Finish", "Mass", "Material" }, Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name).OrderBy(n => n != "colPath").ThenBy(n => n != "colName").ThenBy(n => n));
            Assert.Equal(Path.Combine(folder, "Plate.sldprt"), Row("Plate.sldprt").Cells["colPath"].Value);
            Assert.Equal("Steel", Row("Plate.sldprt").Cells["Material"].Value);
            Assert.Equal("Zinc", Row("Bolt.sldprt").Cells["Finish"].Value);
            // A property missing from a part leaves its cell null, not empty.
            Assert.Null(Row("Plate.sldprt").Cells["Finish"].Value);
            Assert.NotNull(sw.GetOpenDocumentByName("Plate.sldprt"));
            Assert.NotNull(sw.GetOpenDocumentByName("Bolt.sldprt"));
        }

        [Fact]
        public void ClosePartsClosesOnlyThePartsTheFolderLoadOpenedAfterYes()
        {
            // Bolt is already open before the load, so the load does not count it. The close
            // prompt therefore names one part, and Bolt stays open after Yes.
            Open("Bolt.sldprt");
            Click("btnLoadFolder");

            Assert.Equal(new[] { string.Format(Lang.PropsSyncClosePartsConfirmTemplate, 1) }, Click("btnCloseParts", DialogResult.No));
            Assert.NotNull(sw.GetOpenDocumentByName("Plate.sldprt"));

            Assert.Equal(new[] { string.Format(Lang.PropsSyncClosePartsConfirmTemplate, 1), Lang.PropsSyncFilesClosed }, Click("btnCloseParts", DialogResult.Yes));
            Assert.Null(sw.GetOpenDocumentByName("Plate.sldprt"));
            Assert.NotNull(sw.GetOpenDocumentByName("Bolt.sldprt"));
            // After closing, the grid is empty; a second press finds nothing to close and only
            // shows a message.
            Assert.Equal(0, Grid.Rows.Count);

            Assert.Equal(new[] { Lang.PropsSyncNoFilesToClose }, Click("btnCloseParts"));
        }

        [Fact]
        public void LoadFromAssemblyTakesEachUnsuppressedPartOnceWithSubAssemblies()
        {
            Write("sub/Washer.sldprt", "Material=Nylon");
            Write("sub/Sub.sldasm", "Washer.sldprt");
            // Top lists Plate twice, a suppressed Bolt, and a sub-assembly holding Washer. The
            // load gives Plate once plus Washer, and no Finish column, since only Bolt had that
            // property.
            Write("Top.sldasm", "Plate.sldprt", "Plate.sldprt", "-Bolt.sldprt", "sub/Sub.sldasm");

            Open("Plate.sldprt");
            // The open document is a part, so the assembly load refuses it.
            Assert.Equal(new[] { Lang.PropsSyncNoAssemblyFound }, Click("btnLoadAssembly"));

            Open("Top.sldasm");
            Assert.Empty(Click("btnLoadAssembly"));
            Assert.Equal(new[] { "Plate.sldprt", "Washer.sldprt" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["colName"].Value).OrderBy(n => n));
            Assert.Equal("Nylon", Row("Washer.sldprt").Cells["Material"].Value);
            Assert.False(Grid.Columns.Contains("Finish"));
        }

        [Fact]
        public void SaveSetsDeletesRenamesAndStoresDimensionReferences()
        {
            Click("btnLoadFolder");
            Row("Plate.sldprt").Cells["Material"].Value = "Aluminium";
            // Text shaped like dimension@sketch is saved as a quoted reference with
            // "@Plate.sldprt" appended, and the cell then shows that text. An email address with
            // "@" is kept as typed.
            Row("Plate.sldprt").Cells["Finish"].Value = "D1@Sketch1";
            // An empty cell deletes the property, so Bolt has no Finish after saving.
            Row("Bolt.sldprt").Cells["Finish"].Value = "";
            Row("Bolt.sldprt").Cells["Material"].Value = "sales@acme.com";
            // Renaming the Mass column saves its value 2.5 under Weight, and the column's Tag then
            // holds the new name.
            RenameColumn(Grid.Columns["Mass"].Index, "Weight");

            Assert.Equal(new[] { Lang.PropsSyncSaveDone }, Click("btnSave"));

            Assert.Equal(new Dictionary<string, string> { { "Material", "Aluminium" }, { "Weight", "2.5" }, { "Finish", "\"D1@Sketch1@Plate.sldprt\"" } }, Stored("Plate.sldprt"));
            Assert.Equal(new Dictionary<string, string> { { "Material", "sales@acme.com" } }, Stored("Bolt.sldprt"));
            Assert.Equal("\"D1@Sketch1@Plate.sldprt\"", Row("Plate.sldprt").Cells["Finish"].Value);
            Assert.Equal("Weight", Grid.Columns["Weight"].Tag);
        }

        [Fact]
        public void AddColumnAddsAPropertyToSaveAndRefusesEmptyOrDuplicateNames()
        {
            Click("btnLoadFolder");
            TextBox name = Ui.Field<TextBox>(props, "txtNewPropName");

            // Blank and taken names are refused with a message. The name is trimmed, so " Vendor "
            // adds a Vendor column and the box is cleared.
            name.Text = "  ";
            Assert.Equal(new[] { Lang.PropsSyncEmptyPropName }, Click("btnAddColumn"));
            name.Text = "Material";
            Assert.Equal(new[] { Lang.PropsSyncDuplicateColumnName }, Click("btnAddColumn"));

            name.Text = " Vendor ";
            Assert.Empty(Click("btnAddColumn"));
            Assert.Equal("", name.Text);
            Row("Plate.sldprt").Cells["Vendor"].Value = "Acme";
            Click("btnSave");
            Assert.Equal("Acme", Stored("Plate.sldprt")["Vendor"]);
            // Only parts given a value get the new property.
            Assert.False(Stored("Bolt.sldprt").ContainsKey("Vendor"));
        }

        [Fact]
        public void RenameColumnRenamesPropertyColumnsOnlyAndRefusesDuplicates()
        {
            Click("btnLoadFolder");
            int mass = Grid.Columns["Mass"].Index;

            Assert.Equal(new[] { Lang.PropsSyncEditHeaderTitle }, RenameColumn(mass, "Weight"));
            Assert.Equal("Weight", Grid.Columns[mass].Name);
            Assert.Equal("Weight", Grid.Columns[mass].HeaderText);

            // Column 1 is colName: no prompt opens and its name stays.
            Assert.Empty(RenameColumn(1, "File"));
            Assert.Equal("colName", Grid.Columns[1].Name);

            // A name used by another column is refused after the prompt, and the column keeps
            // Weight.
            Assert.Equal(new[] { Lang.PropsSyncEditHeaderTitle, Lang.PropsSyncDuplicateColumnName }, RenameColumn(mass, "Material"));
            Assert.Equal("Weight", Grid.Columns[mass].Name);
        }

        [Fact]
        public void DeleteClearsAndPasteFillsEditableCellsOnly()
        {
            Click("btnLoadFolder");
            DataGridView grid = Grid;

            // Column 1 is the read-only file name, so Delete clears only the property cell beside
            // it.
            Press(Keys.Delete, grid[1, 0], grid[2, 0]);
            Assert.NotNull(grid[1, 0].Value);
            Assert.Null(grid[2, 0].Value);

            Clipboard.SetText("X");
            Press(Keys.Control | Keys.V, grid[1, 1], grid[2, 1], grid[3, 1]);
            Assert.NotEqual("X", grid[1, 1].Value);
            Assert.Equal("X", grid[2, 1].Value);
            Assert.Equal("X", grid[3, 1].Value);

            // A block goes from the top-left selected cell; read-only cells and cells past the edge are skipped.
            Clipboard.SetText("a\tb\tc\td\r\ne\tf\r\ng\r\n");
            Press(Keys.Control | Keys.V, grid[1, 0]);
            Assert.NotEqual("a", grid[1, 0].Value);
            // Traced: row 0 takes a to d from column 1, with a skipped on the read-only cell. Row
            // 1 takes e and f, with e skipped. g would go to a third row, which does not exist, so
            // no row is added.
            Assert.Equal(new object[] { "b", "c", "d", "f" }, new[] { grid[2, 0].Value, grid[3, 0].Value, grid[4, 0].Value, grid[2, 1].Value });
            Assert.Equal(2, grid.Rows.Count);
        }

        [Fact]
        public void ExportWritesTheGridToAnXlsxWithOrWithoutPictures()
        {
            string plain = Path.Combine(folder, "plain.xlsx"), pictures = Path.Combine(folder, "pictures.xlsx");
            // With no rows the export only shows a message and writes no file.
            Assert.Equal(new[] { Lang.PropsExportNoPartsFound }, Click("btnExportExcel", DialogResult.No, plain));
            Assert.False(File.Exists(plain));

            Click("btnLoadFolder");
            Click("btnExportExcel", DialogResult.No, plain);
            using (XLWorkbook book = new XLWorkbook(plain))
            {
                IXLWorksheet sheet = book.Worksheet(1);
                // Sheet row 1 holds the grid headers in bold. Each grid cell lands one row down
                // and one column right, with null written as empty.
                for (int c = 0; c < Grid.Columns.Count; c++) Assert.Equal(Grid.Columns[c].HeaderText, sheet.Cell(1, c + 1).GetString());
                Assert.True(sheet.Cell(1, 1).Style.Font.Bold);
                for (int r = 0; r < Grid.Rows.Count; r++)
                    for (int c = 0; c < Grid.Columns.Count; c++) Assert.Equal(Grid[c, r].Value?.ToString() ?? "", sheet.Cell(r + 2, c + 1).GetString());
            }

            Click("btnExportExcel", DialogResult.Yes, pictures);
            using (XLWorkbook book = new XLWorkbook(pictures))
            {
                IXLWorksheet sheet = book.Worksheet(1);
                // With pictures, an image column goes in front and shifts every grid column right.
                // Grid[1,1] is therefore read from cell (3,3). Parts without a preview get "No
                // Preview", and their rows are 60 high.
                Assert.Equal(Lang.PropsImageHeader, sheet.Cell(1, 1).GetString());
                Assert.Equal(Lang.PropsSyncColPath, sheet.Cell(1, 2).GetString());
                Assert.Equal("No Preview", sheet.Cell(2, 1).GetString());
                Assert.Equal("No Preview", sheet.Cell(3, 1).GetString());
                Assert.Equal(Grid[1, 1].Value, sheet.Cell(3, 3).GetString());
                Assert.Equal(60, sheet.Row(2).Height);
            }
        }

        [Fact]
        public void HelpGridShowsThePropertyHelpInTheCurrentLanguage()
        {
            int before = Lang.CurrentLang;
            // A panel built after switching to German fills its help grid in German; the static
            // language is restored in finally.
            Lang.CurrentLang = 2;
            try
            {
                using (PropsSync german = new PropsSync())
                {
                    DataGridView help = Ui.Field<DataGridView>(german, "gridHelp");
                    Assert.Equal(Lang.GetPropHelpData().Length, help.Rows.Count);
                    Assert.Equal(new object[] { "SW-Material", "Materialname" }, new[] { help[0, 0].Value, help[1, 0].Value });
                    Assert.Equal(Lang.PropsSyncHelpKey, help.Columns[0].HeaderText);
                }
            }
            finally { Lang.CurrentLang = before; }
        }
    }
}
