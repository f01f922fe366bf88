/*
 * Checks that loading and BarTender printing stop at the first code when there is no licence. In
 * BarTenderMode an unlicensed run keeps one of three lines, and the stub format records one print.
 * In DirectlyPrintMode all three lines are kept. A file with a line that does not start with 01 is
 * refused.
 */
using Seagull.BarTender.Print;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace SelleRio.Tests
{
    public class BarTenderPrintingTests
    {
        [Fact]
        public async Task WithoutLicenceOnlyTheFirstCodeFillsTheFormatAndPrints()
        {
            // An empty temporary file is enough here, because the stub engine only needs the
            // format file to exist and writes its print log beside it.
            string formatFile = Path.GetTempFileName();
            LabelFormatDocument format = new Engine(true).Documents.Open(formatFile);
            Program.AppInfo = new ApplicationInfo(new ApplicationData()) { AppMode = AppMode.BarTenderMode };
            DataForDataMatrix[] codes = FileHelper.GetDataForDataMatrixFromFile(Codes.WriteFile(Codes.Three));

            await Runner.SendToPrint(codes, new Progress<int>(), CancellationToken.None, format);

            DataForDataMatrix first = new DataForDataMatrix(Codes.Three[0], 1);
            // The log holds a single line: the job name, the 10 passed as the wait, then the
            // sub-strings in the order the runner first names them.
            Assert.Equal(new[] { "LabelPrint\t10\tData01=" + first.Data01 + "\tDataOther=" + first.DataOther + "\tData01CS=" + first.Data01CS + "\tData21=" + first.Data21 + "\tNumberLabel=1" },
                File.ReadAllLines(formatFile + ".printed.txt"));
        }

        [Theory]
        [InlineData(AppMode.BarTenderMode, 1)]
        [InlineData(AppMode.DirectlyPrintMode, 3)]
        public void FileHelperKeepsOnlyTheFirstCodeWhenUnlicensed(AppMode appMode, int kept)
        {
            Program.AppInfo = new ApplicationInfo(new ApplicationData()) { AppMode = appMode };

            DataForDataMatrix[] codes = FileHelper.GetDataForDataMatrixFromFile(Codes.WriteFile(Codes.Three));

            Assert.Equal(kept, codes.Length);
            Assert.Equal(Codes.Three[0], codes[0].AllCode);
            // The last kept code carries the number kept. So numbering starts at 1 and follows the
            // file's lines: with three kept, codes[2].number is 3.
            Assert.Equal(kept, codes[kept - 1].number);
        }

        [Fact]
        public void FileHelperRefusesAFileWithALineNotStartingWith01()
        {
            Program.AppInfo = new ApplicationInfo(new ApplicationData());

            // The second line is the second code with its leading 01 replaced by 02.
            Exception error = Assert.Throws<Exception>(() => FileHelper.GetDataForDataMatrixFromFile(Codes.WriteFile(Codes.Three[0], "02" + Codes.Three[1].Substring(2))));

            Assert.Equal("Ошибка с формированием данных ожидается 01 в начале", error.Message);
        }
    }
}
