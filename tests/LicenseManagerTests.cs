/*
 * Checks LicenseManager's static API, imported with using static, from a fresh install. The cases
 * are the fourteen-day trial, expiry, a future install date, refused activation, local
 * deactivation and stored user details. The private SetInstallDate is called by reflection to move
 * the trial start.
 */
using System;
using Xunit;
using static ElneRen.LicenseManager;

namespace ElneRen.Tests
{
    public class LicenseManagerTests
    {
        [Fact]
        public void NewInstallIsATrialOfFourteenDays()
        {
            using (new NewInstall())
            {
                Assert.Equal(LicenseStatus.TrialActive, CheckLicense(out string message));
                // LicTrialLeft and LicStatusTrial are format templates, both filled with 14 days
                // on a new install.
                Assert.Equal(string.Format(Lang.LicTrialLeft, 14), message);
                Assert.True(IsLicenseValid());
                Assert.Equal(string.Format(Lang.LicStatusTrial, 14), GetReadableStatus());
            }
        }

        [Fact]
        public void TrialExpiresAfterFourteenDaysEvenWithoutTheRegistryDate()
        {
            using (new NewInstall())
            {
                // Fifteen days back is one day past the fourteen-day trial.
                NewInstall.SetInstallDate(DateTime.Now.AddDays(-15));
                Assert.Equal(LicenseStatus.TrialExpired, CheckLicense(out string message));
                Assert.Equal(Lang.LicTrialExpired, message);
                Assert.False(IsLicenseValid());
                Assert.Equal(Lang.LicStatusExpired, GetReadableStatus());

                // The trial file keeps the date when the registry value is gone.
                NewInstall.SetSetting("InstallDate", "");
                Assert.False(IsLicenseValid());
            }
        }

        [Fact]
        public void AnInstallDateInTheFutureIsASystemDateError()
        {
            using (new NewInstall())
            {
                // An install date three days ahead is treated as a wrong system clock. It counts
                // as expired with its own message rather than as a longer trial.
                NewInstall.SetInstallDate(DateTime.Now.AddDays(3));
                Assert.Equal(LicenseStatus.TrialExpired, CheckLicense(out string message));
                Assert.Equal(Lang.LicSystemDateError, message);
                Assert.Equal(Lang.LicStatusExpired, GetReadableStatus());
            }
        }

        [Fact]
        public void ActivateIsRefusedWithoutTheServerAndStoresNoKey()
        {
            using (new NewInstall())
            {
                Assert.False(Activate("TEST-KEY-0000", out string message));
                Assert.StartsWith(Lang.LicenseError, message);
                Assert.Equal("", GetStoredKey());
            }
        }

        [Fact]
        public void DeactivateWithNoKeySucceedsLocally()
        {
            using (new NewInstall())
            {
                // With no key stored, deactivation still reports success and leaves the key empty.
                Assert.True(Deactivate(out string message));
                Assert.Equal(Lang.DeactivateSuccess, message);
                Assert.Equal("", GetStoredKey());
            }
        }

        [Fact]
        public void UserInfoIsStoredAndEmptyValuesKeepTheOldOnes()
        {
            using (new NewInstall())
            {
                SaveUserInfo("Ada Lovelace", "ada@example.com");
                // An empty name and a null email are ignored, so the first call's values stay.
                SaveUserInfo("", null);
                Assert.Equal("Ada Lovelace", GetStoredOwnerName());
                Assert.Equal("ada@example.com", GetStoredEmail());
            }
        }
    }
}
