/*
 * Checks direct printing from end to end. Codes files go through FileHelper and RunnerDirectlty to
 * a printer named after a fresh GUID, and the output is read back from a .prn file in the temp
 * folder and split into labels. Each label must start with the setup commands and carry the
 * product type and the code's parts as quoted text. It must also hold a BITMAP that ZXing reads
 * back as the code. The product type window is driven through its private binding source and save
 * handler.
 */
using SelleRio.Data;
using SelleRio.UI.Handbooks;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using ZXing;

namespace SelleRio.Tests
{
    public class DirectPrintingTests
    {
        [Fact]
        public async Task CodesFilePrintsOneLabelEachWithTypeTextsAndDecodableDataMatrix()
        {
            // Each label ends with PRINT 1,1 and a CRLF, so splitting on that text gives one piece
            // per label, and RemoveEmptyEntries drops the empty piece after the last one.
            string[] labels = (await PrintCodesFile(new LabelSettings() { ProductType = new ProductType("Обувь женская") }, Codes.Three)).Split(new[] { "PRINT 1,1\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            Assert.Equal(3, labels.Length);
            for (int i = 0; i < 3; i++)
            {
                DataForDataMatrix code = new DataForDataMatrix(Codes.Three[i], i + 1);
                Assert.StartsWith("SIZE 58 mm, 29 mm\r\nCLS\r\nDIRECTION 1\r\nCODEPAGE 1251\r\n", labels[i]);
                Assert.Contains("\"Обувь женская\"", labels[i]);
                Assert.Contains("\"" + code.Data01CS + "\"", labels[i]);
                // A quote inside Data21 is expected to be written as \["] in the command text, and
                // the third code holds one.
                Assert.Contains("\"" + code.Data21.Replace("\"", "\\[\"]") + "\"", labels[i]);
                // Any leading GS in the decoded text is trimmed before it is compared with the
                // line from the file.
                Assert.Equal(Codes.Three[i], DecodeBitmap(labels[i], 256, 16, Encoding.GetEncoding(1251)).TrimStart(Codes.GS));
            }
        }

        [Fact]
        public async Task ACodeWithoutGSPrintsWithTheRestOfTheCodeAsData21()
        {
            // With no GS in the code, everything after the 16-character 01 part (01 plus 14
            // digits) is expected as Data21, here 215Kq8fLm2Xa1bZ. Settings with no product type
            // must still print.
            Assert.Contains("\"215Kq8fLm2Xa1bZ\"", await PrintCodesFile(new LabelSettings(), Codes.WithoutGS));
        }

        [Fact]
        public void ProductTypeWindowRenamesTheItemOnlyWhenTheNameIsAccepted()
        {
            ProductType item = new ProductType("Обувь женская");
            FormProductTypeDetails form = new FormProductTypeDetails(item);
            // Reflection reaches the form's private binding source and save handler by name. If
            // either is renamed in the form, GetField or GetMethod gives null and this test fails
            // at run time.
            BindingSource source = (BindingSource)typeof(FormProductTypeDetails).GetField("productTypeBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            MethodInfo save = typeof(FormProductTypeDetails).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            // Closes the refusal's message box once it shows.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer() { Interval = 200 };
            closer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(open => open != form).ToList().ForEach(open => open.Close());
            closer.Start();

            ((ProductType)source.Current).Name = "";
            // An empty name is expected to be refused. The change made through the binding source
            // must not reach the item, and the dialog result must not become OK.
            save.Invoke(form, new object[] { null, EventArgs.Empty });
            Assert.Equal("Обувь женская", item.Name);
            Assert.NotEqual(DialogResult.OK, form.DialogResult);

            ((ProductType)source.Current).Name = "Обувь мужская";
            save.Invoke(form, new object[] { null, EventArgs.Empty });
            // The timer is disposed before the asserts, so it closes nothing after the accepted
            // save.
            closer.Dispose();
            Assert.Equal("Обувь мужская", item.Name);
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }

        /// <summary>Loads the lines as a codes file and prints them straight to a printer of their own; gives back what it got.</summary>
        private static async Task<string> PrintCodesFile(LabelSettings labelSettings, params string[] lines)
        {
            // A GUID in the name gives each run its own printer name, and so its own .prn file in
            // the temp folder.
            string printer = "LabelPrinterTest" + Guid.NewGuid().ToString("N");
            string prn = Path.Combine(Path.GetTempPath(), printer + ".prn");
            Program.AppInfo = new ApplicationInfo(new ApplicationData() { PrinterChoosed = printer });

            await RunnerDirectlty.SendToPrint(FileHelper.GetDataForDataMatrixFromFile(Codes.WriteFile(lines)), new Progress<int>(), CancellationToken.None, labelSettings);

            // The output is read in code page 1251, the same one LabelPrinterHelper encodes with,
            // so the BITMAP bytes come back as the characters that were written.
            string printed = Encoding.GetEncoding(1251).GetString(File.ReadAllBytes(prn));
            File.Delete(prn);
            return printed;
        }

        /// <summary>Rebuilds the BITMAP command's picture at x, y, with a light margin, and reads it with ZXing.</summary>
        private static string DecodeBitmap(string label, int x, int y, Encoding encoding)
        {
            // The command reads BITMAP x,y,width in bytes,height in dots,0, followed at once by
            // the raw data. The two captured numbers tell how many characters of data to take.
            Match command = Regex.Match(label, "BITMAP " + x + "," + y + @",(\d+),(\d+),0,");
            int widthInBytes = int.Parse(command.Groups[1].Value), height = int.Parse(command.Groups[2].Value);
            byte[] data = encoding.GetBytes(label.Substring(command.Index + command.Length, widthInBytes * height));
            // A CRLF must follow the data directly, which checks that the width and height agree
            // with the number of data bytes sent.
            Assert.Equal("\r\n", label.Substring(command.Index + command.Length + data.Length, 2));
            // A 20-dot light margin on every side gives the reader a quiet zone around the symbol.
            // For example, 2 bytes wide and 16 dots high gives a 56 by 56 picture.
            Bitmap picture = new Bitmap(widthInBytes * 8 + 40, height + 40);
            using (Graphics graphics = Graphics.FromImage(picture)) graphics.Clear(Color.White);
            for (int row = 0; row < height; row++)
                for (int dot = 0; dot < widthInBytes * 8; dot++)
                    if ((data[row * widthInBytes + dot / 8] & (0x80 >> (dot % 8))) == 0) picture.SetPixel(dot + 20, row + 20, Color.Black);
            Result result = new BarcodeReader() { Options = { PossibleFormats = new[] { BarcodeFormat.DATA_MATRIX }, TryHarder = true } }.Decode(picture);
            Assert.NotNull(result);
            return result.Text;
        }
    }
}
