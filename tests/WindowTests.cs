/*
 * Checks the window's own controls rather than a conversion: startup through the program's entry
 * point, the browse and save-as buttons answered through their file dialogs, the close button, and
 * the link handed to a recording xdg-open. Parallel runs are turned off for the whole assembly
 * because these tests scan Application.OpenForms, run message loops and change the process's PATH,
 * so concurrent tests would see each other's windows or opener.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace jpegtopdf.Tests
{
    public class WindowTests
    {
        [Fact]
        public void StartOpensTheWindowWithItsTitleAndIcon()
        {
            string title = null;
            Size iconSize = Size.Empty;
            var timer = new Timer { Interval = 100 };
            // Main blocks in Application.Run, so the timer polls for the window from inside that
            // loop and closes it once read, letting Main return.
            timer.Tick += (s, e) =>
            {
                foreach (ConvertForm shown in Application.OpenForms.OfType<ConvertForm>().Where(f => f.Visible).ToList())
                {
                    timer.Stop();
                    title = shown.Text;
                    iconSize = shown.Icon.Size;
                    shown.Close();
                }
            };
            timer.Start();

            typeof(ConvertForm).Assembly.EntryPoint.Invoke(null, null);

            Assert.Equal("JPEG to PDF", title);
            // The expected icon is the one the designer stored in the form's resources.
            Icon icon = (Icon)new ComponentResourceManager(typeof(ConvertForm)).GetObject("$this.Icon");
            Assert.Equal(icon.Size, iconSize);
        }

        [Fact]
        public void BrowseFillsTheImageAndProposesThePdfPath()
        {
            string image = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            string emptyFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // An empty file is enough, since only its path is checked.
            File.WriteAllText(image, "");
            Directory.CreateDirectory(emptyFolder);
            try
            {
                var runner = new FormRunner { Answer = ChooseFile(image, "Open") };
                runner.Run(() =>
                {
                    // Mono's file dialog hangs when it is closed while it draws thumbnails of the
                    // images it lists, and the folder it last used may hold images.
                    ((OpenFileDialog)typeof(ConvertForm).GetField("openFileDialog", BindingFlags.NonPublic | BindingFlags.Instance)
                        .GetValue(runner.Form)).InitialDirectory = emptyFolder;
                    runner.Find<Button>("jpegButton").PerformClick();

                    // A file dialog has no message text, so only its caption is noted.
                    Assert.Equal(new[] { "Open" }, runner.Messages);
                    Assert.Equal(image, runner.Find<TextBox>("jpegTextBox").Text);
                    // The proposed PDF path is the image path with its extension changed to pdf.
                    Assert.Equal(Path.ChangeExtension(image, "pdf"), runner.Find<TextBox>("pdfTextBox").Text);
                });
            }
            finally
            {
                File.Delete(image);
                Directory.Delete(emptyFolder);
            }
        }

        [Fact]
        public void SaveAsTakesTheChosenPdfPath()
        {
            string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            var runner = new FormRunner { Answer = ChooseFile(pdf, "Save") };
            runner.Run(() =>
            {
                // The preset path must be replaced by the one typed into the dialog.
                runner.Find<TextBox>("pdfTextBox").Text = "/tmp/proposed.pdf";
                runner.Find<Button>("pdfButton").PerformClick();

                Assert.Equal(new[] { "Save As" }, runner.Messages);
                Assert.Equal(pdf, runner.Find<TextBox>("pdfTextBox").Text);
            });
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            var runner = new FormRunner();
            runner.Run(() =>
            {
                runner.Find<Button>("closeButton").PerformClick();
                // Closing a form shown by Application.Run disposes it at once.
                Assert.True(runner.Form.IsDisposed);
            });
        }

        [Fact]
        public void LinkHandsTheSiteToTheOpener()
        {
            var runner = new FormRunner();
            string opened = Opener.Record(() => runner.Run(() =>
            {
                LinkLabel link = runner.Find<LinkLabel>("linkLabel");
                // LinkLabel has no public way to raise LinkClicked, so its protected handler is
                // invoked with the first link.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            }));

            Assert.Equal("www.image-converter.example", opened);
        }

        /// <summary>
        /// An answer for a file dialog: types the path as the file name and clicks the button.
        /// </summary>
        static Action<Form> ChooseFile(string path, string button)
        {
            return dialog =>
            {
                // Picks the editable file-name box as the one plain ComboBox in DropDown style;
                // Single fails the test if none or several match.
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                FormRunner.Click(button)(dialog);
            };
        }
    }
}
