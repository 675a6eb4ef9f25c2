/*
 * Uploads an image file to the configured upload address and pulls a direct image link out of the
 * host's reply. Browse fills the path box from the open-file dialog. Upload checks that the path
 * exists, posts the file with WebClient, and decodes the reply into the hidden rich text box. It
 * then writes part of that reply to a temp file, reads it back, and cuts out the first http link
 * that ends in a known image extension. About opens a separate form.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Image_Uploder
{
    public partial class Form1
    {
        /// <summary>
        /// The handler is async void because it is an event handler. The form stays responsive
        /// during the upload while the link box shows the wait message.
        /// </summary>
        private async void Button1_Click(object sender, EventArgs e)
        {
            // checks if file exists

            if (!My.MyProject.Computer.FileSystem.FileExists(TextBox1.Text))
            {
                Interaction.MsgBox("Inavlid Path");
            }
            else
            {
                // upload address
                string url = My.MySettingsProperty.Settings.UploadUrl;
                string file = TextBox1.Text;
                // upload the file
                TextBox2.Text = "Please wait until the the program finish uploading";
                WebClient webClient = new WebClient();
                byte[] response;
                // On a WebException the link box shows the error and the method returns before
                // response is read. The finally block disposes the client on both paths.
                try
                {
                    response = await webClient.UploadFileTaskAsync(url, file);
                }
                catch (WebException ex)
                {
                    TextBox2.Text = "Upload failed: " + ex.Message;
                    return;
                }
                finally
                {
                    webClient.Dispose();
                }
                // ASCII decoding turns every non-ASCII byte of the reply into '?'.
                RichTextBox1.Text = System.Text.Encoding.ASCII.GetString(response);
                // char prossing

                // file checking, in the user's temp folder
                string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tempsysfile.html");
                // checkin for existing temp file
                if (My.MyProject.Computer.FileSystem.FileExists(tempFile))
                {
                    // The old file is removed first because WriteAllText below appends, and would
                    // otherwise add to its earlier content.
                    System.IO.File.Delete(tempFile);
                }
                // Only the 13 lines after the first 84 are kept, joined with no line breaks. A
                // reply of 84 lines or fewer writes an empty string.
                My.MyProject.Computer.FileSystem.WriteAllText(tempFile, string.Concat(RichTextBox1.Lines.Skip(84).Take(13)), true);
                // sending final url to textbox

                string linkText;
                using (var reader = new System.IO.StreamReader(tempFile))
                    linkText = reader.ReadToEnd();
                // the link starts at the first "http"; an extension before it is not the link's
                linkText = linkText.Contains("http") ? linkText.Substring(linkText.IndexOf("http")) : "";
                // This message stays when no known extension follows the first "http".
                TextBox2.Text = "No link in the host's answer";
                if (linkText.Contains(".jpg"))
                {
                    int startTXT = linkText.IndexOf("http");
                    int endTXT = linkText.IndexOf(".jpg");
                    TextBox2.Text = linkText.Substring(startTXT, endTXT - startTXT);
                    TextBox2.Text = TextBox2.Text + ".jpg";
                }
                else if (linkText.Contains(".gif"))
                {
                    int startTXT = linkText.IndexOf("http");
                    int endTXT = linkText.IndexOf(".gif");
                    TextBox2.Text = linkText.Substring(startTXT, endTXT - startTXT);
                    TextBox2.Text = TextBox2.Text + ".gif";
                }
                else if (linkText.Contains(".jpeg"))
                {
                    int startTXT = linkText.IndexOf("http");
                    int endTXT = linkText.IndexOf(".jpeg");
                    TextBox2.Text = linkText.Substring(startTXT, endTXT - startTXT);
                    TextBox2.Text = TextBox2.Text + ".jpeg";
                }
                else if (linkText.Contains(".png"))
                {
                    int startTXT = linkText.IndexOf("http");
                    int endTXT = linkText.IndexOf(".png");
                    TextBox2.Text = linkText.Substring(startTXT, endTXT - startTXT);
                    TextBox2.Text = TextBox2.Text + ".png";
                }
                else if (linkText.Contains(".bmp"))
                {
                    int startTXT = linkText.IndexOf("http");
                    int endTXT = linkText.IndexOf(".bmp");
                    TextBox2.Text = linkText.Substring(startTXT, endTXT - startTXT);
                    TextBox2.Text = TextBox2.Text + ".bmp";
                }
            }

        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the raw reply box.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            RichTextBox1.Visible = false;
        }

        /// <summary>
        /// The path box changes only when the dialog returns OK. Cancelling keeps the earlier path.
        /// </summary>
        private void Button2_Click_1(object sender, EventArgs e)
        {
            OpenFileDialog1.Title = "Select An Image To Upload";
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                TextBox1.Text = OpenFileDialog1.FileName;
        }

        private void Button3_Click(object sender, EventArgs e)
        {
        }

        private void OpenFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Show opens the About form modelessly, so this form stays usable.
        /// </summary>
        private void Button3_Click_1(object sender, EventArgs e)
        {
            My.MyProject.Forms.About.Show();
        }
    }
}
