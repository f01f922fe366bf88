/*
 * Checks that settings survive a restart. Values set on Program.AppInfo and the product type list
 * are saved, then read again by a second initAppData. A settings file holding a key that fails
 * gives blank settings.
 */
using SelleRio.Data;
using SelleRio.Data.Repository;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace SelleRio.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsAndProductTypesSavedAtCloseAreReadAtTheNextStart()
        {
            FileHelper.initAppData();
            Program.AppInfo.PrinterChoosed = "LabelPrinter";
            Program.AppInfo.PathAppLabelFolder = "/formats";
            Program.AppInfo.LabelSettings = new LabelSettings() { ProductType = new ProductType("Обувь женская") };
            // Product types are written straight to their own file through FileRepository, apart
            // from the settings that SaveAppData saves.
            new FileRepository<ProductType>(Program.pathAppData + "\\" + Program.fileProductType).saveItems(new List<ProductType>() { new ProductType("Обувь женская"), new ProductType("Обувь мужская") });
            FileHelper.SaveAppData();

            // AppInfo is cleared so that the values asserted below can only come from the saved
            // files.
            Program.AppInfo = null;
            FileHelper.initAppData();

            Assert.Equal("LabelPrinter", Program.AppInfo.PrinterChoosed);
            Assert.Equal("/formats", Program.AppInfo.PathAppLabelFolder);
            Assert.Equal("Обувь женская", Program.AppInfo.LabelSettings.ProductType.Name);
            Assert.Equal(new[] { "Обувь женская", "Обувь мужская" }, new FileRepository<ProductType>(Program.pathAppData + "\\" + Program.fileProductType).getItems().ConvertAll(item => item.Name));
        }

        [Fact]
        public void AStoredWrongKeyGivesBlankSettings()
        {
            FileHelper.initAppData();
            // The settings file is overwritten with a printer and a 16-character key. The null
            // printer asserted below shows that the whole file is expected to be dropped, not only
            // the key.
            File.WriteAllText(Program.pathAppData + "\\" + Program.fileAppData, "{\"PrinterChoosed\":\"LabelPrinter\",\"LicenseKey\":\"0123456789abcdef\"}");

            FileHelper.initAppData();

            Assert.Null(Program.AppInfo.LicenseKey);
            Assert.Null(Program.AppInfo.PrinterChoosed);
        }
    }
}
