/*
 * Plain settings record that FileHelper writes to and reads from JSON; ApplicationInfo copies it
 * field by field.
 */
namespace SelleRio
{
    public class ApplicationData
    {
        public string PathAppLabelFolder { get; set; }
        public LabelSettings LabelSettings { get; set; }
        public string PrinterChoosed { get; set; }
        public string LicenseKey { get; set; }
    }
}
