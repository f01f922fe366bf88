/*
 * Loads marking codes from a text file and saves or restores the application settings as JSON
 * under Program.pathAppData. initAppData must run before SaveAppData or the code loader can see
 * real settings. It is the only place here that sets Program.AppInfo, and it falls back to blank
 * settings when loading fails.
 */
using Newtonsoft.Json;
using System;
using System.Text;

namespace SelleRio
{
    public class FileHelper
    {
        public static DataForDataMatrix[] GetDataForDataMatrixFromFile(string path)
        {
            DataForDataMatrix[] result;

            // Encoding.Default is the system ANSI code page, used for codes and settings alike.
            string[] allCodes = System.IO.File.ReadAllLines(path, Encoding.Default);
            result = new DataForDataMatrix[allCodes.Length];
            for (int i = 0; i < allCodes.Length; i++)
            {
                // Numbers start at 1. A line not starting with "01" makes the whole load throw.
                result[i] = new DataForDataMatrix(allCodes[i], i + 1);
            }
            if (Program.AppInfo == null || !Program.AppInfo.hasLicense())
            {
                // Without a licence only the first code is kept. An empty file leaves no
                // result[0], so this line throws.
                result = new DataForDataMatrix[] { result[0] };
            }
            return result;
        }

        public static void SaveAppData()
        {
            System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(Program.pathAppData);
            // When the folder does not exist it is only created; the settings file is written only
            // if the folder was already there.
            if (!dirInfo.Exists)
            {
                dirInfo.Create();
            }
            else
            {
                try
                {
                    System.IO.FileInfo oldFileInfo = new System.IO.FileInfo(Program.pathAppData + @"\" + Program.fileAppData);
                    if (oldFileInfo.Exists)
                    {
                        // The old file is deleted first so that a shorter JSON text cannot leave
                        // old bytes at the end of the file.
                        oldFileInfo.Delete();
                    }
                    using (System.IO.FileStream fstream = new System.IO.FileStream(Program.pathAppData + @"\" + Program.fileAppData, System.IO.FileMode.OpenOrCreate))
                    {
                        string strForWrite = Newtonsoft.Json.JsonConvert.SerializeObject(Program.AppInfo.GetApplicationData());
                        byte[] allBytes = Encoding.Default.GetBytes(strForWrite);
                        fstream.Write(allBytes, 0, allBytes.Length);
                    }
                }
                catch (Exception)
                {
                    // Any failure while writing is ignored, so the caller never learns the save
                    // failed.
                    return;
                }
            }
        }

        public static void initAppData()
        {
            System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(Program.pathAppData);
            if (!dirInfo.Exists)
            {
                dirInfo.Create();
                
            }
            else
            {
                //загружаем данные с файла
                try
                {
                    // A missing file, bad JSON, or a stored key that the LicenseKey setter rejects
                    // all throw here and end in the blank-settings fallback below.
                    using (System.IO.FileStream fstream = System.IO.File.OpenRead(Program.pathAppData + @"\" + Program.fileAppData))
                    {
                        byte[] bytes = new byte[fstream.Length];
                        fstream.Read(bytes, 0, bytes.Length);
                        string strForRead = Encoding.Default.GetString(bytes);
                        Program.AppInfo = new ApplicationInfo(JsonConvert.DeserializeObject<ApplicationData>(strForRead));
                        return;
                    }
                }
                catch (Exception)
                {
                }
            }
            
            Program.AppInfo = new ApplicationInfo(new ApplicationData());
        }
    }
}
