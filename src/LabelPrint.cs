/*
 * Main window: the print mode (BarTender or straight to a label printer), each mode's settings,
 * the printing of a codes file, the licence state, and the "Ввод в оборот" document.
 */
using Seagull.BarTender.Print;
using SelleRio.Data;
using SelleRio.Data.Repository;
using SelleRio.Handbooks;
using SelleRio.UI.Handbooks;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SelleRio
{
    public partial class LabelPrint : Form
    {
        /// <summary>
        /// Holds the template engine. The first template selection creates it on a worker thread,
        /// later selections reuse it, and it is stopped when the form closes. It stays null until a
        /// template has been opened.
        /// </summary>
        Engine engine;
        /// <summary>
        /// Holds the opened template. Null means no template is ready, and btnPrint_Click refuses
        /// BarTender printing in that state. It is reset whenever the template list is rebuilt and
        /// at the start of each new selection.
        /// </summary>
        LabelFormatDocument format;
        /// <summary>
        /// Stores product types in a file inside the app data folder. The whole list is read once
        /// at load and written back in full after each add, edit or delete.
        /// </summary>
        readonly FileRepository<ProductType> repositoryProductType = new FileRepository<ProductType>(Program.pathAppData + "\\" + Program.fileProductType);
        /// <summary>
        /// Holds the items that cmbProductTypes displays, not copies of them. Edits made through
        /// FormProductTypeDetails change these objects in place, so saving this list saves the
        /// edits.
        /// </summary>
        List<ProductType> productTypes;

        public LabelPrint()
        {
            InitializeComponent();
        }

        private void LabelPrint_Load(object sender, EventArgs e)
        {
            // Subscribes so that mode or licence changes made elsewhere update this form. The
            // calls at the end of this method apply the current state once, because the
            // notifications only cover later changes.
            Program.AppInfo.EditAppModeNotify += handleEditAppMode;
            Program.AppInfo.EditLizenseNotify += handleEditLicense;

            if (Program.IsSoftwareInstalled("BarTender"))
            {
                lblBarTenderVersion.Text = "Версия " + Program.GetVersionSoftwareInstalled("BarTender");
            }
            else
            {
                // The version label keeps its designer text saying BarTender is not installed.
                rbBarTender.Enabled = false;
            }
            txtLabelFolder.Text = Program.AppInfo.PathAppLabelFolder;
            // Only fills the list of file names. No template is opened until the user picks one.
            loadLabelFormats();

            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                cmbPrinters.Items.Add(printer);
            }
            // If the saved printer is no longer installed, it matches no item and nothing is
            // selected.
            cmbPrinters.SelectedItem = Program.AppInfo.PrinterChoosed;
            productTypes = repositoryProductType.getItems();
            // Finds the product type by name because the saved settings hold their own object
            // rather than one from this list. Returning the list's instance lets SelectedItem
            // match it. With no saved settings or no match, Find gives null and nothing is
            // selected.
            showProductTypes(productTypes.Find(item => item.Name == Program.AppInfo.LabelSettings?.ProductType?.Name));

            // Each item is a boxed TypePuttingIntoCirculation value, which is why btnVvod_Click
            // casts SelectedItem back to the enum.
            cmbTypeVvod.DataSource = Enum.GetValues(typeof(TypePuttingIntoCirculation));

            handleEditAppMode(Program.AppInfo.AppMode);
            handleEditLicense(Program.AppInfo.hasLicense());
        }

        private void LabelPrint_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The engine is null if no template was ever opened.
            engine?.Stop();
        }

        /// <summary>
        /// Setting Checked here raises rbMode_CheckedChanged. The check there against the current
        /// AppMode stops it from writing the mode back and looping.
        /// </summary>
        private void handleEditAppMode(AppMode newAppMode)
        {
            rbBarTender.Checked = newAppMode == AppMode.BarTenderMode;
            rbDirectly.Checked = newAppMode == AppMode.DirectlyPrintMode;
            groupBoxBarTender.Visible = newAppMode == AppMode.BarTenderMode;
            groupBoxDirectly.Visible = newAppMode == AppMode.DirectlyPrintMode;
        }

        private void handleEditLicense(bool hasLicense)
        {
            lblLicense.Text = hasLicense ? "Лицензия: есть" : "Лицензия: нет, печатается только первый код";
        }

        private void rbMode_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being unchecked as well. Only the checked sender
            // acts, so one switch writes AppMode once. For example, choosing rbDirectly gives
            // DirectlyPrintMode, and the event from rbBarTender is skipped.
            AppMode appMode = rbBarTender.Checked ? AppMode.BarTenderMode : AppMode.DirectlyPrintMode;
            if (((RadioButton)sender).Checked && Program.AppInfo.AppMode != appMode)
            {
                Program.AppInfo.AppMode = appMode;
            }
        }

        private void btnActivation_Click(object sender, EventArgs e)
        {
            try
            {
                new FormActivation().ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnChooseFolder_Click(object sender, EventArgs e)
        {
            // Opens at the saved folder when there is one.
            FolderBrowserDialog dialog = new FolderBrowserDialog() { SelectedPath = Program.AppInfo.PathAppLabelFolder ?? "" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Program.AppInfo.PathAppLabelFolder = dialog.SelectedPath;
                txtLabelFolder.Text = dialog.SelectedPath;
                loadLabelFormats();
            }
        }

        private void btnRefreshFormats_Click(object sender, EventArgs e)
        {
            loadLabelFormats();
        }

        private void loadLabelFormats()
        {
            // Rebuilding the list removes any selection, so the previously opened template no
            // longer counts as chosen.
            format = null;
            cmbLabelFormats.Items.Clear();
            // A folder that is missing or not set leaves the list empty. Only files with the .btw
            // extension in the folder itself are listed.
            if (Directory.Exists(Program.AppInfo.PathAppLabelFolder))
            {
                foreach (string file in Directory.GetFiles(Program.AppInfo.PathAppLabelFolder, "*.btw"))
                {
                    cmbLabelFormats.Items.Add(Path.GetFileName(file));
                }
            }
        }

        /// <summary>
        /// Opens the template on the thread pool while a modal wait window blocks the form. The
        /// await after ShowDialog only runs once the task has ended. An exception from opening is
        /// rethrown by the await and shown to the user, and format stays null.
        /// </summary>
        private async void cmbLabelFormats_SelectedIndexChanged(object sender, EventArgs e)
        {
            format = null;
            if (cmbLabelFormats.SelectedItem == null)
            {
                return;
            }
            // Joins the saved folder with the file name shown in the list.
            string path = Path.Combine(Program.AppInfo.PathAppLabelFolder, cmbLabelFormats.SelectedItem.ToString());
            Task<LabelFormatDocument> task = Task.Run(() =>
            {
                if (engine == null)
                {
                    engine = new Engine(true);
                }
                return engine.Documents.Open(path);
            });
            FormWhating formWhating = new FormWhating("Открывается шаблон " + cmbLabelFormats.SelectedItem);
            // The window closes itself once it is shown and the task has ended.
            formWhating.Shown += (s, a) => task.ContinueWith(t => formWhating.CloseForm());
            formWhating.ShowDialog();
            try
            {
                format = await task;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection is cleared, null is stored.
            Program.AppInfo.PrinterChoosed = cmbPrinters.SelectedItem?.ToString();
        }

        private void showProductTypes(ProductType choosed)
        {
            // Rebuilds the combo from productTypes so that additions and removals appear.
            // Selecting the given item raises cmbProductTypes_SelectedIndexChanged, which stores
            // the choice.
            cmbProductTypes.Items.Clear();
            cmbProductTypes.Items.AddRange(productTypes.ToArray());
            cmbProductTypes.SelectedItem = choosed;
        }

        private void cmbProductTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each selection change replaces LabelSettings with a new object that carries only the
            // product type.
            Program.AppInfo.LabelSettings = new LabelSettings() { ProductType = (ProductType)cmbProductTypes.SelectedItem };
        }

        private void btnAddProductType_Click(object sender, EventArgs e)
        {
            ProductType item = new ProductType();
            // The new item joins the list and the file only if the dialog returns OK.
            if (new FormProductTypeDetails(item).ShowDialog() == DialogResult.OK)
            {
                productTypes.Add(item);
                repositoryProductType.saveItems(productTypes);
                showProductTypes(item);
            }
        }

        private void btnEditProductType_Click(object sender, EventArgs e)
        {
            ProductType item = (ProductType)cmbProductTypes.SelectedItem;
            if (item == null)
            {
                return;
            }
            // The dialog edits the selected object itself, so saving productTypes is enough to
            // persist the edit.
            if (new FormProductTypeDetails(item).ShowDialog() == DialogResult.OK)
            {
                repositoryProductType.saveItems(productTypes);
                showProductTypes(item);
            }
        }

        private void btnDeleteProductType_Click(object sender, EventArgs e)
        {
            if (cmbProductTypes.SelectedItem != null)
            {
                productTypes.Remove((ProductType)cmbProductTypes.SelectedItem);
                repositoryProductType.saveItems(productTypes);
                // Passing null leaves nothing selected after the removal.
                showProductTypes(null);
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            new FormTest().ShowDialog();
        }

        /// <summary>
        /// Asks for a codes file and loads it; null when the user cancels or the file fails to load.
        /// </summary>
        private DataForDataMatrix[] loadCodes()
        {
            OpenFileDialog dialog = new OpenFileDialog() { Title = "Файл с кодами маркировки", Filter = "Текстовые файлы (*.txt)|*.txt|Все файлы (*.*)|*.*" };
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            try
            {
                return FileHelper.GetDataForDataMatrixFromFile(dialog.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Only BarTender mode needs a template; direct mode prints with LabelSettings. This
            // check comes before loadCodes, so the user is not asked for a file when printing
            // cannot start.
            if (Program.AppInfo.AppMode == AppMode.BarTenderMode && format == null)
            {
                MessageBox.Show("Выберите шаблон этикетки", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataForDataMatrix[] arrayDataForDataMatrix = loadCodes();
            if (arrayDataForDataMatrix == null)
            {
                return;
            }
            // In BarTender mode the opened template is passed; otherwise the label settings are
            // passed.
            FormPrinting formPrinting = Program.AppInfo.AppMode == AppMode.BarTenderMode ? new FormPrinting(arrayDataForDataMatrix, format) : new FormPrinting(arrayDataForDataMatrix, Program.AppInfo.LabelSettings);
            formPrinting.ShowDialog();
        }

        private void btnVvod_Click(object sender, EventArgs e)
        {
            DataForDataMatrix[] arrayDataForDataMatrix = loadCodes();
            if (arrayDataForDataMatrix == null)
            {
                return;
            }
            TypePuttingIntoCirculation type = (TypePuttingIntoCirculation)cmbTypeVvod.SelectedItem;
            // The file extension comes from the enum name in lower case. For example, XML gives
            // "xml" and the filter "XML (*.xml)|*.xml".
            string extension = type.ToString().ToLower();
            SaveFileDialog dialog = new SaveFileDialog() { Title = "Документ \"Ввод в оборот\"", Filter = string.Format("{0} (*.{1})|*.{1}", type, extension), DefaultExt = extension };
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                // Any type other than XML produces CSV. The INN is passed exactly as typed; its
                // field only limits the length to 12 characters.
                string document = type == TypePuttingIntoCirculation.XML ? VvodInOborot.generateXML(arrayDataForDataMatrix, txtInn.Text) : VvodInOborot.generateCSV(arrayDataForDataMatrix, txtInn.Text);
                // Encoding.UTF8 writes a byte order mark at the start of the file.
                File.WriteAllText(dialog.FileName, document, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
