/*
 * Connects the add-in to the host SldWorks, adds four items to one ElneRen Tools menu, and opens
 * PropsSync and MemoryCleaner as task panes, each only after LicenseGate lets it through. The host
 * calls the public callbacks by name, so this object is registered as the callback target before
 * any item is added. Each pane is created on its first open, kept in a field and afterwards only
 * reselected. DisconnectFromSW deletes both panes, and the two static methods write or remove the
 * registry keys.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using SolidWorks.Interop.swpublished;

namespace ElneRen
{
    /// <summary>
    /// The class SolidWorks loads: adds the ElneRen Tools menu and opens the tools as task panes,
    /// each behind the licence.
    /// </summary>
    [ComVisible(true)]
    [Guid("957210be-7b40-40cc-9c83-a99922109f14")]
    public class ElneRenAddin : ISwAddin
    {
        /// <summary>
        /// Filled with the braced GUID, so for this class the key is
        /// SOFTWARE\SolidWorks\Addins\{957210be-7b40-40cc-9c83-a99922109f14} under
        /// HKEY_LOCAL_MACHINE.
        /// </summary>
        private const string ADDIN_KEY = @"SOFTWARE\SolidWorks\Addins\{0}";
        private const string STARTUP_KEY = @"Software\SolidWorks\AddInsStartup\{0}";

        private SldWorks swApp;
        /// <summary>
        /// Null until the tool is first opened and again after DisconnectFromSW; a non-null view is
        /// reused, not recreated.
        /// </summary>
        private TaskpaneView propsSyncView;
        private TaskpaneView memoryCleanerView;
        private MemoryCleaner memoryCleaner;

        public bool ConnectToSW(object ThisSW, int Cookie)
        {
            swApp = (SldWorks)ThisSW;
            // Must come before AddMenuItem5: the SldWorks class here captures the callback object
            // as each item is added, so items added earlier would have no object to call.
            swApp.SetAddinCallbackInfo2(0, this, Cookie);

            // The '@' separates item from menu, so a title T becomes "T@" plus the menu name, and
            // all four items land in the same menu.
            string menu = "@" + Lang.ElneRenTools;
            int docType = (int)swDocumentTypes_e.swDocNONE;
            // The host finds the callback by this name and invokes it with no arguments, so each
            // callback must stay a public, parameterless method of this class.
            swApp.AddMenuItem5(docType, Cookie, Lang.PropsSyncButtonTitle + menu, -1, nameof(OpenPropsSync), "", Lang.PropsSyncButtonHint, "");
            swApp.AddMenuItem5(docType, Cookie, Lang.MemoryCleanerButtonTitle + menu, -1, nameof(OpenMemoryCleaner), "", Lang.MemoryCleanerButtonHint, "");
            swApp.AddMenuItem5(docType, Cookie, Lang.SettingsTitleLicense + menu, -1, nameof(ShowLicense), "", Lang.SettingsTitleLicense, "");
            swApp.AddMenuItem5(docType, Cookie, Lang.AboutButtonTitle + menu, -1, nameof(ShowAbout), "", Lang.AboutButtonHint, "");
            return true;
        }

        public bool DisconnectFromSW()
        {
            // Deleting a view removes its tab. Clearing the fields lets a later connection create
            // fresh panes, and a second call deletes nothing.
            if (propsSyncView != null) propsSyncView.DeleteView();
            if (memoryCleanerView != null) memoryCleanerView.DeleteView();
            propsSyncView = null;
            memoryCleanerView = null;
            return true;
        }

        // --- Menu callbacks ---
        public void OpenPropsSync()
        {
            // The check comes before anything is created, so a refused licence leaves no empty
            // pane behind.
            if (!LicenseGate()) return;
            if (propsSyncView == null)
            {
                propsSyncView = swApp.CreateTaskpaneView2("", Lang.PropsSyncButtonHint);
                // The host creates the control from the ProgId ElneRen.PropsSync, so PropsSync
                // must keep that ProgId. SwApp can only be set after the control has been created.
                PropsSync propsSync = (PropsSync)propsSyncView.AddControl("ElneRen.PropsSync", "");
                propsSync.SwApp = swApp;
            }
            propsSyncView.ShowView();
        }

        public void OpenMemoryCleaner()
        {
            if (!LicenseGate()) return;
            if (memoryCleanerView == null)
            {
                // MemoryCleaner has no ProgId, so its window is handed over by handle.
                memoryCleanerView = swApp.CreateTaskpaneView2("", Lang.MemoryCleanerButtonHint);
                memoryCleaner = new MemoryCleaner();
                // Reading Handle makes WinForms create the control's window if it has none yet, so
                // the host can find the control from that handle.
                memoryCleanerView.DisplayWindowFromHandlex64(memoryCleaner.Handle.ToInt64());
            }
            memoryCleanerView.ShowView();
        }

        public void ShowLicense()
        {
            using (LicenseForm form = new LicenseForm()) form.ShowDialog();
        }

        public void ShowAbout()
        {
            using (AboutForm form = new AboutForm()) form.ShowDialog();
        }

        /// <summary>
        /// A tool opens with a valid licence or an active trial; otherwise the licence dialog is
        /// shown, and the tool opens only if a licence was activated there.
        /// </summary>
        private bool LicenseGate()
        {
            if (LicenseManager.IsLicenseValid()) return true;
            using (LicenseForm form = new LicenseForm())
            {
                form.ShowDialog();
                // Read before the using block disposes the form.
                return form.IsAuthenticated;
            }
        }

        // --- Registration with SolidWorks (on COM registration of the assembly) ---
        [ComRegisterFunction]
        public static void RegisterFunction(Type t)
        {
            string guid = t.GUID.ToString("B");
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(string.Format(ADDIN_KEY, guid)))
            {
                key.SetValue(null, 1);
                key.SetValue("Title", Lang.ElneRenTools);
                key.SetValue("Description", "PropsSync and MemoryCleaner");
            }
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(string.Format(STARTUP_KEY, guid)))
            {
                key.SetValue(null, 1);
            }
        }

        [ComUnregisterFunction]
        public static void UnregisterFunction(Type t)
        {
            string guid = t.GUID.ToString("B");
            // With throwOnMissingSubKey set to false, a key that is already gone is skipped, so
            // unregistering twice, or after a failed registration, throws nothing.
            Registry.LocalMachine.DeleteSubKey(string.Format(ADDIN_KEY, guid), false);
            Registry.CurrentUser.DeleteSubKey(string.Format(STARTUP_KEY, guid), false);
        }
    }
}
