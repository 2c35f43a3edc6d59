/*
 * Turns one image file into a single-page PDF. The Browse and Save As handlers fill the two path
 * text boxes. convertButton_Click then checks those paths and redraws the image into a temporary
 * full-quality JPEG, at a size chosen by the Stretch options. It then adds that JPEG to a new PDF
 * with iTextSharp, shifting the page margins according to the Position options. The size held in
 * jpgNewWidth and jpgNewHeight sizes the bitmap and also drives the placement offsets. The
 * temporary files are then deleted, and OpenWithShell can open the finished PDF; it also serves
 * the link label.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace jpegtopdf
{
    public partial class ConvertForm : Form
    {
        /// <summary>
        /// Scans the codecs listed by GetImageDecoders for one whose FormatID equals the format's
        /// Guid, and returns null if none matches; convertButton_Click passes the result to
        /// Bitmap.Save.
        /// </summary>
        private ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }

            return null;
        }

        public ConvertForm()
        {
            InitializeComponent();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void jpegButton_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this.jpegTextBox.Text = this.openFileDialog.FileName;
            // Proposes an output path in the same folder with the same name, so photo.jpg becomes
            // photo.pdf; the user can still change it with Save As or by typing.
            this.pdfTextBox.Text = Path.ChangeExtension(this.openFileDialog.FileName, "pdf");
        }

        private void pdfButton_Click(object sender, EventArgs e)
        {
            // Seeds the dialog with the current text so it opens on the proposed or typed path.
            this.saveFileDialog.FileName = this.pdfTextBox.Text;
            if (this.saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this.pdfTextBox.Text = this.saveFileDialog.FileName;
        }

        private void convertButton_Click(object sender, EventArgs e)
        {
            // The trimmed paths are written back, so every later check and file operation uses the
            // same trimmed values.
            this.jpegTextBox.Text = this.jpegTextBox.Text.Trim();
            this.pdfTextBox.Text = this.pdfTextBox.Text.Trim();

            if (this.jpegTextBox.Text == "")
            {
                MessageBox.Show("Please select a Image file.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (this.pdfTextBox.Text == "")
            {
                MessageBox.Show("Please set a PDF file.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!File.Exists(this.jpegTextBox.Text))
            {
                MessageBox.Show("Image file does not exist.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (File.Exists(this.pdfTextBox.Text))
            {
                // Only Yes continues; No, Cancel or closing the box stops without touching the
                // existing file.
                if (MessageBox.Show("PDF file \"" + this.pdfTextBox.Text + "\" already exists, do you want to overwrite it?", "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                try
                {
                    // A failed delete is ignored here, because the File.Exists check below catches
                    // it and reports the error.
                    File.Delete(this.pdfTextBox.Text);
                }
                catch
                {
                }
            }

            if (File.Exists(this.pdfTextBox.Text))
            {
                MessageBox.Show("PDF file can not be overwritten.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // GetTempFileName creates an empty .tmp file; the JPEG goes to a separate .jpg path,
            // so both paths are deleted on every exit after this point.
            string tmpFile = Path.GetTempFileName();
            string jpgTempFile = tmpFile.Replace(".tmp", ".jpg");

            int jpgOldWidth = 0;
            int jpgOldHeight = 0;
            int jpgNewWidth = 0;
            int jpgNewHeight = 0;
            // The image is fitted into this box, and the same box is used later to compute the
            // Position offsets in the PDF.
            int pdfWidth = 523;
            int pdfHeight = 770;

            try
            {
                using System.Drawing.Image jpgOrg = System.Drawing.Image.FromFile(this.jpegTextBox.Text);
                jpgOldWidth = jpgOrg.Width;
                jpgOldHeight = jpgOrg.Height;
                jpgNewWidth = jpgOrg.Width;
                jpgNewHeight = jpgOrg.Height;

                float ResizeRateX = 0.0f;
                float ResizeRateY = 0.0f;

                // Auto shrinks only images larger than the box, keeping the aspect ratio by using
                // the smaller ratio; for 1046x770, RateX is 0.5 and RateY is 1, so the result is
                // 523x385. Smaller images keep their size.
                if (this.autoRadioButton.Checked)
                {
                    if (jpgNewWidth > pdfWidth || jpgNewHeight > pdfHeight)
                    {
                        ResizeRateX = (float)pdfWidth / (float)jpgNewWidth;
                        ResizeRateY = (float)pdfHeight / (float)jpgNewHeight;

                        if (ResizeRateY > ResizeRateX)
                        {
                            jpgNewWidth = pdfWidth;
                            jpgNewHeight = (int)(jpgNewHeight * ResizeRateX);
                        }
                        else
                        {
                            jpgNewHeight = pdfHeight;
                            jpgNewWidth = (int)(jpgNewWidth * ResizeRateY);
                        }
                    }
                }

                // Auto, Stretch, MaxWidth, MaxHeight and None share one group box, so at most one
                // of these branches runs; None leaves the original size.
                if (this.stretchRadioButton.Checked)
                {
                    jpgNewWidth = pdfWidth;
                    jpgNewHeight = pdfHeight;
                }

                if (this.maxWidthRadioButton.Checked)
                {
                    // Scales up or down to the full box width; 200x100 gives a rate of 2.615, so
                    // the result is 523x261, with the height truncated by the int cast. The height
                    // may then exceed the box.
                    ResizeRateX = (float)pdfWidth / (float)jpgNewWidth;
                    jpgNewWidth = pdfWidth;
                    jpgNewHeight = (int)(jpgNewHeight * ResizeRateX);
                }

                if (this.maxHeightRadioButton.Checked)
                {
                    ResizeRateY = (float)pdfHeight / (float)jpgNewHeight;
                    jpgNewHeight = pdfHeight;
                    jpgNewWidth = (int)(jpgNewWidth * ResizeRateY);
                }

                using Bitmap jpgNew = new Bitmap(jpgNewWidth, jpgNewHeight, PixelFormat.Format24bppRgb);
                // Mono reports 0 for an image that names no resolution; the bitmap keeps its own then.
                if (jpgOrg.HorizontalResolution > 0 && jpgOrg.VerticalResolution > 0)
                {
                    jpgNew.SetResolution(jpgOrg.HorizontalResolution, jpgOrg.VerticalResolution);
                }

                using System.Drawing.Graphics gp = System.Drawing.Graphics.FromImage(jpgNew);

                // White fills any area the drawn image leaves transparent, since the 24-bit bitmap
                // has no alpha channel.
                gp.Clear(Color.White);
                gp.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                gp.DrawImage(jpgOrg, new System.Drawing.Rectangle(0, 0, jpgNewWidth, jpgNewHeight), new System.Drawing.Rectangle(0, 0, jpgOldWidth, jpgOldHeight), GraphicsUnit.Pixel);

                ImageCodecInfo myImageCodecInfo = GetEncoder(ImageFormat.Jpeg);
                System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;

                using EncoderParameters myEncoderParameters = new EncoderParameters(1);
                // Quality 100 keeps the re-encoded JPEG as close as possible to the redrawn bitmap
                // before iTextSharp embeds it.
                EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 100L);

                myEncoderParameters.Param[0] = myEncoderParameter;
                jpgNew.Save(jpgTempFile, myImageCodecInfo, myEncoderParameters);
            }
            catch
            {
                // Any failure while loading, drawing or saving lands here, and the partial JPEG is
                // removed, so the check below reports the error.
                if (File.Exists(jpgTempFile))
                {
                    File.Delete(jpgTempFile);
                }
            }

            if (!File.Exists(jpgTempFile))
            {
                File.Delete(tmpFile);
                MessageBox.Show("Image file can not be converted.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                Document docPDF = new Document();
                using (FileStream fsPDF = new FileStream(this.pdfTextBox.Text, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    // Binds the writer to the stream before Open, so the document's content is
                    // written into the new file.
                    PdfWriter.GetInstance(docPDF, fsPDF);

                    float newLeft = docPDF.LeftMargin;
                    float newTop = docPDF.TopMargin;

                    // Offsets apply only when the image is smaller than the box in that direction;
                    // a height of 385 gives (770-385)/2 = 192 with integer division. Top and Left
                    // choices keep the default margins.
                    if (this.middleLeftRadioButton.Checked || this.middleCenterRadioButton.Checked || this.middleRightRadioButton.Checked)
                    {
                        if (jpgNewHeight > 0 && jpgNewHeight < pdfHeight)
                        {
                            newTop += (pdfHeight - jpgNewHeight) / 2;
                        }
                    }

                    if (this.bottomLeftRadioButton.Checked || this.bottomCenterRadioButton.Checked || this.bottomRightRadioButton.Checked)
                    {
                        if (jpgNewHeight > 0 && jpgNewHeight < pdfHeight)
                        {
                            newTop += pdfHeight - jpgNewHeight;
                        }
                    }

                    if (this.topCenterRadioButton.Checked || this.middleCenterRadioButton.Checked || this.bottomCenterRadioButton.Checked)
                    {
                        if (jpgNewWidth > 0 && jpgNewWidth < pdfWidth)
                        {
                            newLeft += (pdfWidth - jpgNewWidth) / 2;
                        }
                    }

                    if (this.topRightRadioButton.Checked || this.middleRightRadioButton.Checked || this.bottomRightRadioButton.Checked)
                    {
                        if (jpgNewWidth > 0 && jpgNewWidth < pdfWidth)
                        {
                            newLeft += (pdfWidth - jpgNewWidth);
                        }
                    }

                    if (newLeft != docPDF.LeftMargin || newTop != docPDF.TopMargin)
                    {
                        // Margins are changed before Open so the first page uses them.
                        docPDF.SetMargins(newLeft, docPDF.RightMargin, newTop, docPDF.BottomMargin);
                    }

                    docPDF.Open();

                    using (FileStream fsImage = new FileStream(jpgTempFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        // The image is read from the temporary JPEG, not from the original file,
                        // so the resized pixels are what end up in the PDF.
                        iTextSharp.text.Image jpegImage = iTextSharp.text.Image.GetInstance(fsImage);
                        docPDF.Add(jpegImage);
                    }

                    docPDF.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to create PDF files." + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Runs even after the catch returns, so neither temporary file is left behind
                // whether or not the PDF was written.
                File.Delete(jpgTempFile);
                File.Delete(tmpFile);
            }

            // Success is reported only if the PDF file now exists.
            if (File.Exists(this.pdfTextBox.Text))
            {
                MessageBox.Show("PDF file has been successfully created.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (this.openCheckBox.Checked)
                {
                    OpenWithShell(this.pdfTextBox.Text);
                }
            }
        }

        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The label's visible text is also the address that is opened.
            OpenWithShell(this.linkLabel.Text);
        }

        /// <summary>
        /// Opens a file or address with the program associated with it. Where the shell cannot
        /// (Mono on Linux), the desktop's opener xdg-open is handed the name.
        /// </summary>
        private void OpenWithShell(string name)
        {
            try
            {
                System.Diagnostics.Process.Start(name);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Quoting keeps a path with spaces as a single argument; only Win32Exception leads
                // here, so any other exception, or a failure of this call, reaches the calling
                // handler.
                System.Diagnostics.Process.Start("xdg-open", "\"" + name + "\"");
            }
        }
    }
}
