/*
 * Points the process's default web proxy at a local listener that logs each request line and
 * always answers "N", then drives the registration form. A missing centre name stops before any
 * request is sent. A full form sends one escaped request, which the "N" reply refuses. A proxy
 * with nothing listening gives the connection error. The form stays open throughout and no licence
 * key is written.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace SolreNex.Tests
{
    public class RegistrationTests
    {
        /// <summary>
        /// A proxy on this machine that records each requested URL and answers "N".
        /// </summary>
        private static List<string> RefusingProxy()
        {
            var requests = new List<string>();
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // WebClient uses the default proxy when it is given none of its own, so the form's
            // request reaches this listener with the full URL on its request line.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            // Serves one connection at a time, in the background, for as long as the process runs.
            Task.Run(() =>
            {
                while (true)
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (NetworkStream stream = client.GetStream())
                    {
                        var reader = new StreamReader(stream);
                        // The list is filled from this background task while the test thread reads
                        // it.
                        lock (requests)
                            requests.Add(reader.ReadLine());
                        // Skips the headers, up to the blank line, before answering.
                        while (reader.ReadLine() != "") { }
                        var writer = new StreamWriter(stream);
                        // A one-byte body, "N", which the form compares with the activation code.
                        writer.Write("HTTP/1.0 200 OK\r\nContent-Length: 1\r\n\r\nN");
                        writer.Flush();
                    }
            });
            return requests;
        }

        [Fact]
        public void EmptyFieldSendsNothingAndRefusedOrFailedRequestWritesNoLicence()
        {
            // Removing any leftover licence lets the final check show that this test wrote none.
            Registry.CurrentUser.DeleteSubKeyTree(Constants.SolreNexRegKeyParent, false);
            List<string> requests = RefusingProxy();
            using (var form = new frmRegisterInfo())
            using (var boxes = new Dialogs())
            {
                form.Show();
                // The space and the slash test the escaping in the sent URL.
                form.txtSerialKey.Text = "KEY 1/2";
                form.txtName.Text = "Asha";
                form.txtContactNumber.Text = "9800000000";
                form.txtAddress.Text = "Main Road";
                form.txtCity.Text = "Pune";
                form.txtPinCode.Text = "411001";
                form.txtEmail.Text = "asha@example.com";
                form.btnRegister.PerformClick();
                // The centre name is the last field checked, so all the others pass and only its
                // message appears.
                Assert.Equal(new[] { Constants.msgRegEnterCenterName }, boxes.Messages);
                Assert.Empty(requests);

                form.txtCenterName.Text = "Centre";
                form.btnRegister.PerformClick();
                Assert.Equal(Constants.msgRegFAIL, boxes.Messages[1]);
                // One request, with the key escaped and placed straight after the server URL.
                Assert.StartsWith("GET " + Constants.RegServerURL + "KEY%201%2F2&name=Asha&", Assert.Single(requests));

                // Nothing listens on the proxy's port any more.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
                form.btnRegister.PerformClick();
                Assert.Equal(Constants.msgRegConnectionError, boxes.Messages[2]);
                // The form closes only after a successful registration.
                Assert.True(form.Visible);
            }
            Assert.Null(Registry.CurrentUser.OpenSubKey(Constants.SolreNexRegKeyParent));
        }
    }
}
