/*
 * Starts the WinForms app, holds shared paths and state, looks up installed software in the
 * registry uninstall keys, and prints label batches two ways. Main loads app data, runs the
 * LabelPrint form until it closes, then saves. Runner fills substrings of a BarTender label format
 * per item; RunnerDirectlty builds raw printer commands with bitmaps per item and sends them to
 * the chosen printer. Both run on a background task, check cancellation before each label, report
 * a 1-based count after it, and on a failed label ask whether to continue.
 */
using Microsoft.Win32;
using Seagull.BarTender.Print;
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SelleRio
{
    static class Program
    {
        /// <summary>
        /// Static, so every form and both runners share one instance; RunnerDirectlty reads the
        /// printer name from it for each label.
        /// </summary>
        public static ApplicationInfo AppInfo { set; get; } = new ApplicationInfo(new ApplicationData());
        public static readonly string pathAppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\LabelPrintApp";
        public static readonly string fileAppData = "appdata4.txt";
        public static readonly string fileCommodityNomenclature = "CommodityNomenclature.json";
        public static readonly string fileProductType = "ProductType.json";

        /// <summary>
        /// Checks the native uninstall key first, then the 32-bit view under WOW6432Node; an entry
        /// found without a DisplayVersion still counts as not installed, because the test is on the
        /// returned version.
        /// </summary>
        public static bool IsSoftwareInstalled(string displayName)
        {
            bool res = GetVersion("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall", displayName) != null;
            if (!res)
            {
                res = GetVersion("SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall", displayName) != null;
            }

            return res;
        }

        public static string GetVersionSoftwareInstalled(string displayName)
        {
            string version = GetVersion("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall", displayName);
            if (version == null)
            {
                version = GetVersion("SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall", displayName);
            }

            return version;
        }

        /// <summary>
        /// Returns the DisplayVersion of the first subkey whose DisplayName contains displayName as
        /// a case-sensitive substring, so "Bar" matches any name containing it; null if the key is
        /// absent or nothing matches. The first match wins even when its version is missing.
        /// </summary>
        private static string GetVersion(string path, string displayName)
        {
            string version = null;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path))
            {
                if (key == null)
                {
                    return version;
                }

                foreach (string subkey_name in key.GetSubKeyNames())
                {
                    using (RegistryKey subkey = key.OpenSubKey(subkey_name))
                    {
                        object displayname = subkey?.GetValue("DisplayName");
                        if (displayname != null && displayname.ToString().Contains(displayName))
                        {
                            version = subkey.GetValue("DisplayVersion")?.ToString();
                            break;
                        }
                    }
                }
            }

            return version;
        }

        [STAThread]
        static void Main()
        {
            // App data is loaded before any form exists and saved only after Run returns, when the
            // main form has closed; an exception escaping Run skips the save.
            FileHelper.initAppData();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LabelPrint());
            FileHelper.SaveAppData();
        }
    }

    public class ProgressWork
    {
        public int index = 0;

        public string errMsg = null;
    }


    public class Runner
    {
        /// <summary>
        /// Runs on a thread-pool task and mutates the shared format for every item, so the format
        /// must not be used elsewhere meanwhile. msg stays empty whether the loop finishes or the
        /// user stops it.
        /// </summary>
        public async static Task<string> SendToPrint(DataForDataMatrix[] arrayDataForDataMatrix, IProgress<int> progress, CancellationToken ct, LabelFormatDocument format)
        {
            return await Task.Factory.StartNew(() =>
            {
                string msg = "";

                int index = 1;

                foreach (DataForDataMatrix item in arrayDataForDataMatrix)
                {
                    // Cancellation is checked only between labels and surfaces as
                    // OperationCanceledException through the awaited task.
                    ct.ThrowIfCancellationRequested();
                    // These five keys must match substring names defined in the label format.
                    format.SubStrings["Data01"].Value = item.Data01;
                    format.SubStrings["DataOther"].Value = item.DataOther;
                    format.SubStrings["Data01CS"].Value = item.Data01CS;
                    format.SubStrings["Data21"].Value = item.Data21;
                    format.SubStrings["NumberLabel"].Value = item.number.ToString();
                    Cursor.Current = Cursors.WaitCursor;
                    Messages messages;

                    int waitForCompletionTimeout = 10;
                    format.Print("LabelPrint", waitForCompletionTimeout, out messages);

                    foreach (Seagull.BarTender.Print.Message message in messages)
                    {
                        // Only errors in the category "Печать" prompt the user; all other messages
                        // are ignored.
                        if (message.Severity == MessageSeverity.Error && message.Category == "Печать")
                        {
                            // Cancel ends the batch early by returning normally rather than
                            // throwing, so the last progress report shows how many labels were
                            // handled.
                            if (MessageBox.Show("Ошибка при печати этикетки под номером:" + index + Environment.NewLine + message.Text + Environment.NewLine + Environment.NewLine + "Для продолжения печати нажмите Ок, для остановки Отмена", "Ошибка", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                                return msg;
                        }
                    }
                    // Counts labels handled, including failed ones the user chose to pass; after
                    // the third label the report is 3.
                    progress.Report(index);
                    index++;
                }

                return msg;
            }, ct);
        }
    }

    public class RunnerDirectlty
    {
        /// <summary>
        /// Same loop, cancellation and result contract as Runner.SendToPrint, but composes raw
        /// printer commands per label and sends them to Program.AppInfo.PrinterChoosed.
        /// </summary>
        public async static Task<string> SendToPrint(DataForDataMatrix[] arrayDataForDataMatrix, IProgress<int> progress, CancellationToken ct, LabelSettings labelSettings)
        {
            return await Task.Factory.StartNew(() =>
            {
                string msg = "";

                int index = 1;

                BitmapCommandData bitmapCz;
                // The cz image is converted once before the loop and reused on every label; the
                // Bitmap is disposed right after conversion.
                using (Bitmap cz = Properties.Resources.cz)
                    bitmapCz = LabelPrinterHelper.generateBitmapData(cz, null);
                // 113 modules (95 and the writer's margins), two dots each.
                BarcodeHelper.WidthEAN13 = 2 * 113;
                // Turns null into an empty string and escapes each double quote as \[\"] so it can
                // sit inside a quoted TEXT field.
                Func<string, string> text = value => (value ?? "").Replace("\"", "\\[\"]");
                // Formats a BITMAP command: x, y, width in bytes, height in dots, 0, then the raw
                // bitmap data.
                Func<int, int, BitmapCommandData, string> bitmap = (x, y, data) => string.Format("BITMAP {0},{1},{2},{3},0,{4}\r\n", x, y, data.WidthInBytes, data.HeightInDots, data.BitmapData);

                foreach (DataForDataMatrix item in arrayDataForDataMatrix)
                {
                    ct.ThrowIfCancellationRequested();
                    BitmapCommandData bitmapDataMatrix, bitmapEAN13;
                    using (Bitmap dataMatrix = BarcodeHelper.GetDataMatrix(item.AllCode), ean13 = BarcodeHelper.GetEAN13(item.DataEAN13, 56))
                    {
                        bitmapDataMatrix = LabelPrinterHelper.generateBitmapData(dataMatrix, null);
                        bitmapEAN13 = LabelPrinterHelper.generateBitmapData(ean13, null);
                    }
                    // Label is 58×29 mm, 464×232 dots: the texts, the EAN-13 and cz on the left, the
                    // DataMatrix (at most 199 dots a side) on the right.
                    string commandsForPrint = "SIZE 58 mm, 29 mm\r\n" +
                        "CLS\r\n" +
                        "DIRECTION 1\r\n" +
                        "CODEPAGE 1251\r\n" +
                        "TEXT 10,16,\"2\",0,1,1,\"" + text(labelSettings?.ProductType?.Name) + "\"\r\n" +
                        "TEXT 10,40,\"2\",0,1,1,\"" + text(item.Data01CS) + "\"\r\n" +
                        "TEXT 10,64,\"2\",0,1,1,\"" + text(item.Data21) + "\"\r\n" +
                        bitmap(10, 96, bitmapEAN13) +
                        bitmap(10, 160, bitmapCz) +
                        bitmap(256, 16, bitmapDataMatrix) +
                        "PRINT 1,1\r\n";

                    // False means the printer did not accept the commands; as in Runner, Ok moves
                    // on to the next label and Cancel stops the batch.
                    if (!LabelPrinterHelper.sendCommandsToPrint(commandsForPrint, Program.AppInfo.PrinterChoosed))
                    {
                        if (MessageBox.Show("Ошибка при печати этикетки под номером:" + index + Environment.NewLine + "Принтер \"" + Program.AppInfo.PrinterChoosed + "\" не принял этикетку" + Environment.NewLine + Environment.NewLine + "Для продолжения печати нажмите Ок, для остановки Отмена", "Ошибка", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            return msg;
                    }
                    progress.Report(index);
                    index++;
                }

                return msg;
            }, ct);
        }
    }
}
