/*
 * Checks RegiEx.IsLicenseRegistered against licence values written straight into the registry. A
 * stored day count above the days since registration, as when the clock is set back, is refused
 * with a date warning and sets the forced-exit flag. A registration 181 days old is refused with
 * the expiry message, its key is deleted and the trial minutes no longer read 30, with no forced
 * exit.
 */
using Microsoft.Win32;
using System;
using Xunit;

namespace SolreNex.Tests
{
    public class LicenceTests
    {
        /// <summary>
        /// Deleting the whole key first leaves no values from earlier tests. The registered date is
        /// moved back by the given days and written in MM/dd/yyyy, the format the registration form
        /// uses.
        /// </summary>
        private static void RegisterLicence(int daysSinceRegistration, int daysCounted)
        {
            Registry.CurrentUser.DeleteSubKeyTree(Constants.SolreNexRegKeyParent, false);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Constants.SolreNexRegKeyParent))
            {
                key.SetValue(Constants.SolreNexRegKey, Constants.intSingleUserLicenseValue);
                key.SetValue(Constants.SolreNexRegKeyNoOfDaysUsed, daysCounted);
                key.SetValue(Constants.SolreNexRegKeyRegisteredDate, DateTime.Now.AddDays(-daysSinceRegistration).ToString("MM/dd/yyyy"));
                key.SetValue(Constants.SolreNexRegKeyLastUsedDate, DateTime.Now.ToString("MM/dd/yyyy"));
            }
        }

        [Fact]
        public void ClockSetBackForcesExitAndExpiryDeletesTheLicence()
        {
            // The last start counted 40 days since registration, today counts 35.
            RegisterLicence(35, 40);
            // The flag is static and shared, so it is reset before and after each check.
            Constants.boolForcedExit = false;
            using (var boxes = new Dialogs())
            {
                Assert.False(new RegiEx().IsLicenseRegistered());
                Assert.StartsWith("Please check system date", Assert.Single(boxes.Messages));
            }
            Assert.True(Constants.boolForcedExit);
            Constants.boolForcedExit = false;

            // A day count of 0 avoids the clock check, so only the age of 181 days is tested.
            RegisterLicence(181, 0);
            // Setting the trial minutes to 30 lets the later read of 0 show that expiry cleared
            // them.
            new ModifyRegistry().Write(Constants.RegKeyTrialMins, 30);
            using (var boxes = new Dialogs())
            {
                Assert.False(new RegiEx().IsLicenseRegistered());
                Assert.Equal(Constants.msgRegValidPeriodExpired, Assert.Single(boxes.Messages));
            }
            Assert.Null(Registry.CurrentUser.OpenSubKey(Constants.SolreNexRegKeyParent));
            Assert.Equal(0, new ModifyRegistry().ReadInt(Constants.RegKeyTrialMins));
            Assert.False(Constants.boolForcedExit);
        }
    }
}
