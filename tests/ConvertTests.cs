/*
 * Drives the conversion window end to end through FormRunner. Each test writes a solid-colour
 * image into its own temporary folder, then sets the form's text boxes, radio buttons and check
 * box by control name and clicks Convert. It then checks the message boxes the form raised.
 * Placement opens the resulting PDF with iTextSharp, asserts one 595 by 842 point (A4) page and
 * returns the image's transformation operator, so stretch and position choices are checked as
 * exact point sizes and offsets.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace jpegtopdf.Tests
{
    public class ConvertTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        readonly string pdf;

        public ConvertTests()
        {
            Directory.CreateDirectory(dir);
            pdf = Path.Combine(dir, "out.pdf");
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Theory]
        [InlineData("jpg")]
        [InlineData("png")]
        public void ConvertWritesTheImageOnOneA4Page(string format)
        {
            string image = MakeImage(1046, 770, format);

            Assert.Equal(new[] { "Information: PDF file has been successfully created." }, Convert(image, pdf));
            // The 1046 by 770 image is halved to 523 by 385 to fit the 523-point width inside
            // 36-point margins, and its bottom edge at 421 = 842 - 36 - 385 keeps it at the top
            // left.
            Assert.Equal("523 0 0 385 36 421 cm", Placement(pdf));
        }

        /// <summary>
        /// Auto only shrinks and keeps proportions: 100 by 50 stays as is, while 200 by 1540 halves
        /// to fit 770. Stretch fills the whole 523 by 770 area. Max width keeps proportions, so
        /// 50/100 of 523 gives 261.5, written as 261.
        /// </summary>
        [Theory]
        [InlineData("autoRadioButton", 1046, 770, "523 0 0 385")]
        [InlineData("autoRadioButton", 200, 1540, "100 0 0 770")]
        [InlineData("autoRadioButton", 100, 50, "100 0 0 50")]
        [InlineData("noneRadioButton", 1046, 770, "1046 0 0 770")]
        [InlineData("stretchRadioButton", 100, 50, "523 0 0 770")]
        [InlineData("maxWidthRadioButton", 100, 50, "523 0 0 261")]
        [InlineData("maxHeightRadioButton", 50, 100, "385 0 0 770")]
        public void StretchChoiceSizesTheImage(string stretch, int width, int height, string size)
        {
            Convert(MakeImage(width, height, "png"), pdf, stretch);

            Assert.StartsWith(size + " ", Placement(pdf));
        }

        /// <summary>
        /// Bottom right sets x = 595 - 36 - 100 = 459 and y at the 36 margin; a stretched image
        /// fills the area, so the position choice changes nothing.
        /// </summary>
        [Theory]
        [InlineData("middleCenterRadioButton", "autoRadioButton", "100 0 0 51 247 396 cm")]
        [InlineData("bottomRightRadioButton", "autoRadioButton", "100 0 0 51 459 36 cm")]
        [InlineData("bottomRightRadioButton", "stretchRadioButton", "523 0 0 770 36 36 cm")]
        public void PositionChoicePlacesTheImage(string position, string stretch, string placement)
        {
            Convert(MakeImage(100, 51, "png"), pdf, stretch, position);

            Assert.Equal(placement, Placement(pdf));
        }

        [Theory]
        [InlineData("", "out.pdf", "Information: Please select a Image file.")]
        [InlineData("in.png", "  ", "Information: Please set a PDF file.")]
        [InlineData("missing.png", "out.pdf", "Information: Image file does not exist.")]
        [InlineData("in.txt", "out.pdf", "Error: Image file can not be converted.")]
        public void ConvertStopsWithItsMessageAndWritesNothing(string image, string output, string message)
        {
            // The valid in.png lets the blank-PDF case get past the image check; missing.png is
            // never written.
            MakeImage(10, 10, "png");
            File.WriteAllText(Path.Combine(dir, "in.txt"), "not an image");

            // Blank names stay as they are, so the form sees the empty or whitespace-only path
            // itself.
            Func<string, string> inDir = name => name.Trim() == "" ? name : Path.Combine(dir, name);
            Assert.Equal(new[] { message }, Convert(inDir(image), inDir(output)));
            Assert.False(File.Exists(pdf));
        }

        [Fact]
        public void ExistingPdfIsKeptUnlessTheAnswerIsYes()
        {
            string image = MakeImage(10, 10, "png");
            File.WriteAllText(pdf, "old");
            string question = "Question: PDF file \"" + pdf + "\" already exists, do you want to overwrite it?";

            Assert.Equal(new[] { question }, Convert(image, pdf, answer: FormRunner.Click("No")));
            Assert.Equal("old", File.ReadAllText(pdf));

            Assert.Equal(new[] { question, "Information: PDF file has been successfully created." },
                Convert(image, pdf, answer: box => (box.Text == "Question" ? FormRunner.Click("Yes") : b => b.Close())(box)));
            Assert.Equal("10 0 0 10 36 796 cm", Placement(pdf));
        }

        [Fact]
        public void ConvertHandsThePdfToTheOpenerWhenAsked()
        {
            string image = MakeImage(10, 10, "jpg");

            Assert.Equal(pdf, Opener.Record(() => Convert(image, pdf, open: true)));
        }

        /// <summary>
        /// Converts in a new window with the given choices, and returns the messages it showed.
        /// </summary>
        static string[] Convert(string image, string output, string stretch = "autoRadioButton", string position = "topLeftRadioButton", Action<Form> answer = null, bool open = false)
        {
            var runner = new FormRunner();
            // Without an answer the runner keeps its default of closing every box.
            runner.Answer = answer ?? runner.Answer;
            runner.Run(() =>
            {
                runner.Find<TextBox>("jpegTextBox").Text = image;
                runner.Find<TextBox>("pdfTextBox").Text = output;
                runner.Find<RadioButton>(stretch).Checked = true;
                runner.Find<RadioButton>(position).Checked = true;
                runner.Find<CheckBox>("openCheckBox").Checked = open;
                // The click runs inside FormRunner's Shown handler, so the runner's timer notes
                // any boxes it opens.
                runner.Find<Button>("convertButton").PerformClick();
            });
            return runner.Messages.ToArray();
        }

        string MakeImage(int width, int height, string format)
        {
            string path = Path.Combine(dir, "in." + format);
            using (var bitmap = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.SteelBlue);
                // Any format other than jpg is saved as PNG, under the name in.<format>.
                bitmap.Save(path, format == "jpg" ? ImageFormat.Jpeg : ImageFormat.Png);
            }

            return path;
        }

        /// <summary>
        /// Checks that the PDF is one A4 page and returns its image's "w 0 0 h x y cm".
        /// </summary>
        static string Placement(string path)
        {
            var reader = new PdfReader(path);
            Assert.Equal(1, reader.NumberOfPages);
            Assert.Equal(595, reader.GetPageSize(1).Width);
            Assert.Equal(842, reader.GetPageSize(1).Height);
            string content = Encoding.ASCII.GetString(reader.GetPageContent(1));
            reader.Close();
            // In a PDF content stream, cm sets the matrix that scales the unit-square image to w
            // by h points and moves its lower-left corner to x, y; the first match is returned.
            return Regex.Match(content, @"\S+ 0 0 \S+ \S+ \S+ cm").Value;
        }
    }
}
