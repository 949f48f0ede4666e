/*
 * Checks that each registration field is filled, builds a GET URL from the server address and
 * every trimmed, escaped value, and asks the licence server for a reply. Only a reply equal to the
 * activation code leads on: the single-user licence value, a day count of 0 and today's date as
 * both registered and last-used date are written under the current user's registry key, then a
 * success message is shown and the form closes. An empty field, a failed request, any other reply
 * or a registry error each shows its message and returns with the form still open.
 */
using Microsoft.Win32;
using System;
using System.Net;
using System.Windows.Forms;

namespace SolreNex
{
    public partial class frmRegisterInfo : Form
    {
        public frmRegisterInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks that every field is filled, sends the details to the licence server and, where
        /// it answers the activation code, writes the licence values that RegiEx reads.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Each field with its query parameter and the message shown when it is empty. The
            // serial key comes first, right after the server's "key=".
            var fields = new[]
            {
                new { Box = txtSerialKey, Parameter = "", Message = Constants.msgRegEnterSerialKey },
                new { Box = txtName, Parameter = "&name=", Message = Constants.msgRegEnterName },
                new { Box = txtContactNumber, Parameter = "&contact=", Message = Constants.msgRegEnterContactNumber },
                new { Box = txtAddress, Parameter = "&address=", Message = Constants.msgRegEnterAddress },
                new { Box = txtCity, Parameter = "&city=", Message = Constants.msgRegEnterCity },
                new { Box = txtPinCode, Parameter = "&pincode=", Message = Constants.msgRegEnterPinCode },
                new { Box = txtEmail, Parameter = "&email=", Message = Constants.msgRegEnterEmail },
                new { Box = txtCenterName, Parameter = "&center=", Message = Constants.msgRegEnterCenterName },
            };

            // The serial key's parameter is empty, so its value lands straight after the server
            // URL, which must already end in the key parameter.
            string URLstr = Constants.RegServerURL;
            foreach (var field in fields)
            {
                // A field holding only spaces counts as empty. The loop stops at the first empty
                // field in array order, so nothing is sent until every field is filled.
                if (field.Box.Text.Trim() == "")
                {
                    CMessage.Show(this, field.Message, Constants.msgHeadingWarning);
                    field.Box.Focus();
                    return;
                }
                // Escaping keeps spaces, '&' and '/' from breaking the query: "KEY 1/2" becomes
                // "KEY%201%2F2".
                URLstr = URLstr + field.Parameter + Uri.EscapeDataString(field.Box.Text.Trim());
            }

            string data;
            Constants.SetCursorToWait();
            try
            {
                var client = new WebClient();
                // Any exception here, whether network or HTTP, is reported as a connection error,
                // and the cursor is reset on that path as well as on this one.
                data = client.DownloadString(URLstr);
            }
            catch (Exception)
            {
                Constants.SetCursorToDefault();
                CMessage.Show(this, Constants.msgRegConnectionError, Constants.msgHeadingError);
                return;
            }
            Constants.SetCursorToDefault();

            // The reply must match the code's text exactly, with no trimming, so a reply such as
            // "N" fails.
            if (data != Constants.activationCode.ToString())
            {
                CMessage.Show(this, Constants.msgRegFAIL, Constants.msgHeadingError);
                return;
            }

            try
            {
                // The dates are written as RegiEx.IsLicenseRegistered parses them.
                string today = DateTime.Now.ToString("MM/dd/yyyy");
                // CreateSubKey opens the key when it exists and creates it otherwise, so a new
                // registration overwrites older values.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Constants.SolreNexRegKeyParent))
                {
                    key.SetValue(Constants.SolreNexRegKey, Constants.intSingleUserLicenseValue);
                    // The day count starts again from zero with each registration.
                    key.SetValue(Constants.SolreNexRegKeyNoOfDaysUsed, 0);
                    key.SetValue(Constants.SolreNexRegKeyRegisteredDate, today);
                    key.SetValue(Constants.SolreNexRegKeyLastUsedDate, today);
                }
            }
            catch (Exception)
            {
                CMessage.Show(this, Constants.msgUpdateRegistryError, Constants.msgHeadingError);
                return;
            }

            CMessage.Show(this, Constants.msgRegSuccess, Constants.msgHeadingSuccess);
            // The form closes only on this path; every failure above leaves it open so the user
            // can try again.
            this.Close();
        }
    }
}
