using Microsoft.Win32;
using Seagull.BarTender.Print;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SelleRio
{
    static class Program
    {
        public static ApplicationInfo AppInfo { set; get; } = new ApplicationInfo(new ApplicationData());
        public static readonly string pathAppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\LabelPrintApp";
        public static readonly string fileAppData = "appdata4.txt";
        public static readonly string fileCommodityNomenclature = "CommodityNomenclature.json";
        public static readonly string fileProductType = "ProductType.json";

        public static bool IsSoftwareInstalled(string displayName)
        {
            bool res = false;

            res = GetVersion("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall", displayName) != null;
            if (!res)
            {
                res = GetVersion("SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall", displayName) != null;
            }

            return res;
        }

        public static string GetVersionSoftwareInstalled(string displayName)
        {
            string version = null;

            version = GetVersion("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall", displayName);
            if (version == null)
            {
                version = GetVersion("SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall", displayName);
            }

            return version;
        }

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
        public async static Task<string> SendToPrint(DataForDataMatrix[] arrayDataForDataMatrix, IProgress<int> progress, CancellationToken ct, LabelFormatDocument format)
        {
            return await Task.Factory.StartNew(() =>
            {
                string msg = "";

                int index = 1;

                foreach (DataForDataMatrix item in arrayDataForDataMatrix)
                {
                    ct.ThrowIfCancellationRequested();
                    format.SubStrings["Data01"].Value = item.Data01;
                    format.SubStrings["DataOther"].Value = item.DataOther;
                    format.SubStrings["Data01CS"].Value = item.Data01CS;
                    format.SubStrings["Data21"].Value = item.Data21;
                    format.SubStrings["NumberLabel"].Value = item.number.ToString();
                    Cursor.Current = Cursors.WaitCursor;
                    Messages messages;

                    int copies = 10;
                    format.Print("LabelPrint", copies, out messages);

                    foreach (Seagull.BarTender.Print.Message message in messages)
                    {
                        if (message.Severity == MessageSeverity.Error && message.Category == "Печать")
                        {
                            if (MessageBox.Show("Ошибка при печати этикетки под номером:" + index + Environment.NewLine + message.Text + Environment.NewLine + Environment.NewLine + "Для продолжения печати нажмите Ок, для остановки Отмена", "Ошибка", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                                return msg;
                        }
                    }
                    progress.Report(index);
                    index++;
                }

                return msg;
            }, ct);
        }
    }


}
