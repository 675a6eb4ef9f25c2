/*
 * Each test gets its own host process on a free loopback port, with the UploadUrl setting aimed at
 * it. Form1's upload button is then pressed, and the test reads what the result box ends up
 * showing. Round trips check that the shown link downloads exactly the uploaded bytes. One-shot
 * HttpListener replies check how the answer page is read. A missing file checks that nothing
 * reaches the host's folder.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Xunit;

namespace Image_Uploder.Tests
{
    // each test starts the image host's stand-in (stubs/ImageHost) on a free loopback port
    public class UploadTests : IDisposable
    {
        /// <summary>
        /// A fresh folder name per test instance is passed to the host, so files from other tests
        /// cannot break the emptiness check.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly int port;
        private readonly Process host;

        public UploadTests()
        {
            port = FreePort();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImageHost.exe");
            host = Process.Start(new ProcessStartInfo("mono", exe + " " + port + " " + folder) { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading one line waits for the host's first output before any test sends a request
            // to it.
            host.StandardOutput.ReadLine();
            My.MySettingsProperty.Settings["UploadUrl"] = "http://127.0.0.1:" + port + "/index.php?node=init";
        }

        public void Dispose()
        {
            // xUnit disposes the class after each test, so every test instance ends the one host
            // it started.
            host.Kill();
        }

        /// <summary>
        /// Binding to port 0 lets the system choose an unused port, which is read back and then
        /// released for the caller to bind.
        /// </summary>
        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int free = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return free;
        }

        // answers one upload with the given status and page
        private static string AnswerOnce(int status, string page)
        {
            string url = "http://127.0.0.1:" + FreePort() + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // The callback serves exactly one request. It drains the body so the client finishes
            // sending, sets the status and an exact Content-Length, and then stops the listener.
            listener.BeginGetContext(result =>
            {
                var context = listener.EndGetContext(result);
                context.Request.InputStream.CopyTo(Stream.Null);
                context.Response.StatusCode = status;
                byte[] data = Encoding.ASCII.GetBytes(page);
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
                listener.Stop();
            }, null);
            return url;
        }

        /// <summary>
        /// Returns whatever the result box holds once the waiting message is replaced, whether that
        /// is a link, a failure text or the no-link message.
        /// </summary>
        private static string Upload(string image)
        {
            string shown = null;
            Ui.Run(() =>
            {
                var form = new Form1();
                form.Show();
                form.TextBox1.Text = image;
                form.Button1.PerformClick();
                // the click returns while the upload runs
                Assert.Equal("Please wait until the the program finish uploading", form.TextBox2.Text);
                Ui.WaitWhile(() => form.TextBox2.Text.StartsWith("Please wait"));
                shown = form.TextBox2.Text;
            });
            return shown;
        }

        [Theory]
        [InlineData(".png")]
        [InlineData(".jpg")]
        public void UploadShowsLinkThatReturnsTheSameBytes(string extension)
        {
            string image = Path.GetFullPath("upload" + extension);
            using (var bitmap = new Bitmap(4, 4))
                bitmap.Save(image);
            string link = Upload(image);
            Assert.StartsWith("http://127.0.0.1:" + port + "/", link);
            Assert.EndsWith(extension, link);
            // Comparing the downloaded link with the file on disk shows that the host stored the
            // upload unchanged under that name.
            Assert.Equal(File.ReadAllBytes(image), new WebClient().DownloadData(link));
        }

        // a short page, a page with no link, an image named before the link, an error status
        [Theory]
        [InlineData(200, 10, "", "No link in the host's answer")]
        [InlineData(200, 97, "", "No link in the host's answer")]
        [InlineData(200, 97, "<a href=\"http://host/a.png\">", "http://host/a.png")]
        [InlineData(500, 97, "", "Upload failed: ")]
        public void HostAnswerShowsLinkOrWhyThereIsNone(int status, int lines, string line90, string shown)
        {
            string image = Path.GetFullPath("answer.png");
            File.WriteAllBytes(image, new byte[] { 1 });
            string page = string.Join("\n", Enumerable.Range(1, lines).Select(line => line == 87 ? "<img src=\"logo.png\">" : line == 90 ? line90 : "<br>"));
            My.MySettingsProperty.Settings["UploadUrl"] = AnswerOnce(status, page);
            // StartsWith lets the error case match any text that follows the Upload failed prefix.
            Assert.StartsWith(shown, Upload(image));
        }

        [Fact]
        public void InvalidPathShowsMessageAndUploadsNothing()
        {
            string message = null;
            Ui.Run(() =>
            {
                var form = new Form1();
                form.Show();
                form.TextBox1.Text = Path.Combine(folder, "missing.png");
                Ui.WhenShown(f => f.Modal, box =>
                {
                    // Mono's message box draws its text itself
                    message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                });
                form.Button1.PerformClick();
                // The empty result box shows the upload never started, and the empty host folder
                // checked below shows that nothing arrived.
                Assert.Equal("", form.TextBox2.Text);
            });
            Assert.Equal("Inavlid Path", message);
            Assert.Empty(Directory.GetFiles(folder));
        }
    }
}
