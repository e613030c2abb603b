/*
 * Provides a WinForms panel that shows the custom properties of SolidWorks part files in an
 * editable grid, writes edits back to the files and exports the grid to Excel. Rows come from
 * every part file in a chosen folder or from the unsuppressed parts of the active assembly, and
 * both paths go through DosyayiOkuVeGridaEkle, which adds one row per path and one column per
 * property name. The first two grid columns hold path and file name. Each later column's Name is
 * the property to write, and its Tag remembers the name last read or saved, so a renamed header
 * removes the old property on save. Files opened from a folder stay open and are tracked by file
 * name until the close button shuts them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using System.Drawing;

namespace ElneRen
{
    /// <summary>
    /// Exposed to COM under this ProgId so COM clients can create the control by that id; SwApp can
    /// then be set before any button is used.
    /// </summary>
    [ComVisible(true)]
    [ProgId("ElneRen.PropsSync")]
    public class PropsSync : UserControl
    {
        // EM_SETCUEBANNER (Placeholder) için Windows API mesajı
        private const int EM_SETCUEBANNER = 0x1501;

        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private DataGridView dataGridView1;
        private DataGridView gridHelp;
        private Button btnLoadFolder;
        private Button btnCloseParts;
        private Button btnLoadAssembly;
        private Button btnSave;
        private Button btnExportExcel;
        private TextBox txtNewPropName;
        private Button btnAddColumn;
        private Label lblNewProp;
        private System.ComponentModel.IContainer components;

        // Windows API: Text Kutusuna placeholder (yer tutucu) yazmak
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);

        // Shell API (Explorer İkonu için C tarzı kullanım)
        [DllImport("shell32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int SHCreateItemFromParsingName(string pszPath, IntPtr pbc, ref Guid riid, out IShellItemImageFactory ppv);

        // GDI bitmap nesnesini serbest bırakma
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// SolidWorks session used by every load and save. If it is still null when a button needs
        /// it, SWBaglantisiKontrol tries to attach to a running instance, and the action returns
        /// silently when that fails.
        /// </summary>
        public SldWorks SwApp { get; set; }

        /// <summary>
        /// Folder last chosen with the load folder button; it is set before the part files are
        /// listed from it.
        /// </summary>
        private string _lastFolderPath = "";
        /// <summary>
        /// File names, not full paths, of parts the folder load opened and left open; the close
        /// button passes each one to CloseDoc and then empties the set. Documents that were already
        /// open before loading are never added, so they are not closed.
        /// </summary>
        private HashSet<string> _acikDosyalar = new HashSet<string>();

        public PropsSync()
        {
            // All controls are built first, so the theme is applied to a complete control tree.
            InitializeMyComponent();
            ThemeManager.ApplyTheme(this);
        }

        // --- Tasarım Kodları ---
        private void InitializeMyComponent()
        {
            // Removes any existing children so the layout is built on an empty control.
            this.Controls.Clear();
            this.SuspendLayout();
            this.Size = new System.Drawing.Size(800, 800);

            // The top panel holds the toolbar at 160 pixels, and FixedPanel keeps that height on
            // resize, so only the grids below grow.
            splitContainer1 = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, FixedPanel = FixedPanel.Panel1, IsSplitterFixed = false, SplitterDistance = 160, SplitterWidth = 8, BackColor = System.Drawing.SystemColors.ControlLight };
            splitContainer1.Panel1.Padding = new Padding(10);
            splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;

            FlowLayoutPanel toolbar = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, WrapContents = true, FlowDirection = FlowDirection.LeftToRight, BackColor = System.Drawing.SystemColors.Control };

            // Buttons
            btnLoadFolder = CreateToolbarButton(Lang.PropsSyncLoadFolderButton, "load_folder"); btnLoadFolder.Click += btnLoadFolder_Click; toolbar.Controls.Add(btnLoadFolder);
            btnCloseParts = CreateToolbarButton(Lang.PropsSyncClosePartsButton, "close_parts"); btnCloseParts.Click += btnCloseParts_Click; toolbar.Controls.Add(btnCloseParts);
            btnLoadAssembly = CreateToolbarButton(Lang.PropsSyncLoadAssemblyButton, "load_assembly"); btnLoadAssembly.Click += btnLoadAssembly_Click; toolbar.Controls.Add(btnLoadAssembly);
            btnSave = CreateToolbarButton(Lang.PropsSyncSaveButton, "save_specs"); btnSave.Font = new Font(ThemeManager.MainFont, FontStyle.Bold); btnSave.Click += btnSave_Click; toolbar.Controls.Add(btnSave);

            // Excel Butonu
            btnExportExcel = CreateToolbarButton(Lang.PropsExportToExcel, "excel_export");
            btnExportExcel.Click += btnExportExcel_Click;
            toolbar.Controls.Add(btnExportExcel);

            // SAĞ TARAF: EKLEME ALANI
            FlowLayoutPanel addPanel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, FlowDirection = FlowDirection.TopDown, WrapContents = false, Margin = new Padding(20, 0, 0, 0) };

            lblNewProp = new Label { Text = Lang.PropsSyncNewPropName, AutoSize = true, Margin = new Padding(3, 5, 3, 5) };

            // Reading Handle in the SendMessage call creates the text box's window, which
            // EM_SETCUEBANNER needs before the gray hint can be shown.
            txtNewPropName = new TextBox { Width = 150, Margin = new Padding(3, 0, 3, 5) };

            // Gri yazı ipucu (Placeholder)
            SendMessage(txtNewPropName.Handle, EM_SETCUEBANNER, 0, Lang.PropsSyncNewTitlePlaceholder);

            btnAddColumn = new Button { Text = Lang.PropsSyncAddColumnButton, Size = new Size(150, 40) };
            // The icon is looked up under this resource name; if no resource matches, the button
            // shows text only.
            SafeSetImage(btnAddColumn, "Yeni Başlık Ekle");
            btnAddColumn.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnAddColumn.ImageAlign = ContentAlignment.MiddleLeft;
            btnAddColumn.Click += btnAddColumn_Click;

            addPanel.Controls.Add(lblNewProp);
            addPanel.Controls.Add(txtNewPropName);
            addPanel.Controls.Add(btnAddColumn);

            toolbar.Controls.Add(addPanel);
            splitContainer1.Panel1.Controls.Add(toolbar);

            // ALT KISIM
            splitContainer2 = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterWidth = 8, BackColor = System.Drawing.SystemColors.ControlLight, SplitterDistance = 400, Panel1MinSize = 150, Panel2MinSize = 150 };
            splitContainer2.Panel1.BackColor = System.Drawing.SystemColors.Control;
            splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            splitContainer2.Panel1.Padding = new Padding(0, 20, 0, 0);

            // Grid
            dataGridView1 = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, BorderStyle = BorderStyle.None, ColumnHeadersHeight = 40, EnableHeadersVisualStyles = true, BackgroundColor = System.Drawing.SystemColors.Control };
            dataGridView1.KeyDown += dataGridView1_KeyDown;
            dataGridView1.ColumnHeaderMouseDoubleClick += dataGridView1_ColumnHeaderMouseDoubleClick;
            splitContainer2.Panel1.Controls.Add(dataGridView1);

            // Help Grid
            gridHelp = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.CellSelect, BorderStyle = BorderStyle.FixedSingle, BackgroundColor = System.Drawing.SystemColors.Control };
            // Fills the help grid after gridHelp exists and before it is placed in the panel.
            YardimVerileriniYukle();
            splitContainer2.Panel2.Controls.Add(gridHelp);

            splitContainer2.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);

            splitContainer1.Panel2.Controls.Add(splitContainer2);
            this.Controls.Add(splitContainer1);
            // Adds the two fixed path and name columns; later loads rebuild them the same way.
            GridiSifirlaVeBasliklariEkle();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds a toolbar button with the icon above the text. AutoSize with a 100 by 90 minimum
        /// lets long localized labels widen the button while short ones keep a uniform size.
        /// </summary>
        private Button CreateToolbarButton(string text, string iconName)
        {
            Button btn = new Button();
            btn.Text = text; btn.AutoSize = true; btn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btn.MinimumSize = new Size(100, 90); btn.Padding = new Padding(10); btn.Margin = new Padding(5);
            SafeSetImage(btn, iconName);
            btn.TextImageRelation = TextImageRelation.ImageAboveText; btn.ImageAlign = ContentAlignment.MiddleCenter; btn.TextAlign = ContentAlignment.BottomCenter;
            btn.UseVisualStyleBackColor = true;
            return btn;
        }

        /// <summary>
        /// Sets a button image from the resource named resName. A missing resource makes GetObject
        /// return null, and a resource of another type makes the cast throw; both cases are
        /// swallowed, so the button just has no icon.
        /// </summary>
        private void SafeSetImage(ButtonBase ctrl, string resName) { try { var i = global::ElneRen.Properties.Resources.ResourceManager.GetObject(resName); if (i != null) ctrl.Image = (Image)i; } catch { } }

        // --- Event Handlers ---
        private void btnCloseParts_Click(object sender, EventArgs e)
        {
            // Attaches to SolidWorks when needed; without a session there is nothing to close.
            SWBaglantisiKontrol();
            if (SwApp == null) return;
            if (_acikDosyalar.Count > 0)
            {
                if (MessageBox.Show(string.Format(Lang.PropsSyncClosePartsConfirmTemplate, _acikDosyalar.Count), Lang.Close, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Each entry is the file name recorded when the part was opened. Rows are
                    // cleared afterwards, but the property columns stay.
                    foreach (var dosya in _acikDosyalar) SwApp.CloseDoc(dosya);
                    _acikDosyalar.Clear(); dataGridView1.Rows.Clear(); MessageBox.Show(Lang.PropsSyncFilesClosed);
                }
            }
            else MessageBox.Show(Lang.PropsSyncNoFilesToClose);
        }

        /// <summary>
        /// Loads every .sldprt file directly inside the chosen folder, without searching
        /// subfolders, into a freshly reset grid. Parts are opened silently when needed and left
        /// open, tracked in _acikDosyalar, so a later save finds them already open.
        /// </summary>
        private void btnLoadFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    // The grid is reset before the session check, so a missing SolidWorks leaves
                    // an empty grid with only the two fixed columns.
                    _lastFolderPath = fbd.SelectedPath; GridiSifirlaVeBasliklariEkle();
                    SWBaglantisiKontrol(); if (SwApp == null) return;
                    // If one file throws, the loop ends and the rest of the folder is not read,
                    // but rows added so far remain.
                    try { foreach (string file in Directory.GetFiles(_lastFolderPath, "*.sldprt")) DosyayiOkuVeGridaEkle(file, true); }
                    catch (Exception ex) { MessageBox.Show(Lang.ErrorGeneral + " " + ex.Message); }
                }
            }
        }

        private void btnLoadAssembly_Click(object sender, EventArgs e) => MontajdanVeriCek();

        private void btnSave_Click(object sender, EventArgs e) => VerileriGeriYaz();

        // --- EXCEL AKTARMA (GÜÇLENDİRİLMİŞ İKONLAR) ---
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows is false, so Rows.Count counts only loaded parts.
            if (dataGridView1.Rows.Count == 0) { MessageBox.Show(Lang.PropsExportNoPartsFound, Lang.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // The default file name appends the current time, formatted as yyyyMMdd_HHmm.
                sfd.Filter = "Excel File (*.xlsx)|*.xlsx"; sfd.Title = "Save As Excel"; sfd.FileName = "PartList" + DateTime.Now.ToString("yyyyMMdd_HHmm");

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Asked after the file is chosen. Yes adds an image column, and the export
                    // then fetches a preview for every row.
                    bool resimleriEkle = MessageBox.Show(Lang.PropsExportIncludeImagesQuestion, Lang.PropsAddImagesTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                    try
                    {
                        ExportDataToExcel(sfd.FileName, resimleriEkle);
                        MessageBox.Show(Lang.PropsExportSuccess, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex) { MessageBox.Show(Lang.PropsExportError + ex.Message, Lang.ErrorGeneral, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
            }
        }

        /// <summary>
        /// Writes the grid to a new workbook through Excel automation. Row 1 holds the headers, and
        /// grid row r goes to sheet row r + 2. With images, sheet column 1 holds the picture and
        /// grid column c goes to sheet column c + 2; without images it goes to c + 1. For example,
        /// with images the path column (grid 0) lands in sheet column 2 and the name column in
        /// column 3. Values are written as text, and null cells become empty strings.
        /// </summary>
        private void ExportDataToExcel(string filePath, bool includeImages)
        {
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbooks xlWorkbooks = xlApp.Workbooks;
            Microsoft.Office.Interop.Excel.Workbook xlWorkbook = xlWorkbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet xlWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkbook.Worksheets[1];

            try
            {
                int totalCols = dataGridView1.Columns.Count;
                int totalRows = dataGridView1.Rows.Count;
                int colOffset = includeImages ? 2 : 1;

                if (includeImages)
                {
                    xlWorksheet.Cells[1, 1] = Lang.PropsImageHeader;
                    xlWorksheet.Columns[1].ColumnWidth = 12;
                }

                for (int i = 0; i < totalCols; i++) xlWorksheet.Cells[1, i + colOffset] = dataGridView1.Columns[i].HeaderText;

                // The header range spans every written header: with 5 grid columns and images it
                // covers columns 1 to 6, and without images columns 1 to 5.
                var headerRange = xlWorksheet.Range[xlWorksheet.Cells[1, 1], xlWorksheet.Cells[1, totalCols + (includeImages ? 1 : 0)]];
                headerRange.Font.Bold = true; headerRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(Color.LightGray);

                for (int r = 0; r < totalRows; r++)
                {
                    int excelRow = r + 2;
                    DataGridViewRow gridRow = dataGridView1.Rows[r];
                    // Rows are 60 points high so the 50 point picture, placed 5 points below the
                    // cell top, fits inside.
                    if (includeImages) ((Microsoft.Office.Interop.Excel.Range)xlWorksheet.Rows[excelRow]).RowHeight = 60;

                    for (int c = 0; c < totalCols; c++) { var v = gridRow.Cells[c].Value; xlWorksheet.Cells[excelRow, c + colOffset] = v != null ? v.ToString() : ""; }

                    if (includeImages)
                    {
                        // The picture source is the full path in the colPath column. Rows whose
                        // file no longer exists get neither an image nor a marker.
                        string filePathPart = ""; if (gridRow.Cells["colPath"] != null && gridRow.Cells["colPath"].Value != null) filePathPart = gridRow.Cells["colPath"].Value.ToString();

                        if (!string.IsNullOrEmpty(filePathPart) && File.Exists(filePathPart))
                        {
                            try
                            {
                                Bitmap finalBitmap = null;

                                // 1. SOLIDWORKS PREVIEW
                                try
                                {
                                    // GetPreviewBitmap returns a GDI bitmap handle wrapped in an
                                    // object, and zero means no preview. If SwApp is null, the
                                    // call throws and the shell fallback below is tried.
                                    long hBitmap = Convert.ToInt64(SwApp.GetPreviewBitmap(filePathPart, ""));

                                    if (hBitmap != 0)
                                    {
                                        // FromHbitmap copies the pixels into a managed Bitmap, so
                                        // the GDI handle can be deleted right away.
                                        finalBitmap = Image.FromHbitmap(new IntPtr(hBitmap));
                                        DeleteObject(new IntPtr(hBitmap));
                                    }
                                }
                                catch { /* SW hatası durumunda API'ye geç */ }

                                // 2. SHELL API (İkon Çekme)
                                // SW önizlemesi alınamadıysa
                                if (finalBitmap == null)
                                {
                                    finalBitmap = GetShellThumbnail(filePathPart);
                                }

                                if (finalBitmap != null)
                                {
                                    // Both bitmaps are disposed at the end of the block; the copy
                                    // in src is the one saved to disk.
                                    using (finalBitmap)
                                    using (Bitmap src = new Bitmap(finalBitmap))
                                    {
                                        // A new GUID per row keeps temp file names from clashing,
                                        // and AddPicture reads the image from this path.
                                        string tempImage = Path.Combine(Path.GetTempPath(), "sw_preview_" + Guid.NewGuid().ToString() + ".png");

                                        // Direkt kaydet, tekrar boyutlandırmaya gerek yok
                                        src.Save(tempImage, System.Drawing.Imaging.ImageFormat.Png);

                                        Microsoft.Office.Interop.Excel.Range celine = xlWorksheet.Cells[excelRow, 1];
                                        float posLeft = (float)celine.Left + 5;
                                        float posTop = (float)celine.Top + 5;
                                        // LinkToFile is false and SaveWithDocument is true, so the
                                        // picture is embedded and the temp file can be deleted
                                        // straight after.
                                        xlWorksheet.Shapes.AddPicture(tempImage, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue, posLeft, posTop, 50, 50);

                                        // A failed delete only leaves a stray temp file, so it is
                                        // ignored.
                                        try { File.Delete(tempImage); } catch { }
                                    }
                                }
                                else
                                {
                                    // Marks rows where neither SolidWorks nor the shell gave an
                                    // image; any other failure while inserting the picture writes
                                    // Err instead.
                                    xlWorksheet.Cells[excelRow, 1] = "No Preview";
                                }
                            }
                            catch (Exception) { xlWorksheet.Cells[excelRow, 1] = "Err"; }
                        }
                    }
                }

                // Gerçekten TÜM kolonların genişliğini kendi içeriğine göre genişlet (Hem Resimler hem de Yazılar İçin Hayati)
                xlWorksheet.Columns.AutoFit();

                // İstenen özel genişlik (Sadece Resim kolonu için sabit genişlik, diğerleri yukarıda AutoFit ile otomatiğe uydu)
                if (includeImages) { xlWorksheet.Columns[1].ColumnWidth = 10; }

                // The finally block closes the workbook, quits Excel and releases its objects
                // even when saving or filling the sheet throws, so no hidden Excel process stays
                // open. Alerts are off, so Excel does not ask again before overwriting a file the
                // save dialog already confirmed.
                xlApp.DisplayAlerts = false;
                xlWorkbook.SaveAs(filePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            finally { xlWorkbook.Close(Type.Missing, Type.Missing, Type.Missing); xlApp.Quit(); System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorksheet); System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkbook); System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkbooks); System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp); GC.Collect(); GC.WaitForPendingFinalizers(); }
        }

        /// <summary>
        /// Windows'un yerleşik Shell API'sini kullanarak dosyanın dosya ikonunu çeker.
        /// Aynı Explorer'da ikonlarda görülen En Yüksek Kaliteli ikonları alır.
        /// </summary>
        private Bitmap GetShellThumbnail(string path)
        {
            // Returns null on any failure: a nonzero HRESULT, a null factory, a zero handle, or an
            // exception thrown by GetImage.
            try
            {
                IShellItemImageFactory imageFactory;
                Guid imageFactoryIID = new Guid("bcc18b79-ba16-442f-80c4-8a59c30c463b"); // IID_IShellItemImageFactory

                // Asks the shell for the item directly as an image factory, using the interface id
                // above; a result of 0 is S_OK.
                int result = SHCreateItemFromParsingName(path, IntPtr.Zero, ref imageFactoryIID, out imageFactory);

                if (result == 0 && imageFactory != null)
                {
                    IntPtr hBitmap;
                    // 128x128 boyutunda en yüksek çözünürlüklü ikonu iste
                    SIZE size = new SIZE(128, 128);
                    // The returned handle is a GDI bitmap the caller must free.
                    imageFactory.GetImage(size, 0x00000000, out hBitmap); // SIIGBF_RESIZETOFIT

                    if (hBitmap != IntPtr.Zero)
                    {
                        // The pixels are copied into a managed Bitmap before the handle is freed,
                        // so the returned bitmap stays valid.
                        Bitmap bitmap = Image.FromHbitmap(hBitmap);
                        DeleteObject(hBitmap); // Bellek sızıntısını önle
                        return bitmap;
                    }
                }
            }
            catch { }
            return null;
        }

        // --- Diğer Yardımcı Fonksiyonlar ---
        private void DosyayiOkuVeGridaEkle(string dosyaYolu, bool hafizadaTut = false, ModelDoc2 hazirModel = null)
        {
            // A model passed in hazirModel is used as it is and never closed here. Otherwise an
            // open document with the same file name is reused. Only when none exists is the part
            // opened silently, which sets acildi.
            ModelDoc2 modelDoc = hazirModel; bool acildi = false;
            if (modelDoc == null)
            {
                // The open-document lookup uses the file name alone, not the full path.
                string fName = Path.GetFileName(dosyaYolu); modelDoc = SwApp.GetOpenDocumentByName(fName);
                if (modelDoc == null) { int err = 0; int warn = 0; modelDoc = SwApp.OpenDoc6(dosyaYolu, (int)swDocumentTypes_e.swDocPART, (int)swOpenDocOptions_e.swOpenDocOptions_Silent, "", ref err, ref warn); acildi = true; }
            }
            if (modelDoc != null)
            {
                string name = Path.GetFileName(dosyaYolu); int i = -1;
                // Looks for the row already holding this path, so reloading a part updates its row
                // instead of adding a second one.
                foreach (DataGridViewRow r in dataGridView1.Rows) { if (r.Cells["colPath"].Value.ToString() == dosyaYolu) { i = r.Index; break; } }
                if (i == -1) { i = dataGridView1.Rows.Add(); dataGridView1.Rows[i].Cells["colPath"].Value = dosyaYolu; dataGridView1.Rows[i].Cells["colName"].Value = name; }

                // The empty configuration name selects the document-level custom properties rather
                // than those of a configuration.
                CustomPropertyManager cpm = modelDoc.Extension.CustomPropertyManager[""];
                string[] password = cpm.GetNames();
                // Get4 returns the stored text in val and its evaluated value in res; the grid
                // shows res when it has one and falls back to val. A property not seen before gets
                // a new column whose Name, header and Tag are all the property name. A hand-added
                // column that now matches a file property gets its Tag set, so it counts as
                // loaded.
                if (password != null) { foreach (string p in password) { string val; string res; cpm.Get4(p, true, out val, out res); if (!dataGridView1.Columns.Contains(p)) { int idx = dataGridView1.Columns.Add(p, p); dataGridView1.Columns[idx].Width = 100; dataGridView1.Columns[idx].Tag = p; } if (dataGridView1.Columns[p].Tag == null) dataGridView1.Columns[p].Tag = p; dataGridView1.Rows[i].Cells[p].Value = string.IsNullOrEmpty(res) ? val : res; } }
                // Only documents opened here are kept or closed. With hafizadaTut the file name is
                // kept for the close button; otherwise the part is closed again at once.
                if (hafizadaTut && acildi) { _acikDosyalar.Add(name); } else if (acildi && !hafizadaTut) SwApp.CloseDoc(modelDoc.GetTitle());
            }
        }

        /// <summary>
        /// Writes every row's property cells back to its part file, saves the file and rereads the
        /// row. For each property column, a Tag that differs from the column Name marks a rename,
        /// so the old property is deleted before the new name is written. After all rows are saved,
        /// each Tag is set to its Name, so a second save deletes nothing again. Any exception stops
        /// the loop and leaves later rows unsaved.
        /// </summary>
        private void VerileriGeriYaz()
        {
            if (dataGridView1.Rows.Count == 0) return; SWBaglantisiKontrol(); if (SwApp == null) return;
            try
            {
                foreach (DataGridViewRow r in dataGridView1.Rows)
                {
                    if (r.IsNewRow) continue;
                    string path = r.Cells["colPath"].Value?.ToString(); if (string.IsNullOrEmpty(path)) continue;
                    string fName = Path.GetFileName(path);
                    ModelDoc2 doc = SwApp.GetOpenDocumentByName(fName); bool acildi = false;
                    // A part that is not open is opened silently, and acildi marks it for closing
                    // after the save.
                    if (doc == null) { int e = 0; int w = 0; doc = SwApp.OpenDoc6(path, (int)swDocumentTypes_e.swDocPART, (int)swOpenDocOptions_e.swOpenDocOptions_Silent, "", ref e, ref w); acildi = true; }
                    if (doc != null)
                    {
                        CustomPropertyManager cpm = doc.Extension.CustomPropertyManager[""];
                        // Starts at 2 to skip the fixed colPath and colName columns.
                        for (int c = 2; c < dataGridView1.Columns.Count; c++)
                        {
                            DataGridViewColumn col = dataGridView1.Columns[c]; string currName = col.Name; string origName = col.Tag as string;
                            string val = r.Cells[c].Value?.ToString();
                            // Tag is null for columns added by hand, so nothing is deleted for
                            // them.
                            if (!string.IsNullOrEmpty(origName) && origName != currName) { cpm.Delete(origName); }
                            // An empty cell deletes the property from the file. A value that looks
                            // like a dimension reference and has no quotes is wrapped in quotes
                            // with "@" and the document title appended. For example, D1@Sketch1 in
                            // a part titled Plate becomes "D1@Sketch1@Plate", quotes included. Text
                            // with a dot after the "@", such as an email address, is kept as it is.
                            if (!string.IsNullOrEmpty(val)) { cpm.Add2(currName, (int)swCustomInfoType_e.swCustomInfoText, ""); string setVal = val; if (IsDimensionRequest(setVal) && !setVal.Contains("\"")) setVal = "\"" + setVal + "@" + doc.GetTitle() + "\""; cpm.Set2(currName, setVal); } else { cpm.Delete(currName); }
                        }
                        // SetSaveFlag marks the document as modified before the silent save.
                        doc.SetSaveFlag(); int err = 0; int warn = 0; doc.Save3((int)swSaveAsOptions_e.swSaveAsOptions_Silent, ref err, ref warn);
                        // The row is reread from the saved document so it shows resolved values;
                        // passing doc means the reread neither opens nor closes anything. A part
                        // tracked in _acikDosyalar stays open, and any other part opened for this
                        // save is closed.
                        bool h = _acikDosyalar.Contains(fName); DosyayiOkuVeGridaEkle(path, h, doc); if (acildi && !h) SwApp.CloseDoc(doc.GetTitle());
                    }
                }
                // Runs only after every row has saved; if a row throws, the Tags keep their old
                // names.
                for (int c = 2; c < dataGridView1.Columns.Count; c++) dataGridView1.Columns[c].Tag = dataGridView1.Columns[c].Name;
                MessageBox.Show(Lang.PropsSyncSaveDone);
            }
            catch (Exception ex) { MessageBox.Show(Lang.ErrorGeneral + " " + ex.Message); }
        }

        /// <summary>
        /// Fills a reset grid from the active document, which must be an assembly.
        /// GetComponents(false) returns components at all levels. Suppressed components are
        /// skipped, and only part documents are read. The component's loaded model is passed in, so
        /// nothing is opened, kept or closed.
        /// </summary>
        private void MontajdanVeriCek()
        {
            SWBaglantisiKontrol(); if (SwApp == null) return;
            ModelDoc2 active = SwApp.ActiveDoc; if (active == null || active.GetType() != (int)swDocumentTypes_e.swDocASSEMBLY) { MessageBox.Show(Lang.PropsSyncNoAssemblyFound); return; }
            GridiSifirlaVeBasliklariEkle();
            try
            {
                AssemblyDoc asm = (AssemblyDoc)active; object[] components = asm.GetComponents(false);
                if (components != null)
                {
                    // Holds full paths, so a part used several times in the assembly gets only one
                    // row.
                    HashSet<string> processed = new HashSet<string>();
                    foreach (Component2 comp in components)
                    {
                        if (comp.GetSuppression() != (int)swComponentSuppressionState_e.swComponentSuppressed)
                        {
                            ModelDoc2 doc = comp.GetModelDoc2();
                            if (doc != null && doc.GetType() == (int)swDocumentTypes_e.swDocPART)
                            {
                                string p = doc.GetPathName();
                                // An empty path means the part has no file on disk, so there is no
                                // row key for it.
                                if (!string.IsNullOrEmpty(p) && !processed.Contains(p)) { DosyayiOkuVeGridaEkle(p, false, doc); processed.Add(p); }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(Lang.ErrorGeneral + " " + ex.Message); }
        }

        /// <summary>
        /// Fills the read-only help grid from Lang; each inner array becomes one row, in column
        /// order Key then Desc.
        /// </summary>
        private void YardimVerileriniYukle()
        {
            gridHelp.Columns.Clear(); gridHelp.Columns.Add("Key", Lang.PropsSyncHelpKey); gridHelp.Columns.Add("Desc", Lang.PropsSyncHelpDesc); gridHelp.Columns[0].Width = 200; gridHelp.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            string[][] help = Lang.GetPropHelpData();
            foreach (var d in help) gridHelp.Rows.Add(d);
        }

        /// <summary>
        /// Renames a property column; the fixed columns 0 and 1 are skipped. Only HeaderText and
        /// Name change, while Tag keeps the name read from the files, which is how VerileriGeriYaz
        /// knows to delete the old property. Empty input, a closed dialog or an unchanged name does
        /// nothing, and a name already used by another column is refused.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 2) return; string oldHeader = dataGridView1.Columns[e.ColumnIndex].HeaderText; string newHeader = ShowInputDialog(Lang.PropsSyncRenameColumnPrompt, Lang.PropsSyncEditHeaderTitle, oldHeader);
            if (!string.IsNullOrWhiteSpace(newHeader) && newHeader != oldHeader) { if (dataGridView1.Columns.Contains(newHeader)) { MessageBox.Show(Lang.PropsSyncDuplicateColumnName); return; } dataGridView1.Columns[e.ColumnIndex].HeaderText = newHeader; dataGridView1.Columns[e.ColumnIndex].Name = newHeader; }
        }

        /// <summary>
        /// Shows a small modal prompt filled in with defaultValue. It returns the trimmed text on
        /// OK or Enter and an empty string when closed any other way, which callers treat as
        /// cancel.
        /// </summary>
        private string ShowInputDialog(string text, string caption, string defaultValue)
        {
            using (Form prompt = new Form() { Width = 350, Height = 160, FormBorderStyle = FormBorderStyle.FixedDialog, Text = caption, StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false })
            {
                Label textLabel = new Label() { Left = 20, Top = 20, Text = text, AutoSize = true };
                TextBox inputBox = new TextBox() { Left = 20, Top = 45, Width = 290, Text = defaultValue };
                Button confirmation = new Button() { Text = Lang.Confirm, Left = 210, Width = 100, Top = 80, DialogResult = DialogResult.OK };
                prompt.Controls.Add(textLabel); prompt.Controls.Add(inputBox); prompt.Controls.Add(confirmation); prompt.AcceptButton = confirmation;
                return prompt.ShowDialog() == DialogResult.OK ? inputBox.Text.Trim() : "";
            }
        }

        /// <summary>
        /// Clears all rows and columns, then adds colPath and colName at indices 0 and 1. They are
        /// frozen so they stay visible while scrolling, and read-only so paste and Delete skip
        /// them; the save loop and the rename handler depend on these two positions.
        /// </summary>
        private void GridiSifirlaVeBasliklariEkle()
        {
            dataGridView1.Rows.Clear(); dataGridView1.Columns.Clear();
            int i0 = dataGridView1.Columns.Add("colPath", Lang.PropsSyncColPath); dataGridView1.Columns[i0].ReadOnly = true; dataGridView1.Columns[i0].Width = 150; dataGridView1.Columns[i0].Frozen = true;
            int i1 = dataGridView1.Columns.Add("colName", Lang.PropsSyncColName); dataGridView1.Columns[i1].ReadOnly = true; dataGridView1.Columns[i1].Width = 150; dataGridView1.Columns[i1].Frozen = true;
        }

        /// <summary>
        /// Delete empties every selected editable cell, and an empty cell deletes that property
        /// from the file on save. Ctrl+V pastes clipboard text: a single value with no tab goes
        /// into every selected editable cell, and anything else is pasted as a block.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) { foreach (DataGridViewCell c in dataGridView1.SelectedCells) { if (!c.ReadOnly) { c.Value = null; } } e.Handled = true; }
            if (e.Control && e.KeyCode == Keys.V)
            {
                try
                {
                    string clip = Clipboard.GetText(); if (string.IsNullOrEmpty(clip)) return;
                    // Line breaks are reduced to \n, and one trailing empty line is dropped, so
                    // "a\tb\r\nc\td\r\n" gives h = 2 lines of two cells each.
                    string[] lines = clip.Replace("\r", "").Split('\n'); int h = lines.Length; if (h > 0 && string.IsNullOrEmpty(lines[h - 1])) h--; if (h == 0) return;
                    if (h == 1 && lines[0].Split('\t').Length == 1) { string val = lines[0].Split('\t')[0]; foreach (DataGridViewCell c in dataGridView1.SelectedCells) if (!c.ReadOnly) c.Value = val; }
                    else
                    {
                        // The block starts at the smallest row and the smallest column among the
                        // selected cells, taken separately. With that corner at row 1, column 3,
                        // the lines a\tb and c\td write a and b to row 1, columns 3 and 4, and c
                        // and d to row 2. Cells past the last row or column are dropped, and
                        // read-only cells are skipped.
                        int rS = int.MaxValue; int cS = int.MaxValue;
                        if (dataGridView1.SelectedCells.Count > 0) { foreach (DataGridViewCell c in dataGridView1.SelectedCells) { if (c.RowIndex < rS) rS = c.RowIndex; if (c.ColumnIndex < cS) cS = c.ColumnIndex; } }
                        else if (dataGridView1.CurrentCell != null) { rS = dataGridView1.CurrentCell.RowIndex; cS = dataGridView1.CurrentCell.ColumnIndex; } else return;
                        for (int r = 0; r < h; r++)
                        {
                            if (rS + r >= dataGridView1.Rows.Count) break;
                            string[] cells = lines[r].Split('\t');
                            for (int c = 0; c < cells.Length; c++) { if (cS + c >= dataGridView1.Columns.Count) break; var cell = dataGridView1.Rows[rS + r].Cells[cS + c]; if (!cell.ReadOnly) cell.Value = cells[c]; }
                        }
                    }
                }
                catch (Exception ex) { MessageBox.Show(Lang.PropsSyncPasteError + ex.Message); }
                // Not reached on the early returns for an empty clipboard, so those leave the key
                // unhandled.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Adds an empty property column named after the trimmed text box value. Tag stays null, so
        /// a save writes the property where a cell has a value and deletes it where the cell is
        /// empty, without removing any old name.
        /// </summary>
        private void btnAddColumn_Click(object sender, EventArgs e)
        {
            string name = txtNewPropName.Text.Trim(); if (string.IsNullOrEmpty(name)) { MessageBox.Show(Lang.PropsSyncEmptyPropName); return; }
            if (dataGridView1.Columns.Contains(name)) { MessageBox.Show(Lang.PropsSyncDuplicateColumnName); return; }
            int i = dataGridView1.Columns.Add(name, name); dataGridView1.Columns[i].Width = 110; dataGridView1.Columns[i].Tag = null; txtNewPropName.Text = "";
        }

        /// <summary>
        /// Attaches to a running SolidWorks through the running object table only when SwApp is
        /// unset; any failure leaves it null for the caller to check.
        /// </summary>
        private void SWBaglantisiKontrol() { if (SwApp == null) { try { SwApp = (SldWorks)Marshal.GetActiveObject("SldWorks.Application"); } catch { } } }
        private bool IsDimensionRequest(string s) { if (string.IsNullOrEmpty(s)) return false; s = s.Trim(); if (s.StartsWith("SW-", StringComparison.OrdinalIgnoreCase)) return true; int at = s.IndexOf("@"); if (at > 0 && at < s.Length - 1 && s.IndexOf('.', at) < 0) return true; return false; }
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        /// <summary>
        /// Sequential layout makes it marshal as two consecutive ints, the layout of the native
        /// SIZE used for the requested image size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct SIZE
        {
            public int cx;
            public int cy;
            public SIZE(int x, int y) { cx = x; cy = y; }
        }

        // IShellItemImageFactory Arayüzü (İkonları Yüksek Kalitede Almak İçin Şart)
        [ComImport]
        [Guid("bcc18b79-ba16-442f-80c4-8a59c30c463b")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IShellItemImageFactory
        {
            /// <summary>
            /// Declared void, so a failing HRESULT is thrown as a COMException, which
            /// GetShellThumbnail catches.
            /// </summary>
            void GetImage(SIZE size, int flags, out IntPtr phbm);
        }
    }
}
