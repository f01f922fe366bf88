using SelleRio.Data;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using ZXing;

namespace SelleRio.Tests
{
    public class DirectPrintingTests
    {
        [Fact]
        public async Task CodesFilePrintsOneLabelEachWithTypeTextsAndDecodableDataMatrix()
        {
            string printer = "LabelPrinterTest" + Guid.NewGuid().ToString("N");
            string prn = Path.Combine(Path.GetTempPath(), printer + ".prn");
            Program.AppInfo = new ApplicationInfo(new ApplicationData() { PrinterChoosed = printer });
            DataForDataMatrix[] codes = FileHelper.GetDataForDataMatrixFromFile(Codes.WriteFile(Codes.Three));

            await RunnerDirectlty.SendToPrint(codes, new Progress<int>(), CancellationToken.None, new LabelSettings() { ProductType = new ProductType("Обувь женская") });

            Encoding cp1251 = Encoding.GetEncoding(1251);
            string[] labels = cp1251.GetString(File.ReadAllBytes(prn)).Split(new[] { "PRINT 1,1\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            File.Delete(prn);
            Assert.Equal(3, labels.Length);
            for (int i = 0; i < 3; i++)
            {
                Assert.StartsWith("SIZE 58 mm, 29 mm\r\nCLS\r\nDIRECTION 1\r\nCODEPAGE 1251\r\n", labels[i]);
                Assert.Contains("\"Обувь женская\"", labels[i]);
                Assert.Contains("\"" + codes[i].Data01CS + "\"", labels[i]);
                Assert.Contains("\"" + codes[i].Data21.Replace("\"", "\\[\"]") + "\"", labels[i]);
                Assert.Equal(Codes.Three[i], DecodeBitmap(labels[i], 256, 16, cp1251).TrimStart(Codes.GS));
            }
        }

        /// <summary>Rebuilds the BITMAP command's picture at x, y, with a light margin, and reads it with ZXing.</summary>
        private static string DecodeBitmap(string label, int x, int y, Encoding encoding)
        {
            Match command = Regex.Match(label, "BITMAP " + x + "," + y + @",(\d+),(\d+),0,");
            int widthInBytes = int.Parse(command.Groups[1].Value), height = int.Parse(command.Groups[2].Value);
            byte[] data = encoding.GetBytes(label.Substring(command.Index + command.Length, widthInBytes * height));
            Assert.Equal("\r\n", label.Substring(command.Index + command.Length + data.Length, 2));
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
