/*
 * Tests the Help menu by clicking each item through Ui and reading the dialog that opens. The
 * update test routes every web request to a local listener that acts as a proxy, so the check gets
 * a versions file the test writes. That listener answers one request only, so ServeVersions must
 * be called again before each check.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace MelviLin.DVDProfiler.AddingTime.Tests
{
    public class HelpMenuTests
    {
        [Fact]
        public void ReadMeOpensTheHelpTextOverTheMainWindow()
        {
            using (MainForm form = Ui.Show())
            {
                // For a dialog that is not a message box, Ui.Dialog returns the type name, the
                // title and the control texts. Here that is "HelpForm", the "Read Me" title and
                // the help text, which mentions "Copy Full".
                String seen = Ui.Dialog(() => Ui.Menu(form, "readMeToolStripMenuItem"));

                Assert.StartsWith("HelpForm: Read Me\n", seen);
                Assert.Contains("Copy Full", seen);
                // Closing the help dialog must leave the main window shown and usable.
                Assert.True(form.Visible && form.Enabled);
            }
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndVersion()
        {
            using (MainForm form = Ui.Show())
            {
                String seen = Ui.Dialog(() => Ui.Menu(form, "aboutToolStripMenuItem"));

                Assert.Contains("AddingTime", seen);
                Assert.Contains("Version " + typeof(MainForm).Assembly.GetName().Version, seen);
            }
        }

        [Fact]
        public void CheckForUpdateTellsOfANewerVersionTheLatestOrAFailedCheck()
        {
            Version own = typeof(MainForm).Assembly.GetName().Version;
            Version newer = new Version(own.Major, own.Minor + 1, 0, 0);

            using (MainForm form = Ui.Show())
            {
                try
                {
                    // A versions file that names AddingTime with the higher version should produce
                    // a message that contains that version.
                    ServeVersions("<Versions><Program Name=\"AddingTime\" Version=\"" + newer + "\" /></Versions>");

                    Assert.Contains(newer.ToString(), Ui.Dialog(() => Ui.Menu(form, "checkForUpdateToolStripMenuItem")));

                    // An equal version is not greater than the program's own, so the check reports
                    // that this is the latest.
                    ServeVersions("<Versions><Program Name=\"AddingTime\" Version=\"" + own + "\" /></Versions>");

                    Assert.Contains("latest", Ui.Dialog(() => Ui.Menu(form, "checkForUpdateToolStripMenuItem")));

                    // With null the proxy points at a stopped listener, so the download fails and
                    // the check reports that it could not run.
                    ServeVersions(null);

                    Assert.Contains("Could not", Ui.Dialog(() => Ui.Menu(form, "checkForUpdateToolStripMenuItem")));
                    // A failed check must not close the main window.
                    Assert.True(form.Visible);
                }
                finally
                {
                    // This clears the process-wide proxy so that later requests in the test run do
                    // not go to the listener's closed port.
                    WebRequest.DefaultWebProxy = null;
                }
            }
        }

        /// <summary>
        /// Points every web request at a server on this machine that answers once with the given versions file;
        /// with null, at a port where nothing answers.
        /// </summary>
        private static void ServeVersions(String versions)
        {
            // Port 0 lets the system pick a free port, which is then read back from LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

            listener.Start();

            // As the proxy, the listener receives the request for whatever URL the check uses.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);

            if (versions == null)
            {
                // Stopping before anything connects leaves the port closed, so the connection
                // fails.
                listener.Stop();

                return;
            }

            // The check downloads on the UI thread while this test waits inside the click, so the
            // answer must come from another thread.
            Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader request = new StreamReader(stream);

                    // This reads the request line and headers up to the blank line that ends them.
                    // A GET request has no body to read.
                    while (!String.IsNullOrEmpty(request.ReadLine()))
                    {
                    }

                    // Content-Length counts UTF-8 bytes, not characters, so that it matches the
                    // bytes written. HTTP/1.0 lets the connection end once the answer is sent.
                    Byte[] answer = Encoding.UTF8.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + Encoding.UTF8.GetByteCount(versions) + "\r\n\r\n" + versions);

                    stream.Write(answer, 0, answer.Length);
                }

                // After this single answer the listener is stopped.
                listener.Stop();
            });
        }
    }
}
