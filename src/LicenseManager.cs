/*
 * Manages a per-user license and a fallback trial period, keeping all state as values under one
 * HKCU registry subkey. Activation, deactivation and usage queries POST form data to a remote
 * license API through SendRequest and read the JSON reply as string-keyed dictionaries. Offline
 * checks (CheckLicense, IsLicenseValid) treat any non-empty stored key as valid without contacting
 * the server; otherwise trial state comes from an install date kept in both the registry and a
 * hidden ApplicationData file, compared against a time read from an HTTP Date header with the
 * local clock as fallback. The first trial check with no stored date records the current time as
 * the install date.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Globalization;
using System.Management;

namespace ElneRen
{
    public static class LicenseManager
    {
        // --- ÁREAS DE ALMACENAMIENTO ---
        private const string REG_PATH = @"SOFTWARE\ElneRen\Settings";

        // Claves de Registro
        private const string KEY_NAME = "LicenseKey";
        /// <summary>
        /// Every stored value lives in the same subkey; ForceDeleteLicense blanks the key, expiry,
        /// variant and instance id, but owner, email and install date are left intact.
        /// </summary>
        private const string KEY_EXPIRY = "LicenseExpiry";
        private const string KEY_VARIANT = "LicenseVariant";
        private const string KEY_INSTANCE_ID = "LicenseInstanceId";
        private const string KEY_OWNER = "LicenseOwner";
        private const string KEY_EMAIL = "LicenseEmail";
        /// <summary>
        /// Holds the install date as base64 of "yyyy-MM-dd HH:mm:ss" text; the same string is
        /// mirrored in TRIAL_BACKUP_FILE, and GetInstallDate prefers this registry copy.
        /// </summary>
        private const string TRIAL_DATE_NAME = "InstallDate";

        // Archivo de respaldo del Trial
        private const string TRIAL_BACKUP_FILE = "sys_config.dat";

        // URLS API
        private const string ACTIVATE_URL = "https://api.lemonsqueezy.com/v1/licenses/activate";
        private const string VALIDATE_URL = "https://api.lemonsqueezy.com/v1/licenses/validate";
        private const string DEACTIVATE_URL = "https://api.lemonsqueezy.com/v1/licenses/deactivate";

        /// <summary>
        /// Days are truncated before subtracting, so the trial stays active below 14 full days:
        /// 13.9 days elapsed gives 14 - 13 = 1 left, while 14.0 gives 0 and counts as expired.
        /// </summary>
        private const int TRIAL_DAYS = 14;

        /// <summary>
        /// Null or empty arguments are skipped, so an existing stored owner or email is kept rather
        /// than blanked; registry failures are swallowed.
        /// </summary>
        public static void SaveUserInfo(string name, string email)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REG_PATH))
                {
                    if (!string.IsNullOrEmpty(name)) key.SetValue(KEY_OWNER, name);
                    if (!string.IsNullOrEmpty(email)) key.SetValue(KEY_EMAIL, email);
                }
            }
            catch { }
        }

        public static string GetStoredOwnerName()
        {
            // Returns "" when the subkey does not exist (key is null), when the value is absent,
            // or on any registry error.
            try { using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH)) { return key?.GetValue(KEY_OWNER, "")?.ToString() ?? ""; } }
            catch { return ""; }
        }

        public static string GetStoredEmail()
        {
            try { using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH)) { return key?.GetValue(KEY_EMAIL, "")?.ToString() ?? ""; } }
            catch { return ""; }
        }

        /// <summary>
        /// Through CheckTrialStatus this can write the install date on first use and make a network
        /// request for the current time.
        /// </summary>
        public static bool IsLicenseValid()
        {
            string msg; LicenseStatus s = CheckLicense(out msg);
            return (s == LicenseStatus.Valid || s == LicenseStatus.TrialActive);
        }

        public static string GetCurrentVariantName()
        {
            return GetStoredVariant();
        }

        /// <summary>
        /// Builds display text only; a stored key always takes this branch, and unlike CheckLicense
        /// it looks at the stored expiry, returning the expired text when a parsable expiry is
        /// already past.
        /// </summary>
        public static string GetReadableStatus()
        {
            string msg;
            string key = GetStoredKey();

            // 1. ESTADO: LICENCIA ACTIVA
            if (!string.IsNullOrEmpty(key))
            {
                string result = Lang.LicStatusActive;

                string expiryStr = GetStoredExpiry();
                string variant = Lang.TranslateVariant(GetStoredVariant());

                // With an expiry the active text is replaced by variant plus renewal date (raw
                // string if unparsable); without one, the variant, or the lifetime text when no
                // variant is stored, is appended under the active text.
                if (!string.IsNullOrEmpty(expiryStr))
                {
                    if (DateTime.TryParse(expiryStr, out DateTime expDate))
                    {
                        if (expDate < DateTime.Now)
                        {
                            return Lang.LicStatusExpired;
                        }
                        result = variant + "\n" + string.Format(Lang.LicRenewsOn, expDate.ToShortDateString());
                    }
                    else result = variant + "\n" + string.Format(Lang.LicRenewsOn, expiryStr);
                }
                else result += "\n" + (string.IsNullOrEmpty(variant) ? Lang.LicLifetime : variant);

                return result;
            }

            // 2. CHEQUEAR PRUEBA
            var trialStatus = CheckTrialStatus(out msg);

            // Days left are recomputed here with a second time lookup rather than taken from the
            // message; e.g. installed 3.5 days ago gives 14 - 3 = 11, clamped to 0 if negative.
            if (trialStatus == LicenseStatus.TrialActive)
            {
                DateTime installDate = GetInstallDate();
                DateTime now = GetNetworkTime();
                double daysUsed = (now - installDate).TotalDays;
                int dl = TRIAL_DAYS - (int)daysUsed;
                if (dl < 0) dl = 0;
                return string.Format(Lang.LicStatusTrial, dl);
            }

            // 3. Si cae aquí, es porque NO hay key y NO hay trial activo -> EXPIRADO
            return Lang.LicStatusExpired;
        }

        /// <summary>
        /// A non-empty stored key returns Valid with no network call and no expiry check; only
        /// without a key does trial logic run.
        /// </summary>
        public static LicenseStatus CheckLicense(out string message)
        {
            // 1. Si hay clave guardada, ES VÁLIDO SIEMPRE (sin internet)
            string key = GetStoredKey();
            if (!string.IsNullOrEmpty(key))
            {
                message = Lang.LicStatusActive;
                return LicenseStatus.Valid;
            }

            // 2. Si no hay clave, chequeamos el trial LOCAL
            return CheckTrialStatus(out message);
        }

        /// <summary>
        /// Asks the validate endpoint for activation counts, reading them from the license_key
        /// object when present and otherwise from meta; returns false with no stored key, an
        /// invalid reply, or any exception, whose text goes to message.
        /// </summary>
        public static bool GetLicenseUsage(out int used, out int limit, out string message)
        {
            used = 0; limit = 0; message = "";
            string key = GetStoredKey();
            if (string.IsNullOrEmpty(key)) return false;

            try
            {
                string postData = $"license_key={key}";
                dynamic result = SendRequest(VALIDATE_URL, postData);

                if (result["valid"])
                {
                    if (result.ContainsKey("license_key"))
                    {
                        var lk = result["license_key"];
                        var limitVal = lk["activation_limit"];
                        // A null activation_limit is reported as 999.
                        limit = (limitVal != null) ? Convert.ToInt32(limitVal) : 999;

                        var usageVal = lk["activation_usage"];
                        used = (usageVal != null) ? Convert.ToInt32(usageVal) : 0;

                        // As a side effect the stored expiry is refreshed, but only a non-empty
                        // server value overwrites it, so a null expires_at keeps whatever was
                        // stored.
                        if (lk.ContainsKey("expires_at"))
                        {
                            string serverExpiry = lk["expires_at"];
                            if (!string.IsNullOrEmpty(serverExpiry)) SaveExpiry(serverExpiry);
                        }
                    }
                    else if (result.ContainsKey("meta"))
                    {
                        var m = result["meta"];
                        var limitVal = m["activation_limit"];
                        limit = (limitVal != null) ? Convert.ToInt32(limitVal) : 999;
                        used = Convert.ToInt32(m["activation_usage"]);
                    }
                    return true;
                }
                message = "License invalid on server.";
                return false;
            }
            catch (Exception ex) { message = ex.Message; return false; }
        }

        /// <summary>
        /// The instance name sent is the hardware-derived id, so repeated activations on one
        /// machine send the same name.
        /// </summary>
        public static bool Activate(string licenseKey, out string message)
        {
            try
            {
                string igName = GetHardwareId();
                string postData = $"license_key={licenseKey}&instance_name={igName}";
                dynamic result = SendRequest(ACTIVATE_URL, postData);

                // The key is saved first, and each optional field is stored in its own try,
                // because indexing a missing entry in the deserialized dictionary throws; a
                // missing field then loses only that field, never the key.
                if (result["activated"])
                {
                    // 1. Guardamos la CLAVE
                    SaveKey(licenseKey);
                    message = Lang.LicenseSuccess;

                    // 2. INTENTO 1: Guardar Expiración (Independiente)
                    // Si falla buscar clave expires_at, NO borra la clave anterior
                    try
                    {
                        if (result["license_key"].ContainsKey("expires_at"))
                        {
                            SaveExpiry(result["license_key"]["expires_at"]);
                        }
                    }
                    catch { /* Falla escondida, la clave ya se guardó */ }

                    // 3. INTENTO 2: Guardar Variante (Independiente)
                    try
                    {
                        if (result["meta"].ContainsKey("variant_name"))
                        {
                            SaveVariant(result["meta"]["variant_name"]);
                        }
                    }
                    catch { /* Falla escondida */ }

                    // 4. INTENTO 3: Guardar ID de Instancia (Crítico para borrar después)
                    try
                    {
                        // Deactivate needs this id to release the activation on the server; if it
                        // is not stored, Deactivate only clears local data.
                        if (result["instance"].ContainsKey("id"))
                        {
                            SaveInstanceId(result["instance"]["id"]);
                        }
                    }
                    catch { /* Si falla esto, el usuario no podrá borrar... pero la app seguirá abriendo */ }

                    return true;
                }

                // Si no se activó, borramos por seguridad
                ForceDeleteLicense();
                // Uses the server's error text when the reply has one, otherwise the localized
                // invalid-key message.
                message = result.ContainsKey("error") ? result["error"] : Lang.LicenseInvalid;
                return false;
            }
            catch (WebException webEx)
            {
                // A 4xx status also clears the stored license (see HandleWebError); other network
                // failures leave it in place.
                return HandleWebError(webEx, out message);
            }
            catch (Exception ex)
            {
                message = Lang.LicenseError + " " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Always returns true with the success message: local license data is cleared on every
        /// path, and the server call is attempted only when both key and instance id are stored,
        /// with its failure ignored.
        /// </summary>
        public static bool Deactivate(out string message)
        {
            string key = GetStoredKey();
            string instId = GetStoredInstanceId();

            // SI NO HAY ID, LIMPIAMOS LOCALMENTE Y RETORNAMOS ÉXITO
            if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(instId))
            {
                ForceDeleteLicense();
                message = Lang.DeactivateSuccess;
                return true;
            }

            try
            {
                string postData = $"license_key={key}&instance_id={instId}";
                dynamic result = SendRequest(DEACTIVATE_URL, postData);

                if (result["deactivated"])
                {
                    ForceDeleteLicense();
                    message = Lang.DeactivateSuccess;
                    return true;
                }
            }
            catch { }

            // Si el servidor falla o no responde, igual borramos localmente
            ForceDeleteLicense();
            message = Lang.DeactivateSuccess;
            return true;
        }

        // --- HELPER ---
        private static dynamic SendRequest(string url, string postData)
        {
            // Sends postData as a UTF-8 form body; HttpWebRequest throws WebException from
            // GetResponse on non-success statuses, which Activate routes to HandleWebError and the
            // other callers catch generally.
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST"; req.ContentType = "application/x-www-form-urlencoded"; req.Accept = "application/json";
            byte[] b = Encoding.UTF8.GetBytes(postData);
            req.ContentLength = b.Length;
            using (Stream s = req.GetRequestStream()) s.Write(b, 0, b.Length);

            using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
            using (StreamReader sr = new StreamReader(res.GetResponseStream()))
            {
                var jsonString = sr.ReadToEnd();
                var js = new System.Web.Script.Serialization.JavaScriptSerializer();
                // JavaScriptSerializer yields Dictionary<string, object> for JSON objects, so
                // callers index by name and use ContainsKey before optional entries.
                return js.Deserialize<dynamic>(jsonString);
            }
        }

        /// <summary>
        /// Distinguishes a rejected key from a connectivity problem: e.g. a 404 clears the stored
        /// license and reports invalid, while a 503 or no response at all keeps it and reports the
        /// exception text.
        /// </summary>
        private static bool HandleWebError(WebException webEx, out string message)
        {
            var httpResponse = webEx.Response as HttpWebResponse;
            if (httpResponse != null && ((int)httpResponse.StatusCode >= 400 && (int)httpResponse.StatusCode < 500))
            {
                ForceDeleteLicense();
                message = Lang.LicenseInvalid;
                return false;
            }
            message = Lang.LicenseError + " " + webEx.Message;
            return false;
        }

        /// <summary>
        /// Any exception yields TrialExpired with the error text, so a failure never grants trial
        /// time.
        /// </summary>
        private static LicenseStatus CheckTrialStatus(out string message)
        {
            try
            {
                var installDate = GetInstallDate();
                var now = GetNetworkTime();

                // MinValue is GetInstallDate's marker for no stored date; an install date later
                // than now is reported with the date-error message instead of days left.
                if (installDate == DateTime.MinValue) { installDate = now; SetInstallDate(now); }
                else if (installDate > now) { message = Lang.LicSystemDateError; return LicenseStatus.TrialExpired; }

                // E.g. installed 20 days ago: 14 - 20 = -6, not above 0, so the trial is expired.
                int daysLeft = TRIAL_DAYS - (int)(now - installDate).TotalDays;
                if (daysLeft > 0) { message = string.Format(Lang.LicTrialLeft, daysLeft); return LicenseStatus.TrialActive; }

                message = Lang.LicTrialExpired;
                return LicenseStatus.TrialExpired;
            }
            catch (Exception ex) { message = Lang.LicErrorPrefix + ex.Message; return LicenseStatus.TrialExpired; }
        }

        /// <summary>
        /// Values are overwritten with empty strings rather than deleted; every getter treats "" as
        /// absent, so the effect is the same.
        /// </summary>
        private static void ForceDeleteLicense()
        {
            SaveKey("");
            SaveExpiry("");
            SaveVariant("");
            SaveInstanceId("");
        }

        // --- REGISTRO Y ARCHIVOS ---
        public static string GetStoredKey() { try { using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH)) { return key?.GetValue(KEY_NAME, "")?.ToString() ?? ""; } } catch { return ""; } }
        public static void SaveKey(string k) { try { using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REG_PATH)) { key.SetValue(KEY_NAME, k); } } catch { } }
        public static string GetStoredExpiry() { try { using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH)) { return key?.GetValue(KEY_EXPIRY, "")?.ToString() ?? ""; } } catch { return ""; } }
        private static void SaveExpiry(string d) { try { using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REG_PATH)) { key.SetValue(KEY_EXPIRY, d); } } catch { } }
        public static string GetStoredVariant() { try { using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH)) { return key?.GetValue(KEY_VARIANT, "")?.ToString() ?? ""; } } catch { return ""; } }
        private static void SaveVariant(string v) { try { using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REG_PATH)) { key.SetValue(KEY_VARIANT, v); } } catch { } }
        private static void SaveInstanceId(string i) { try { using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REG_PATH)) { key.SetValue(KEY_INSTANCE_ID, i); } } catch { } }
        private static string GetStoredInstanceId() { try { using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH)) { return key?.GetValue(KEY_INSTANCE_ID, "")?.ToString() ?? ""; } } catch { return ""; } }

        // --- TRIAL LOGIC ---
        private static DateTime GetInstallDate()
        {
            // The backup file is read only as a fallback: it is used just when the registry value
            // is null or empty, and MinValue is returned when both are empty.
            string regVal = "";
            string fileVal = "";

            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH))
                    regVal = key?.GetValue(TRIAL_DATE_NAME, "")?.ToString();
            }
            catch { }

            try
            {
                string backupPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), TRIAL_BACKUP_FILE);
                if (File.Exists(backupPath))
                    fileVal = File.ReadAllText(backupPath).Trim();
            }
            catch { }

            if (string.IsNullOrEmpty(regVal) && string.IsNullOrEmpty(fileVal)) return DateTime.MinValue;

            return DecryptDate(!string.IsNullOrEmpty(regVal) ? regVal : fileVal);
        }

        private static void SetInstallDate(DateTime d)
        {
            // The text format matches the pattern DecryptDate passes to ParseExact; both copies
            // receive the same encoded string.
            string val = Convert.ToBase64String(Encoding.UTF8.GetBytes(d.ToString("yyyy-MM-dd HH:mm:ss")));
            SaveToRegistry(val);
            SaveToFile(val);
        }

        private static void SaveToRegistry(string v) { try { using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REG_PATH)) { key.SetValue(TRIAL_DATE_NAME, v); } } catch { } }
        private static void SaveToFile(string v)
        {
            try
            {
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), TRIAL_BACKUP_FILE);
                File.WriteAllText(path, v);
                File.SetAttributes(path, FileAttributes.Hidden | FileAttributes.System);
            }
            catch { }
        }

        /// <summary>
        /// Only base64-decodes and parses; any bad base64 or text not matching the exact pattern
        /// returns MinValue instead of throwing.
        /// </summary>
        private static DateTime DecryptDate(string e)
        {
            try { return DateTime.ParseExact(Encoding.UTF8.GetString(Convert.FromBase64String(e)), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
            catch { return DateTime.MinValue; }
        }

        /// <summary>
        /// Takes the time from a web server's Date response header, parsed with the RFC 1123 "r"
        /// pattern; a 3-second timeout, missing header or parse failure falls back to the local
        /// clock.
        /// </summary>
        private static DateTime GetNetworkTime()
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create("http://google.com"); req.Method = "GET"; req.Timeout = 3000;
                using (WebResponse r = req.GetResponse()) return DateTime.ParseExact(r.Headers["date"], "r", CultureInfo.InvariantCulture);
            }
            catch { return DateTime.Now; }
        }

        public enum LicenseStatus { Valid = 0, TrialActive = 1, TrialExpired = 2, Error = 3 }

        /// <summary>
        /// Derives the instance name from the first processor's ProcessorId, hashed with
        /// string.GetHashCode and written in hex after the "SF-" prefix; any failure, such as a WMI
        /// error or a null ProcessorId, yields the fixed "SF-GENERIC" name.
        /// </summary>
        private static string GetHardwareId()
        {
            try
            {
                // Usamos el ID del procesador en lugar del Nombre de la Máquina
                // ManagementObjectSearcher requiere "System.Management" en References
                string processorId = "";

                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("select ProcessorId from Win32_Processor"))
                {
                    foreach (ManagementObject info in searcher.Get())
                    {
                        processorId = info["ProcessorId"].ToString();
                        // Only the first processor reported is used, so multi-socket machines
                        // still produce one id.
                        break;
                    }
                }

                // Convertimos a un Hash corto para no tener un string gigante horrible
                // Ahora el nombre será consistente: "SF-A1B2C3"
                return "SF-" + processorId.GetHashCode().ToString("X");
            }
            catch
            {
                // Si falla por cualquier razón, usamos un genérico
                return "SF-GENERIC";
            }
        }
    }
}
