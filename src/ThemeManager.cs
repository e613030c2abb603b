using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ElneRen
{
    /// <summary>
    /// The colours and fonts every screen of the add-in uses. The theme is saved in the add-in's
    /// settings key as ARGB values; where nothing is saved the light defaults stay.
    /// </summary>
    public static class ThemeManager
    {
        private const string REG_PATH = @"SOFTWARE\ElneRen\Settings";
        private const string KEY_BACK_COLOR = "ThemeBackColor";
        private const string KEY_FORE_COLOR = "ThemeForeColor";

        public static Color BackColor { get; private set; } = SystemColors.Control;
        public static Color ForeColor { get; private set; } = SystemColors.ControlText;
        public static Font MainFont { get; } = new Font("Segoe UI", 9f);
        public static Font HeaderFont { get; } = new Font("Segoe UI", 9f, FontStyle.Bold);

        public static void LoadTheme()
        {
            BackColor = SystemColors.Control;
            ForeColor = SystemColors.ControlText;
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH))
                {
                    object back = key?.GetValue(KEY_BACK_COLOR);
                    object fore = key?.GetValue(KEY_FORE_COLOR);
                    if (back != null) BackColor = Color.FromArgb(Convert.ToInt32(back));
                    if (fore != null) ForeColor = Color.FromArgb(Convert.ToInt32(fore));
                }
            }
            catch { }
        }

        /// <summary>
        /// Child controls that set no colour or font of their own take these from the control.
        /// </summary>
        public static void ApplyTheme(Control control)
        {
            LoadTheme();
            control.BackColor = BackColor;
            control.ForeColor = ForeColor;
            control.Font = MainFont;
        }
    }
}
