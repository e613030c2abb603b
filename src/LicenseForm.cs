/*
 * Builds a fixed-size dialog in code that shows the stored license key, lets the user activate,
 * deactivate or open a purchase page, and reports local and server license state. The constructor
 * runs the designer setup, then replaces all controls with the hand-built layout, applies the
 * theme and loads data, so the labels and buttons exist before RefreshLicenseData touches them.
 * RefreshLicenseData reads stored values through LicenseManager, sets which controls are enabled,
 * then queries usage on a worker thread and sends the results back to the UI thread with Invoke.
 * Activation and deactivation call LicenseManager synchronously and then call RefreshLicenseData
 * so the controls match the new stored state.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ElneRen.Properties;

namespace ElneRen
{
    /// <summary>
    /// Dialog whose IsAuthenticated flag tells the caller whether an activation succeeded while it
    /// was open.
    /// </summary>
    public class LicenseForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.Button btnDeactivate;
        private System.Windows.Forms.Button btnBuy;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblExpiry;
        private System.Windows.Forms.Label lblUsage;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// Labels inside the details group: lblDebugReg shows whether a key is stored and the
        /// variant name, and lblDebugServer shows the server reply or the connection error text.
        /// </summary>
        private System.Windows.Forms.Label lblDebugReg;
        private System.Windows.Forms.Label lblDebugServer;
        /// <summary>
        /// Passed unchanged to Process.Start by the buy button's click handler.
        /// </summary>
        private const string BUY_URL = "https://shop.example/buy/YOUR_PRODUCT_ID";
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose; the hand-built controls are not
        /// added to it and are released through the form's Controls collection instead.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Starts false and is set true only in BtnActivate_Click after LicenseManager.Activate
        /// succeeds; deactivation does not set it back.
        /// </summary>
        public bool IsAuthenticated { get; private set; } = false;

        /// <summary>
        /// OzelArayuzuYukle must follow InitializeComponent because it clears the controls and
        /// overrides the size and title set there; the theme is applied once the controls exist,
        /// and RefreshLicenseData runs last because it writes to fields that OzelArayuzuYukle
        /// creates.
        /// </summary>
        public LicenseForm()
        {
            InitializeComponent();
            OzelArayuzuYukle();
            ThemeManager.ApplyTheme(this);
            RefreshLicenseData();
        }

        /// <summary>
        /// Lays out every control at absolute pixel positions on a 450x580 dialog, so moving or
        /// resizing one control means shifting the ones placed below it.
        /// </summary>
        private void OzelArayuzuYukle()
        {
            // Clearing first drops anything added earlier, so only the controls built below
            // remain.
            this.Controls.Clear();
            this.Size = new Size(450, 580);
            this.Text = Lang.ElneRenLicenseManager;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            lblTitle = new Label();
            lblTitle.Text = Lang.LicenseTitle;
            lblTitle.Font = new Font(this.Font.Name, 12, FontStyle.Bold);
            lblTitle.Location = new Point(20, 20);
            lblTitle.AutoSize = true;
            this.Controls.Add(lblTitle);

            Label lblKey = new Label();
            lblKey.Text = Lang.LicenseKeyLabel;
            lblKey.Location = new Point(20, 60);
            lblKey.AutoSize = true;
            this.Controls.Add(lblKey);

            txtKey = new System.Windows.Forms.TextBox();
            txtKey.Location = new Point(20, 85);
            txtKey.Size = new Size(390, 25);
            // Prefilled with any stored key; RefreshLicenseData later disables this box when a key
            // exists.
            txtKey.Text = LicenseManager.GetStoredKey();
            this.Controls.Add(txtKey);

            btnActivate = new System.Windows.Forms.Button();
            btnActivate.Text = Lang.LicenseActivateBtn;
            btnActivate.Location = new Point(20, 130);
            btnActivate.Size = new Size(180, 40);
            btnActivate.BackColor = Color.DodgerBlue;
            btnActivate.ForeColor = Color.White;
            btnActivate.FlatStyle = FlatStyle.Flat;
            // SafeSetImage tolerates a missing resource, leaving the button with text only.
            SafeSetImage(btnActivate, "ui_unlock");
            btnActivate.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnActivate.Click += BtnActivate_Click;
            this.Controls.Add(btnActivate);

            btnBuy = new System.Windows.Forms.Button();
            btnBuy.Text = Lang.BtnBuyShort;
            btnBuy.Location = new Point(210, 130);
            btnBuy.Size = new Size(200, 40);
            btnBuy.BackColor = Color.Orange;
            btnBuy.ForeColor = Color.White;
            btnBuy.FlatStyle = FlatStyle.Flat;
            SafeSetImage(btnBuy, "ui_cart");
            btnBuy.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnBuy.Click += (s, e) => { System.Diagnostics.Process.Start(BUY_URL); };
            this.Controls.Add(btnBuy);

            btnDeactivate = new System.Windows.Forms.Button();
            btnDeactivate.Text = Lang.BtnDeactivate;
            btnDeactivate.Location = new System.Drawing.Point(20, 180);
            btnDeactivate.Size = new System.Drawing.Size(390, 35);
            btnDeactivate.BackColor = System.Drawing.Color.IndianRed;
            btnDeactivate.ForeColor = System.Drawing.Color.White;
            btnDeactivate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDeactivate.Click += BtnDeactivate_Click;
            // Hidden until RefreshLicenseData finds a stored key.
            btnDeactivate.Visible = false;
            this.Controls.Add(btnDeactivate);

            lblExpiry = new System.Windows.Forms.Label();
            lblExpiry.Text = "";
            lblExpiry.Location = new System.Drawing.Point(20, 220);
            lblExpiry.Size = new System.Drawing.Size(390, 20);
            lblExpiry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblExpiry.Font = new System.Drawing.Font(this.Font.Name, 9f, System.Drawing.FontStyle.Italic);
            lblExpiry.ForeColor = System.Drawing.Color.Gray;
            this.Controls.Add(lblExpiry);

            lblStatus = new System.Windows.Forms.Label();
            lblStatus.Text = "";
            lblStatus.Location = new System.Drawing.Point(20, 245);
            lblStatus.Size = new System.Drawing.Size(390, 40);
            lblStatus.ForeColor = System.Drawing.Color.Red;
            lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Controls.Add(lblStatus);

            // Labels added to this group use coordinates relative to the group, not the form.
            System.Windows.Forms.GroupBox grpDebug = new System.Windows.Forms.GroupBox();
            grpDebug.Text = Lang.LicenseDetails;
            grpDebug.Location = new System.Drawing.Point(20, 290);
            grpDebug.Size = new System.Drawing.Size(390, 230);
            grpDebug.ForeColor = System.Drawing.Color.DimGray;
            this.Controls.Add(grpDebug);

            lblUsage = new System.Windows.Forms.Label();
            lblUsage.Location = new System.Drawing.Point(10, 20);
            lblUsage.Size = new System.Drawing.Size(370, 30);
            // This placeholder and the two below stay until RefreshLicenseData replaces them.
            lblUsage.Text = Lang.DataFetching;
            lblUsage.Font = new System.Drawing.Font("Segoe UI", 9, System.Drawing.FontStyle.Bold);
            lblUsage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            grpDebug.Controls.Add(lblUsage);

            lblDebugReg = new System.Windows.Forms.Label();
            lblDebugReg.Location = new System.Drawing.Point(10, 60);
            lblDebugReg.Size = new System.Drawing.Size(370, 50);
            lblDebugReg.Text = Lang.RecordsChecking;
            lblDebugReg.BackColor = System.Drawing.Color.WhiteSmoke;
            lblDebugReg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            grpDebug.Controls.Add(lblDebugReg);

            lblDebugServer = new System.Windows.Forms.Label();
            lblDebugServer.Location = new System.Drawing.Point(10, 120);
            lblDebugServer.Size = new System.Drawing.Size(370, 100);
            lblDebugServer.Text = Lang.WaitingServerConnection;
            lblDebugServer.BackColor = System.Drawing.Color.White;
            lblDebugServer.ForeColor = System.Drawing.Color.Black;
            lblDebugServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            grpDebug.Controls.Add(lblDebugServer);
        }

        /// <summary>
        /// Works in two phases: local state from stored values at once, then, only when a key is
        /// stored, a server usage query on a thread-pool thread. Being async void, it returns to
        /// its caller at the await, so the constructor and click handlers carry on before the
        /// server result arrives, and exceptions from the query are handled inside rather than by
        /// callers.
        /// </summary>
        private async void RefreshLicenseData()
        {
            string storedKey = LicenseManager.GetStoredKey();
            string variantName = LicenseManager.GetCurrentVariantName();

            // Runs before the server query so the expiry line is filled from stored values even
            // while the server is slow or unreachable.
            UpdateExpiryUI();

            // A stored key locks the key box and activate button and shows deactivate; with no key
            // the reverse holds, so a new key cannot be activated until the stored one is
            // deactivated.
            bool hasKey = !string.IsNullOrEmpty(storedKey);
            btnDeactivate.Visible = hasKey;
            txtKey.Enabled = !hasKey;
            btnActivate.Enabled = !hasKey;

            // Built from literal text rather than Lang resources, listing whether a key is stored
            // and the variant name.
            lblDebugReg.Text = "[YEREL DURUM]\nAnahtar: " + (hasKey ? "MEVCUT" : "YOK") + "\nPaket: " + variantName;

            // No stored key means no server call: the labels get the trial text and the method
            // ends here.
            if (!hasKey)
            {
                lblDebugServer.Text = Lang.NoActiveLicenseKey;
                lblUsage.Text = Lang.TrialVersion;
                return;
            }

            // GetLicenseUsage runs off the UI thread so the form stays responsive while it blocks;
            // every control update inside goes back through Invoke because WinForms controls may
            // only be touched from the thread that created them.
            await Task.Run(() =>
            {
                try
                {
                    int used = 0;
                    int limit = 0;
                    string loadMsg = "";
                    // Returns whether the license is accepted and fills the used and limit counts
                    // and a message.
                    bool isValid = LicenseManager.GetLicenseUsage(out used, out limit, out loadMsg);

                    this.Invoke(new MethodInvoker(() =>
                    {
                        if (isValid)
                        {
                            // Reads the stored expiry again now that the server call has finished.
                            UpdateExpiryUI();

                            lblUsage.Text = string.Format(Lang.LicUsageInfo, used, limit);
                            // Red once the count reaches the limit: used 3 with limit 3 is red,
                            // used 2 with limit 3 is green.
                            lblUsage.ForeColor = used >= limit ? System.Drawing.Color.Red : System.Drawing.Color.Green;

                            lblDebugServer.Text = string.Format("[SUNUCU DURUMU: AKTİF]\nLimit: {0} PC\nKullanılan: {1} PC\nMesaj: {2}", limit, used, loadMsg);
                            lblDebugServer.ForeColor = System.Drawing.Color.DarkGreen;
                        }
                        else
                        {
                            lblUsage.Text = "Lisans Geçersiz!";
                            lblUsage.ForeColor = System.Drawing.Color.Red;

                            lblDebugServer.Text = "[SUNUCU DURUMU: GEÇERSİZ]\nSunucu lisansı reddetti.\nDetay: " + loadMsg;
                            lblDebugServer.ForeColor = System.Drawing.Color.Red;

                            // A rejected license unlocks the key box and activate button and hides
                            // deactivate, while the stored key itself is left as it is here.
                            btnDeactivate.Visible = false;
                            txtKey.Enabled = true;
                            btnActivate.Enabled = true;
                        }
                    }));
                }
                catch (Exception ex)
                {
                    // Any exception from the query, including one thrown by the Invoke above,
                    // lands here; only the server label shows the message and the usage label
                    // keeps its placeholder.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        lblDebugServer.Text = Lang.ServerConnectionError + ex.Message;
                    }));
                }
            });
        }

        /// <summary>
        /// Chooses the expiry line from stored values without a server call. A parseable date
        /// before now shows the expired text in red, and any other parseable date shows the renewal
        /// prefix plus the short date. An unparseable string is shown raw after the prefix, no
        /// expiry with a stored key counts as lifetime, and with neither the label is blanked.
        /// </summary>
        private void UpdateExpiryUI()
        {
            string storedKey = LicenseManager.GetStoredKey();
            string expiryStr = LicenseManager.GetStoredExpiry();

            if (!string.IsNullOrEmpty(expiryStr))
            {
                DateTime expiryDate;
                // Parsing uses the current culture, so the same stored string can parse
                // differently under different regional settings.
                if (DateTime.TryParse(expiryStr, out expiryDate))
                {
                    if (expiryDate < DateTime.Now)
                    {
                        lblExpiry.Text = Lang.LicenseExpired;
                        lblExpiry.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        lblExpiry.Text = Lang.LicenseRenewalDate + expiryDate.ToShortDateString();
                        lblExpiry.ForeColor = System.Drawing.Color.Gray;
                    }
                }
                else
                {
                    lblExpiry.Text = Lang.LicenseRenewalDate + expiryStr;
                    lblExpiry.ForeColor = System.Drawing.Color.Gray;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(storedKey))
                {
                    lblExpiry.Text = Lang.LicenseTypeLifetime;
                    lblExpiry.ForeColor = System.Drawing.Color.DarkGreen;
                }
                else
                {
                    lblExpiry.Text = "";
                }
            }
        }

        /// <summary>
        /// Activates on the UI thread: it disables the button, shows a checking message and pumps
        /// pending messages with DoEvents so that text paints before LicenseManager.Activate
        /// blocks.
        /// </summary>
        private void BtnActivate_Click(object sender, EventArgs e)
        {
            string key = txtKey.Text.Trim();
            // A blank or whitespace-only key is ignored without any message.
            if (string.IsNullOrEmpty(key)) return;

            btnActivate.Enabled = false;
            lblStatus.ForeColor = System.Drawing.Color.Blue;
            lblStatus.Text = Lang.LicenseStatusChecking;
            Application.DoEvents();

            string errMsg;
            bool ok = LicenseManager.Activate(key, out errMsg);
            // Re-enabled whatever the outcome; on success RefreshLicenseData disables it again if
            // a key is now stored.
            btnActivate.Enabled = true;

            if (ok)
            {
                lblStatus.ForeColor = System.Drawing.Color.Green;
                // On success errMsg carries the success text, shown in both the status label and a
                // message box.
                lblStatus.Text = errMsg;
                IsAuthenticated = true;
                MessageBox.Show(errMsg, "ElneRen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Called after the modal box closes; the lock state updates at once and the usage
                // figures when the server answers.
                RefreshLicenseData();
            }
            else
            {
                lblStatus.ForeColor = System.Drawing.Color.Red;
                lblStatus.Text = errMsg;
            }
        }

        /// <summary>
        /// Asks for confirmation, then deactivates on the UI thread, with DoEvents letting the
        /// connecting message paint before the blocking call.
        /// </summary>
        private void BtnDeactivate_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(Lang.DeactivateConfirm, "ElneRen",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                lblStatus.ForeColor = System.Drawing.Color.Blue;
                lblStatus.Text = Lang.ConnectingToServer;
                btnDeactivate.Enabled = false;
                Application.DoEvents();

                string errMsg;
                bool ok = LicenseManager.Deactivate(out errMsg);

                if (ok)
                {
                    MessageBox.Show(errMsg, "ElneRen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Clears the key box, status and expiry text before the refresh, which then
                    // sets the controls from what LicenseManager now reports.
                    txtKey.Text = "";
                    lblStatus.Text = "";
                    lblExpiry.Text = "";
                    RefreshLicenseData();
                }
                else
                {
                    MessageBox.Show("Hata: " + errMsg, "ElneRen", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Only the failure path re-enables the button; on success RefreshLicenseData
                    // decides whether it is shown.
                    btnDeactivate.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Looks up an image by name and assigns it only when found; a missing name leaves the
        /// button without an image, and any exception from the lookup or cast is swallowed so the
        /// layout still completes.
        /// </summary>
        private void SafeSetImage(System.Windows.Forms.ButtonBase ctrl, string resName)
        {
            try
            {
                object res = Resources.ResourceManager.GetObject(resName);
                if (res != null) ctrl.Image = (System.Drawing.Image)res;
            }
            catch { }
        }

        /// <summary>
        /// Disposes the designer container; child controls held in Controls are disposed by the
        /// base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OzelArayuzuYukle, which runs right after this in the constructor, overwrites the size
        /// and title set here; the font-based auto-scaling mode and the components container remain
        /// in effect.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "LicenseForm";
        }
    }
}
