/*
 * Checks the two documents VvodInOborot builds from loaded codes: an XML with the INN and one
 * product per code, and a CSV with its header lines and one row per code. Each code appears only
 * up to its first GS, or whole when it has none.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace SelleRio.Tests
{
    public class VvodInOborotTests
    {
        private static DataForDataMatrix[] LoadThreeCodes()
        {
            // A fresh ApplicationInfo in its default mode lets all three codes load, whereas an
            // unlicensed BarTenderMode would keep only the first.
            Program.AppInfo = new ApplicationInfo(new ApplicationData());
            return FileHelper.GetDataForDataMatrixFromFile(Codes.WriteFile(Codes.Three));
        }

        [Fact]
        public void XmlHoldsTheInnAndEachCodeBeforeItsFirstGS()
        {
            string xml = VvodInOborot.generateXML(LoadThreeCodes(), "1234567890");

            Assert.StartsWith("<vvod_ostatky action_id=\"5.4\" version=\"2\">", xml);
            Assert.Contains("<trade_participant_inn>1234567890</trade_participant_inn>", xml);
            // Each ki holds its code inside CDATA, so the comma and the quote in the second and
            // third codes appear unescaped.
            Assert.Equal(new[] { "0104600000000015215Kq8fLm2Xa1bZ", "0104600000000015215Pq,fLm2Xa1bZ", "0104600000000015215Zq\"fLm2Xa1bZ" },
                Regex.Matches(xml, @"<product>\s*<ki><!\[CDATA\[(.*?)\]\]></ki>\s*</product>").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.EndsWith("</products_list></vvod_ostatky>", xml);
        }

        [Fact]
        public void CsvHoldsTheHeaderAndARowEachQuotingCommasAndQuotes()
        {
            string[] lines = VvodInOborot.generateCSV(LoadThreeCodes(), "1234567890").Split(new[] { Environment.NewLine }, StringSplitOptions.None);

            Assert.Equal(new[] { "ИНН участника оборота,Версия", "1234567890,2", "Параметры товаров" }, lines.Take(3));
            Assert.StartsWith("КИ,КИТУ,", lines[3]);
            // A field with a comma or a quote is put in quotes and any inner quote is doubled, so
            // Zq"f becomes Zq""f. The seven trailing commas leave the other columns empty.
            Assert.Equal(new[] { "0104600000000015215Kq8fLm2Xa1bZ,,,,,,,", "\"0104600000000015215Pq,fLm2Xa1bZ\",,,,,,,", "\"0104600000000015215Zq\"\"fLm2Xa1bZ\",,,,,,," }, lines.Skip(4));
        }

        [Fact]
        public void ACodeWithoutGSIsWholeTheKiInXmlAndCsv()
        {
            DataForDataMatrix[] codes = FileHelper.GetDataForDataMatrixFromFile(Codes.WriteFile(Codes.WithoutGS));

            Assert.Contains("<ki><![CDATA[" + Codes.WithoutGS + "]]></ki>", VvodInOborot.generateXML(codes, "1234567890"));
            // The CSV is expected to end with the last row, with no newline after it.
            Assert.EndsWith(Environment.NewLine + Codes.WithoutGS + ",,,,,,,", VvodInOborot.generateCSV(codes, "1234567890"));
        }
    }
}
