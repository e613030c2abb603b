/*
 * A panel that watches the memory use of processes named SLDWORKS and trims their working sets on
 * request or automatically. It reads memory use from a performance counter every two seconds,
 * shows it against a limit picked from a list, and warns or cleans when the limit is reached. The
 * timer tick, the threshold list and the clean button all feed one measuring routine. Cleaning
 * calls the Windows psapi trim function for each matching process and then measures again at once.
 * The counter and timer are kept in fields and are released when the control's handle is
 * destroyed.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ElneRen
{
    public class MemoryCleaner : UserControl
    {
        // UI Components
        private TableLayoutPanel mainLayout;
        private GroupBox grpStatus, grpSettings;
        private Label lblUsageTitle, lblCurrentUsage, lblLimitWarning, lblThresholdTitle, lblLastAction;
        private ProgressBar pbRamUsage;
        private ComboBox cmbThreshold;
        private CheckBox chkAutoClean;
        private Button btnCleanNow;
        private Timer monitorTimer;

        /// <summary>
        /// Holds the first matching process found by the most recent tick that saw one. It is
        /// replaced on later ticks.
        /// </summary>
        private Process swProcess;
        /// <summary>
        /// Guards against nested auto cleaning while a clean is pumping messages and measuring
        /// again. Only PerformMemoryCleaning sets it, and it is reset in a finally block.
        /// </summary>
        private bool isCleaning;
        /// <summary>
        /// Interval in milliseconds handed to the WinForms timer.
        /// </summary>
        private const int TIMER_INTERVAL = 2000; // 2 seconds

        // Performance Counter for accurate Private Working Set
        private PerformanceCounter ramCounter;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Windows call that removes as many pages as it can from a process's working set. The
        /// pages are not freed and can be faulted back in when the process touches them again.
        /// </summary>
        [DllImport("psapi.dll")]
        private static extern bool EmptyWorkingSet(IntPtr hProcess);

        /// <summary>
        /// The order matters: the default designer setup runs first, its size is then overwritten
        /// by the custom layout, and the timer starts only after every control it updates exists.
        /// The theme is applied last, after the controls have been added.
        /// </summary>
        public MemoryCleaner()
        {
            InitializeComponent();
            InitializeCustomUI();  // Our custom UI construction
            InitializeTimer();
            ThemeManager.ApplyTheme(this);
            this.HandleDestroyed += MemoryCleaner_HandleDestroyed;
        }

        private void InitializeCustomUI()
        {
            // Clears the control collection so the custom layout is the only content.
            this.Controls.Clear();
            this.Size = new Size(350, 600);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.AutoScroll = true;

            // --- MAIN LAYOUT ---
            mainLayout = new TableLayoutPanel();
            mainLayout.Dock = DockStyle.Fill;
            mainLayout.ColumnCount = 1;
            // Only rows 0 to 3 receive controls. The fifth row takes the remaining height at 100
            // percent, so the first four stay at their natural size.
            mainLayout.RowCount = 5;
            mainLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            mainLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            mainLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            mainLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            mainLayout.Padding = new Padding(10);
            this.Controls.Add(mainLayout);

            // --- GROUP 1: STATUS ---
            grpStatus = new GroupBox();
            grpStatus.Text = Lang.MemoryCleanerStatusGroupTitle;
            grpStatus.Dock = DockStyle.Top;
            grpStatus.AutoSize = true;
            grpStatus.Padding = new Padding(10);

            FlowLayoutPanel flpStatus = new FlowLayoutPanel();
            flpStatus.Dock = DockStyle.Top;
            flpStatus.FlowDirection = FlowDirection.TopDown;
            flpStatus.AutoSize = true;
            flpStatus.WrapContents = false;

            // Usage Label
            lblUsageTitle = new Label { Text = Lang.MemoryCleanerUsageTitle, AutoSize = true, Margin = new Padding(3, 5, 3, 0) };

            // Current Value
            lblCurrentUsage = new Label { Text = "...", AutoSize = true, Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold), ForeColor = Color.DarkBlue, Margin = new Padding(3, 0, 3, 10) };

            // Progress Bar
            pbRamUsage = new ProgressBar { Width = 280, Height = 25, Margin = new Padding(3, 0, 3, 5) };

            // Limit Warning
            lblLimitWarning = new Label { Text = Lang.MemoryCleanerLimitWarning, AutoSize = true, ForeColor = Color.Red, Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold), Visible = false };

            flpStatus.Controls.Add(lblUsageTitle);
            flpStatus.Controls.Add(lblCurrentUsage);
            flpStatus.Controls.Add(pbRamUsage);
            flpStatus.Controls.Add(lblLimitWarning);
            grpStatus.Controls.Add(flpStatus);
            mainLayout.Controls.Add(grpStatus, 0, 0);

            // --- GROUP 2: SETTINGS ---
            grpSettings = new GroupBox();
            grpSettings.Text = Lang.SettingsButtonTitle;
            grpSettings.Dock = DockStyle.Top;
            grpSettings.AutoSize = true;
            grpSettings.Padding = new Padding(10);

            FlowLayoutPanel flpSettings = new FlowLayoutPanel();
            flpSettings.Dock = DockStyle.Top;
            flpSettings.FlowDirection = FlowDirection.TopDown;
            flpSettings.AutoSize = true;
            flpSettings.WrapContents = false;

            FlowLayoutPanel flpLimit = new FlowLayoutPanel();
            flpLimit.AutoSize = true;
            flpLimit.FlowDirection = FlowDirection.LeftToRight;
            flpLimit.Margin = new Padding(0, 0, 0, 10);

            lblThresholdTitle = new Label { Text = Lang.MemoryCleanerRamLimitLabel, AutoSize = true, Anchor = AnchorStyles.Left, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            cmbThreshold = new ComboBox { Width = 80, DropDownStyle = ComboBoxStyle.DropDownList, Margin = new Padding(10, 0, 0, 0) };
            cmbThreshold.Items.AddRange(new object[] { "2 GB", "3 GB", "4 GB", "5 GB", "6 GB", "8 GB", "10 GB", "12 GB" });
            // Index 2 is the "4 GB" entry, which matches the 4.0 fallback in
            // GetSelectedThresholdGB.
            cmbThreshold.SelectedIndex = 2; // Default 4 GB
            // The handler is attached after the default index is set, so the initial selection
            // does not start a measurement. Later changes call the tick directly, without waiting
            // up to two seconds.
            cmbThreshold.SelectedIndexChanged += (s, e) => MonitorTimer_Tick(null, null); // Recalc immediately

            flpLimit.Controls.Add(lblThresholdTitle);
            flpLimit.Controls.Add(cmbThreshold);

            chkAutoClean = new CheckBox
            {
                Text = Lang.MemoryCleanerAutoCleanOption,
                AutoSize = true,
                Checked = false
            };

            flpSettings.Controls.Add(flpLimit);
            flpSettings.Controls.Add(chkAutoClean);
            grpSettings.Controls.Add(flpSettings);
            mainLayout.Controls.Add(grpSettings, 0, 1);

            // --- BUTTON: CLEAN NOW ---
            btnCleanNow = new Button();
            btnCleanNow.Text = Lang.MemoryCleanerCleanNowButton;
            btnCleanNow.Dock = DockStyle.Top;
            btnCleanNow.Height = 100;
            btnCleanNow.Font = new Font(this.Font.Name, 11F, FontStyle.Bold);
            btnCleanNow.Cursor = Cursors.Hand;
            btnCleanNow.Margin = new Padding(0, 20, 0, 10);

            // Image Support
            SafeSetImage(btnCleanNow, "clean_now");

            btnCleanNow.TextImageRelation = TextImageRelation.ImageAboveText;
            btnCleanNow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft; // Icon Left
            btnCleanNow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; // Text Left
            btnCleanNow.Padding = new Padding(0, 5, 0, 5);

            btnCleanNow.Click += BtnCleanNow_Click;
            mainLayout.Controls.Add(btnCleanNow, 0, 2);

            // --- STATUS LABEL ---
            lblLastAction = new Label
            {
                Text = Lang.ExporterReadyStatus,
                Dock = DockStyle.Top,
                AutoSize = true,
                TextAlign = System.Drawing.ContentAlignment.TopCenter,
                ForeColor = Color.Gray,
                Font = new Font(this.Font.Name, 9F, FontStyle.Italic)
            };
            mainLayout.Controls.Add(lblLastAction, 0, 3);
        }

        /// <summary>
        /// Loads a named image from the project resources. A missing resource, or one that is not
        /// an Image, leaves the button without an image instead of failing construction.
        /// </summary>
        private void SafeSetImage(ButtonBase ctrl, string resName)
        {
            try
            {
                var obj = Properties.Resources.ResourceManager.GetObject(resName);
                if (obj != null) ctrl.Image = (Image)obj;
            }
            catch { }
        }

        private void InitializeTimer()
        {
            // This is the System.Windows.Forms timer, so ticks run on the UI thread and can update
            // the controls directly.
            monitorTimer = new Timer();
            monitorTimer.Interval = TIMER_INTERVAL;
            monitorTimer.Tick += new EventHandler(MonitorTimer_Tick);
            monitorTimer.Start();
        }

        /// <summary>
        /// Called by the timer, by threshold changes and again after each clean, each time with
        /// null arguments. Every exception is swallowed, so a failed tick just leaves the display
        /// as it was until the next one.
        /// </summary>
        private void MonitorTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                Process[] p = Process.GetProcessesByName("SLDWORKS");
                if (p.Length > 0)
                {
                    swProcess = p[0];

                    double ramGB = 0;

                    try
                    {
                        // Performance Counter logic for "Private Working Set" (used in Task Manager Details)
                        if (ramCounter == null)
                        {
                            // The counter is bound to the process's instance name on first use and
                            // then reused on later ticks.
                            ramCounter = new PerformanceCounter("Process", "Working Set - Private", swProcess.ProcessName);
                        }
                        // Convert Bytes to GB
                        ramGB = (long)ramCounter.NextValue() / (1024.0 * 1024.0 * 1024.0);
                    }
                    catch
                    {
                        // Fallback
                        swProcess.Refresh();
                        // WorkingSet64 counts shared pages as well as private ones, so this
                        // fallback can read higher than the counter.
                        ramGB = swProcess.WorkingSet64 / (1024.0 * 1024.0 * 1024.0);
                    }

                    // The threshold is read on every tick, so a changed selection applies at once.
                    double limitGB = GetSelectedThresholdGB();

                    // Update UI
                    lblCurrentUsage.Text = $"{ramGB:F2} GB";

                    // Progress Logic
                    int limitInt = (int)(limitGB * 100);
                    int usageInt = (int)(ramGB * 100);
                    pbRamUsage.Maximum = limitInt;
                    pbRamUsage.Value = (usageInt > limitInt) ? limitInt : usageInt;

                    // Warning Logic
                    if (ramGB >= limitGB)
                    {
                        if (chkAutoClean.Checked)
                        {
                            // The warning is hidden whenever auto cleaning handles the overrun,
                            // even while a clean is already in progress.
                            lblLimitWarning.Visible = false;
                            // Auto cleaning runs on every tick while usage stays at or above the
                            // limit, so it can repeat every two seconds. The re-measure that
                            // cleaning runs, and any tick during its message pumping, only
                            // measures and does not clean again.
                            if (!isCleaning) PerformMemoryCleaning(true);
                        }
                        else
                        {
                            lblLimitWarning.Visible = true;
                            lblLimitWarning.Text = Lang.MemoryCleanerLimitWarning;
                            lblCurrentUsage.ForeColor = Color.Red;
                        }
                    }
                    else
                    {
                        lblLimitWarning.Visible = false;
                        // Resets the red warning color to the theme's color once usage drops back
                        // below the limit.
                        lblCurrentUsage.ForeColor = ThemeManager.ForeColor;
                    }
                }
                else
                {
                    // Shown when no process matches. The warning label is reused to say so.
                    lblCurrentUsage.Text = "-";
                    lblLimitWarning.Text = Lang.MemoryCleanerSWNotRunning;
                    lblLimitWarning.Visible = true;
                    pbRamUsage.Value = 0;

                    // Disposing the counter here means the next matching process gets a new
                    // counter built from its own instance.
                    if (ramCounter != null) { ramCounter.Dispose(); ramCounter = null; }
                }
            }
            catch { }
        }

        private void BtnCleanNow_Click(object sender, EventArgs e)
        {
            // Manual cleaning ignores the limit and the isCleaning flag, and runs on every click.
            PerformMemoryCleaning(false);
        }

        /// <summary>
        /// Trims every process named SLDWORKS, not only the one being monitored. When none is
        /// running, nothing changes, including the status label.
        /// </summary>
        private void PerformMemoryCleaning(bool isAuto)
        {
            try
            {
                Process[] processes = Process.GetProcessesByName("SLDWORKS");
                bool cleaned = false;
                foreach (Process p in processes)
                {
                    // The return value is ignored, so the status reports cleaning even when
                    // trimming failed for a process, for example due to insufficient access
                    // rights. The process object is disposed so the handle opened here is
                    // released.
                    using (p) EmptyWorkingSet(p.Handle);
                    cleaned = true;
                }

                // The status shows the current time through the localized template, plus the
                // "Auto" or "Manual" tag.
                if (cleaned)
                {
                    string time = DateTime.Now.ToString("HH:mm:ss");
                    string type = isAuto ? "Auto" : "Manual";

                    string successMsg = string.Format(Lang.MemoryCleanerCleanedTemplate, time);

                    lblLastAction.Text = successMsg + " (" + type + ")";
                    lblLastAction.ForeColor = Color.ForestGreen;
                    lblLimitWarning.Visible = false;
                    lblCurrentUsage.ForeColor = ThemeManager.ForeColor;

                    // The flag is set before DoEvents, because pumping messages can deliver a
                    // pending timer tick. That tick, and the direct re-measure below, then update
                    // the display without starting another clean.
                    isCleaning = true;
                    try
                    {
                        // Lets the new status text paint before the re-measure shows the trimmed
                        // usage.
                        System.Windows.Forms.Application.DoEvents();
                        MonitorTimer_Tick(null, null);
                    }
                    finally { isCleaning = false; }
                }
            }
            catch
            {
                // Reached when listing the processes or opening one's handle throws. The previous
                // usage display is left as it was.
                lblLastAction.Text = Lang.ErrorGeneral;
                lblLastAction.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Takes the number before the first space of the selected entry: "10 GB" gives "10", which
        /// parses to 10.0. A missing selection or unparsable text falls back to 4.0.
        /// </summary>
        private double GetSelectedThresholdGB()
        {
            if (cmbThreshold.SelectedItem == null) return 4.0;
            string s = cmbThreshold.SelectedItem.ToString().Split(' ')[0];
            if (double.TryParse(s, out double val)) return val;
            return 4.0;
        }

        /// <summary>
        /// Stops the timer so no tick runs after the handle is gone, and releases the performance
        /// counter.
        /// </summary>
        private void MemoryCleaner_HandleDestroyed(object sender, EventArgs e)
        {
            if (monitorTimer != null) monitorTimer.Stop();
            if (ramCounter != null) ramCounter.Dispose();
        }

        /// <summary>
        /// Releases the designer components container, if one was assigned, before the base class
        /// cleans up. The timer and counter are released in the handle-destroyed handler instead.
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
        /// Designer defaults. The size set here is replaced by InitializeCustomUI, which runs right
        /// after this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "MemoryCleaner";
            this.Size = new Size(619, 520);
            this.ResumeLayout(false);
        }
    }
}
