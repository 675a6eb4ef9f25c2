/*
 * Drives the main window through its buttons and checks the windows that follow. Starting the
 * program must show Form1. The browse dialog must carry the expected title and copy the picked
 * path into TextBox1. The about box must open again after it has been closed.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Image_Uploder.Tests
{
    public class FormsTests
    {
        [Fact]
        public void StartShowsForm1AsMainForm()
        {
            Form shown = null;
            Ui.Run(() =>
            {
                // Closing the main form as soon as it appears lets Main return, because the
                // application shuts down after its main form closes.
                Ui.WhenShown(f => f is Form1, f => { shown = f; f.Close(); });
                My.MyApplication.Main(new string[0]);
            });
            Assert.IsType<Form1>(shown);
        }

        [Fact]
        public void BrowsePutsChosenPathInFileBox()
        {
            string image = Path.GetFullPath("browse.png");
            File.WriteAllBytes(image, new byte[] { 1 });
            string title = null;
            Ui.Run(() =>
            {
                var form = new Form1();
                form.Show();
                Ui.WhenShown(f => f.Modal, dialog =>
                {
                    title = dialog.Text;
                    Ui.Find<ComboBox>(dialog, c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = image;
                    Ui.Find<Button>(dialog, b => b.Text.Contains("Open")).PerformClick();
                });
                form.Button2.PerformClick();
                Assert.Equal(image, form.TextBox1.Text);
            });
            Assert.Equal("Select An Image To Upload", title);
        }

        [Fact]
        public void AboutOpensAgainAfterItWasClosed()
        {
            Ui.Run(() =>
            {
                var form = new Form1();
                form.Show();
                for (int click = 0; click < 2; click++)
                {
                    form.Button3.PerformClick();
                    // Single fails if a click left two About windows open or opened none, so the
                    // second pass proves the closed form was replaced.
                    var about = Application.OpenForms.OfType<About>().Single();
                    Assert.True(about.Visible);
                    Assert.NotNull(about.PictureBox1.Image);
                    about.Close();
                }
            });
        }
    }
}
