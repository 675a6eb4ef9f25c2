using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Xunit;

namespace Image_Uploder.Tests
{
    // each test starts the image host's stand-in (stubs/ImageHost) on a free loopback port
    public class UploadTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly int port;
        private readonly Process host;

        public UploadTests()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImageHost.exe");
            host = Process.Start(new ProcessStartInfo("mono", exe + " " + port + " " + folder) { UseShellExecute = false, RedirectStandardOutput = true });
            host.StandardOutput.ReadLine();
            My.MySettingsProperty.Settings["UploadUrl"] = "http://127.0.0.1:" + port + "/index.php?node=init";
        }

        public void Dispose()
        {
            host.Kill();
        }

        [Theory]
        [InlineData(".png")]
        [InlineData(".jpg")]
        public void UploadShowsLinkThatReturnsTheSameBytes(string extension)
        {
            string image = Path.GetFullPath("upload" + extension);
            using (var bitmap = new Bitmap(4, 4))
                bitmap.Save(image);
            string link = null;
            Ui.Run(() =>
            {
                var form = new Form1();
                form.Show();
                form.TextBox1.Text = image;
                form.Button1.PerformClick();
                link = form.TextBox2.Text;
            });
            Assert.StartsWith("http://127.0.0.1:" + port + "/", link);
            Assert.EndsWith(extension, link);
            Assert.Equal(File.ReadAllBytes(image), new WebClient().DownloadData(link));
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
                Assert.Equal("", form.TextBox2.Text);
            });
            Assert.Equal("Inavlid Path", message);
            Assert.Empty(Directory.GetFiles(folder));
        }
    }
}
