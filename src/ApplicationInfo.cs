/*
 * Runtime settings built from ApplicationData and turned back into it for saving. It decides
 * whether the licence applies and raises events when the mode or licence state changes. The
 * LicenseKey setter checks every non-null key through Security.CheckActivation and throws when the
 * check fails.
 */
using System;

namespace SelleRio
{
    public class ApplicationInfo
    {
        public event EditAppMode EditAppModeNotify;
        public event EditLicense EditLizenseNotify;
        private AppMode fieldAppMode;
        public AppMode AppMode 
        {
            get
            {
                return fieldAppMode;
            }
            set
            {
                // The licence event fires before the mode event because hasLicense depends on the
                // mode.
                fieldAppMode = value;
                EditLizenseNotify?.Invoke(hasLicense());
                EditAppModeNotify?.Invoke(fieldAppMode);
            }
        }

        public string PathAppLabelFolder { get; set; }
        public LabelSettings LabelSettings { get; set; }
        public string PrinterChoosed { get; set; }
        private string fieldLicenseKey;
        public string LicenseKey 
        {
            get => fieldLicenseKey;

            set 
            {
                // Null clears the key without raising the licence event.
                if (value == null)
                {
                    fieldLicenseKey = null;
                    return;
                }
                if (Security.CheckActivation(value))
                {
                    fieldLicenseKey = value;
                }
                else
                {
                    // The key is cleared before the throw, and no event is raised on this path.
                    fieldLicenseKey = null;
                    throw new Exception("Лицензионный ключ не верен!");
                }
                EditLizenseNotify?.Invoke(hasLicense());
            }
        }
        public bool hasLicense()
        {
            // DirectlyPrintMode counts as licensed even with no key.
            if (AppMode == AppMode.DirectlyPrintMode || !string.IsNullOrEmpty(fieldLicenseKey))
            {
                return true;
            }
            return false;
        }

        public ApplicationInfo(ApplicationData applicationData)
        {
            // No handlers can be attached yet, so neither assignment raises an event. A stored key
            // that fails the check throws out of the constructor.
            AppMode = AppMode.DirectlyPrintMode;
            LicenseKey = applicationData.LicenseKey;
            PathAppLabelFolder = applicationData.PathAppLabelFolder;
            PrinterChoosed = applicationData.PrinterChoosed;
            LabelSettings = applicationData.LabelSettings;
        }

        public ApplicationData GetApplicationData()
        {
            return new ApplicationData() { LicenseKey = LicenseKey, PathAppLabelFolder = PathAppLabelFolder, PrinterChoosed = PrinterChoosed, LabelSettings = LabelSettings };
        }

        public delegate void EditAppMode(AppMode newAppMode);

        public delegate void EditLicense(bool hasLicense);
    }
}
