/*
 * Starts the WinForms application only after a trial check stored under a current-user registry
 * key. IsLicenseRegistered compares today with a stored start date, rejects a clock set back,
 * records the elapsed days and wipes the key after 180 days. Main reads two things that the check
 * sets, Program.NoOfNewUsers and Constants.boolForcedExit, so the check must run first. Main then
 * opens either the maximized main form or, after a version check, the registration form.
 */
using System;
using System.Windows.Forms;

namespace SolreNex
{
    internal static class Program
    {
        /// <summary>
        /// Assigned only when the check passes and NoOfNewUsers is 1.
        /// </summary>
        public static frmMainFormKruti childForm1;
        public static frmRegisterInfo ftr;
        public static int UserID = 1;
        /// <summary>
        /// Overwritten from the NUM registry value; any value other than 1 means a registered start
        /// shows no form at all.
        /// </summary>
        public static int NoOfNewUsers = 1;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            RegiEx reg = new RegiEx();

            // Must run before the reads below, since it sets NoOfNewUsers and may set
            // boolForcedExit.
            if (reg.IsLicenseRegistered())
            {
                if (NoOfNewUsers == 1)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    childForm1 = new frmMainFormKruti();
                    childForm1.WindowState = FormWindowState.Maximized;
                    Application.Run(childForm1);
                }
            }
            else
            {
                // boolForcedExit is set on clock rollback or any exception in the check, so in
                // those cases the program just ends.
                if (Constants.boolForcedExit == false)
                {
                    if (Constants.ValidateCurrentVersionBeforeRegistration("EJVNASVN")==false)
                    {
                        MessageBox.Show("[WRN002] This version is no longer in use, please contact Software Provider");
                        // No Application.Run has started yet at this point, so MessageLoop is
                        // false and Environment.Exit ends the process.
                        if (Application.MessageLoop)
                            Application.Exit(); // WinForms app
                        else
                            Environment.Exit(1); // Console app
                    }

                    ftr = new frmRegisterInfo();
                    Application.Run(ftr);
                }

            }
        }


    }





    public class RegiEx
    {


        public bool IsLicenseRegistered()
        {
            string ErrorCode="0";
            string sSysSetItem="";

            try
            {
                // Opened writable because values are rewritten below; a missing key returns false
                // without forcing exit, which leads Main to registration.
                Microsoft.Win32.RegistryKey pkEnvirVar = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("ShellUI.Helpers", true);
                if (pkEnvirVar != null)
                {

                    // A missing NUM value makes ToString throw, reported with code 0.
                    Program.NoOfNewUsers = System.Convert.ToInt32(pkEnvirVar.GetValue("NUM").ToString());

                    System.Globalization.CultureInfo en = System.Threading.Thread.CurrentThread.CurrentCulture;
                    ErrorCode = "1";

                    // Days recorded on the last run; Convert.ToInt32 of a missing value gives 0.
                    int g_iAllowedDateCountFlag = System.Convert.ToInt32(pkEnvirVar.GetValue("ODBC Set"));
                    ErrorCode = "2";
                    string oldvalue = System.Convert.ToString(pkEnvirVar.GetValue("Netscape.dt"));
                    ErrorCode = "3";
                    string oldvalue1 = System.Convert.ToString(pkEnvirVar.GetValue("Nodeone.dt"));
                    ErrorCode = "4";
                    sSysSetItem= DateTime.Now.ToString("MM/dd/yyyy");
                    ErrorCode = "5";
                    DateTime dt1 = DateTime.ParseExact(sSysSetItem, "MM/dd/yyyy", en);
                    ErrorCode = "6";
                    DateTime dt = DateTime.ParseExact(oldvalue, "MM/dd/yyyy", en);
                    ErrorCode = "7";
                    DateTime dt2 = DateTime.ParseExact(oldvalue1, "MM/dd/yyyy", en);
                    ErrorCode = "8";
                    // Whole days from the stored start date to today.
                    TimeSpan ts = dt1 - dt2;
                    ErrorCode = "9";
                    int diffsys = ts.Days;
                    // Example: last run recorded 40 days, today is 35 days after the start, 35 <
                    // 40, so the date was moved back.
                    if (diffsys < g_iAllowedDateCountFlag)
                    {
                        MessageBox.Show("Please check system date, it must be actual date\nCorrect the date and then restart this software");
                        Constants.boolForcedExit = true;
                        return false;
                    }
                    else
                    {
                        // The current count becomes the minimum for the next run.
                        pkEnvirVar.SetValue("ODBC Set", diffsys.ToString());
                        pkEnvirVar.SetValue("Netscape.dt", sSysSetItem);
                        if (diffsys > 180)
                        {
                            // Deleting the key makes the next start take the null branch and show
                            // registration.
                            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"ShellUI.Helpers");
                            ModifyRegistry objRegAccess = new ModifyRegistry();
                            int h = objRegAccess.ReadInt("APPURSPLNT");
                            objRegAccess.Write("APPURSPLNT", 0);
                            MessageBox.Show("Your Software Installation Period Has Expired" + "\n" + "\n" + "Please Contact Software Provider");
                            return false;
                        }
                        else
                        {
                            // Only a passing version check returns true.
                            if (Constants.ValidateCurrentVersion("EJVNASVN")==true)
                            {
                                return true;
                            }
                            else
                            {
                                MessageBox.Show("[WRN001] This version is no longer in use, please contact Software Provider");
                                if (Application.MessageLoop)
                                    Application.Exit(); // WinForms app
                                else
                                    Environment.Exit(1); // Console app
                                return false;
                            }
                        }

                    }

                }
                else
                {
                    return false;
                }
            }
            catch (Exception iex)
            {
                // Any failure counts as a forced exit, so Main opens neither form.
                Constants.boolForcedExit = true;
                MessageBox.Show(iex.Message + " [ERROR000" + ErrorCode + "]");
                return false;

            }
        }

    }
}
