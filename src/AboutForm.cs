/*
 * Provides an installer that registers this assembly for COM during setup and unregisters it on
 * uninstall, plus an About dialog. The About form builds a one-column table of themed labels, a
 * link, a read-only notes box and a close button. It then loads release notes in the background
 * and swaps them in for the loading placeholder.
 */
namespace ElneRen
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.Diagnostics;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    [RunInstaller(true)]
    public class ElneRenInstaller : Installer
    {
        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
            RegisterAssembly(true);
        }

        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
            RegisterAssembly(false);
        }

        public override void Rollback(IDictionary savedState)
        {
            base.Rollback(savedState);
        }

        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);
        }

        /// <summary>
        /// Loads the assembly from the installer context's "assemblypath" parameter; install
        /// registers it with its code base and uninstall unregisters it.
        /// </summary>
        private void RegisterAssembly(bool isInstall)
        {
            try
            {
                string assemblyPath = Context.Parameters["assemblypath"];
                Assembly asm = Assembly.LoadFrom(assemblyPath);
                RegistrationServices regSvc = new RegistrationServices();

                if (isInstall)
                {
                    // SetCodeBase: DLL'in tam yolunu COM kaydına yazar. Bu sayede regasm gerekmez.
                    regSvc.RegisterAssembly(asm, AssemblyRegistrationFlags.SetCodeBase);
                }
                else
                {
                    regSvc.UnregisterAssembly(asm);
                }
            }
            catch (Exception ex)
            {
                // After showing the error, the exception is rethrown so the installer step fails
                // instead of carrying on as if registration worked.
                MessageBox.Show("ElneRen Kurulum Hatası (RegisterAssembly):\n" + ex.Message, "Kritik Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }
        }
    }

    public class AboutForm : Form
    {
        TableLayoutPanel layout = new TableLayoutPanel();
        Label lblTitle = new Label(), lblVersion = new Label(), lblDev = new Label();
        LinkLabel lnkWeb = new LinkLabel();
        RichTextBox txtFeatures = new RichTextBox();
        Button btnClose = new Button();

        /// <summary>
        /// Controls are built before LoadData starts, so txtFeatures already exists and shows its
        /// placeholder when the notes arrive.
        /// </summary>
        public AboutForm()
        {
            InitializeComponent();
            LoadData();
        }

        private void InitializeComponent()
        {
            ThemeManager.LoadTheme();
            var FontName = ThemeManager.HeaderFont.Name;
            layout.SuspendLayout();
            SuspendLayout();

            layout.ColumnCount = 1;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));

            layout.Controls.Add(lblTitle, 0, 0);
            layout.Controls.Add(lblVersion, 0, 1);
            layout.Controls.Add(lblDev, 0, 2);
            layout.Controls.Add(lnkWeb, 0, 3);
            layout.Controls.Add(txtFeatures, 0, 4);
            layout.Controls.Add(btnClose, 0, 5);

            layout.Dock = DockStyle.Fill;
            layout.Location = new Point(0, 0);
            layout.Name = "layout";
            layout.Padding = new Padding(20);
            layout.RowCount = 6;
            layout.RowStyles.Add(new RowStyle());
            layout.RowStyles.Add(new RowStyle());
            layout.RowStyles.Add(new RowStyle());
            layout.RowStyles.Add(new RowStyle());
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            layout.RowStyles.Add(new RowStyle());
            layout.Size = new Size(1500, 1500);
            layout.TabIndex = 0;

            // Title
            lblTitle.AutoSize = true;
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font(FontName, 18f, FontStyle.Bold);
            lblTitle.Location = new Point(23, 20);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(532, 48);
            lblTitle.TabIndex = 0;
            lblTitle.Text = Lang.ElneRenTools;
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;

            // Version
            string vStr = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            lblVersion.Text = "v" + vStr;
            lblVersion.Font = new Font(FontName, 10f, FontStyle.Regular);
            lblVersion.ForeColor = Color.Gray;
            lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            lblVersion.Dock = DockStyle.Fill;
            lblVersion.AutoSize = true;
            lblVersion.Margin = new Padding(0, 0, 0, 5);

            // Developer
            lblDev.AutoSize = true;
            lblDev.Dock = DockStyle.Fill;
            lblDev.Font = new Font(FontName, 9f, FontStyle.Bold);
            lblDev.Location = new Point(23, 101);
            lblDev.Name = "lblDev";
            lblDev.Size = new Size(532, 25);
            lblDev.TabIndex = 2;
            lblDev.Text = Lang.DevelopedBy + " : Alex Morgan";
            lblDev.TextAlign = ContentAlignment.MiddleCenter;

            // Web Site
            lnkWeb.AutoSize = true;
            lnkWeb.Dock = DockStyle.Fill;
            lnkWeb.Font = new Font(FontName, 9f);
            lnkWeb.LinkArea = new LinkArea(0, 17);
            lnkWeb.Location = new Point(20, 126);
            lnkWeb.Margin = new Padding(0, 0, 0, 15);
            lnkWeb.Name = "lnkWeb";
            lnkWeb.Size = new Size(538, 25);
            lnkWeb.TabIndex = 3;
            lnkWeb.TabStop = true;
            lnkWeb.Text = "https://devsite.example/";
            lnkWeb.TextAlign = ContentAlignment.MiddleCenter;
            lnkWeb.LinkClicked += LnkWeb_LinkClicked;

            // Features (RichText)
            txtFeatures.BackColor = Color.White;
            txtFeatures.BorderStyle = BorderStyle.FixedSingle;
            txtFeatures.Dock = DockStyle.Fill;
            txtFeatures.Font = new Font("Consolas", 9f);
            txtFeatures.Location = new Point(23, 169);
            txtFeatures.Name = "txtFeatures";
            txtFeatures.ReadOnly = true;
            txtFeatures.ScrollBars = RichTextBoxScrollBars.Vertical;
            txtFeatures.Size = new Size(532, 202);
            txtFeatures.TabIndex = 4;
            txtFeatures.Text = Lang.LoadingUpdateNotes;

            // Close Button 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Location = new Point(458, 389);
            btnClose.Margin = new Padding(0, 15, 0, 0);
            btnClose.Name = Lang.CloseButton;
            btnClose.Size = new Size(100, 35);
            btnClose.TabIndex = 5;
            btnClose.Text = Lang.Close;
            btnClose.Click += BtnClose_Click;

            ClientSize = new Size(578, 444);
            Controls.Add(layout);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = Lang.AboutTitleText;

            layout.ResumeLayout(false);
            layout.PerformLayout();
            ResumeLayout(false);
        }

        private void LnkWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData is used when set; otherwise the label's own text is handed to the shell to
            // open, and any launch failure is ignored.
            object target = e.Link.LinkData ?? lnkWeb.Text;
            if (target != null) try { Process.Start(target.ToString()); } catch { }
        }
        private void BtnClose_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// async void: GetReleaseNotes runs on a pool thread and the await normally resumes on the
        /// UI thread.
        /// </summary>
        private async void LoadData()
        {
            // Arka planda iş yapıyoruz, UI donmuyor
            string notes = await Task.Run(() => UpdateManager.GetReleaseNotes());

            // Thread-Safe UI Update
            if (!this.IsDisposed && txtFeatures != null)
            {
                // The form may have closed during the load, hence the IsDisposed check; Invoke
                // only matters if the continuation lands off the UI thread.
                if (txtFeatures.InvokeRequired)
                {
                    txtFeatures.Invoke(new Action(() => { txtFeatures.Text = notes; }));
                }
                else
                {
                    txtFeatures.Text = notes;
                }
            }
        }
    }
}
